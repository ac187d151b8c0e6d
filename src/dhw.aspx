<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="GridViewSimplePage.aspx.cs" Inherits="GridViewSimplePage" %>
<form id="form1" runat="server">
    <asp:GridView ID="GridView1" runat="server" DataSourceID="SqlDataSource1" />
    <asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:adminConnectionString %>" SelectCommand="SELECT * FROM dhw" />
    <a href="DetailsInsertUpdatePage.aspx">DetailsInsertUpdatePage</a>
    <a href="DetailsEditDeletePage.aspx">DetailsEditDeletePage</a>
    <a href="DetailsModeChangePage.aspx">DetailsModeChangePage</a>
</form>
