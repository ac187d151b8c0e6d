<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="DetailsBarePage.aspx.cs" Inherits="DetailsBarePage" %>
<form id="form1" runat="server">
    <asp:DetailsView ID="DetailsView1" runat="server" AllowPaging="True" DataSourceID="SqlDataSource1" />
    <asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:adminConnectionString %>" SelectCommand="SELECT * FROM ctb" />
</form>
