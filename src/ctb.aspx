<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="GridViewPage.aspx.cs" Inherits="GridViewPage" %>
<form id="form1" runat="server">
    <asp:GridView ID="GridView1" runat="server" DataSourceID="SqlDataSource1" />
    <asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:adminConnectionString %>" SelectCommand="SELECT * FROM ctb" />
    <a href="DetailsInsertPage.aspx">DetailsInsertPage</a>
    <a href="DetailsUpdateDeleteRedirectPage.aspx">DetailsUpdateDeleteRedirectPage</a>
    <a href="DetailsBarePage.aspx">DetailsBarePage</a>
</form>
