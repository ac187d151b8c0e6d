<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="GridViewBarePage.aspx.cs" Inherits="GridViewBarePage" %>
<form id="form1" runat="server">
    <asp:GridView ID="GridView1" runat="server" DataSourceID="SqlDataSource1" />
    <asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:adminConnectionString %>" SelectCommand="SELECT * FROM wang" />
    <a href="wanggg.aspx">wanggg</a>
    <a href="wangg.aspx">wangg</a>
    <a href="wangpwd.aspx">wangpwd</a>
</form>
