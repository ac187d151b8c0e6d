<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="wanggg.aspx.cs" Inherits="wanggg" %>
<form id="form1" runat="server">
    <asp:DetailsView ID="DetailsView1" runat="server" AutoGenerateRows="False" DataSourceID="SqlDataSource1" DefaultMode="Insert" OnItemInserted="DetailsView1_ItemInserted" OnItemInserting="DetailsView1_ItemInserting1" OnModeChanged="DetailsView1_ModeChanged">
        <Fields>
            <asp:BoundField DataField="id" HeaderText="id" />
            <asp:BoundField DataField="name" HeaderText="name" />
            <asp:BoundField DataField="pwd" HeaderText="pwd" />
            <asp:CommandField ShowInsertButton="True" />
        </Fields>
    </asp:DetailsView>
    <asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:adminConnectionString %>" InsertCommand="INSERT INTO wang (id, name, pwd) VALUES (@id, @name, @pwd)" />
</form>
