<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="DetailsInsertUpdatePage.aspx.cs" Inherits="DetailsInsertUpdatePage" %>
<form id="form1" runat="server">
    <asp:DetailsView ID="DetailsView1" runat="server" AutoGenerateRows="False" DataSourceID="SqlDataSource1" DefaultMode="Insert" OnItemInserting="DetailsView1_ItemInserting" OnItemUpdated="DetailsView1_ItemUpdated" OnModeChanged="DetailsView1_ModeChanged">
        <Fields>
            <asp:BoundField DataField="id" HeaderText="id" />
            <asp:BoundField DataField="name" HeaderText="name" />
            <asp:CommandField ShowInsertButton="True" />
        </Fields>
    </asp:DetailsView>
    <asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:adminConnectionString %>" InsertCommand="INSERT INTO dhw (id, name) VALUES (@id, @name)" />
</form>
