<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="admin.aspx.cs" Inherits="admin" %>
<form id="form1" runat="server">
    <a href="ctb.aspx">ctb</a>
    <a href="dhw.aspx">dhw</a>
    <a href="wang.aspx">wang</a>
    <a href="adminn.aspx">adminn</a>
</form>
