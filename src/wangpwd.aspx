<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="wangpwd.aspx.cs" Inherits="wangpwd" %>
<form id="form1" runat="server">
    <asp:DetailsView ID="DetailsView1" runat="server" AllowPaging="True" AutoGenerateEditButton="True" AutoGenerateRows="False" DataKeyNames="id" DataSourceID="SqlDataSource1" DefaultMode="Edit">
        <Fields>
            <asp:BoundField DataField="id" HeaderText="id" ReadOnly="True" />
            <asp:BoundField DataField="pwd" HeaderText="pwd" />
        </Fields>
    </asp:DetailsView>
    <asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:adminConnectionString %>" SelectCommand="SELECT id, pwd FROM wang" UpdateCommand="UPDATE wang SET pwd = @pwd WHERE id = @id" />
</form>
