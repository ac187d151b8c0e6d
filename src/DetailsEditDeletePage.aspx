<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="DetailsEditDeletePage.aspx.cs" Inherits="DetailsEditDeletePage" %>
<form id="form1" runat="server">
    <asp:DetailsView ID="DetailsView1" runat="server" AllowPaging="True" AutoGenerateEditButton="True" DataKeyNames="id" DataSourceID="SqlDataSource1" DefaultMode="Edit" OnItemDeleted="DetailsView1_ItemDeleted" OnItemDeleting="DetailsView1_ItemDeleting" OnItemUpdated="DetailsView1_ItemUpdated" OnItemUpdating="DetailsView1_ItemUpdating" OnModeChanged="DetailsView1_ModeChanged">
        <Fields>
            <asp:TemplateField>
                <EditItemTemplate>
                    <asp:LinkButton ID="LinkButton1" runat="server" CommandName="Delete" Text="Delete" />
                </EditItemTemplate>
            </asp:TemplateField>
        </Fields>
    </asp:DetailsView>
    <asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:adminConnectionString %>" SelectCommand="SELECT * FROM dhw" UpdateCommand="UPDATE dhw SET name = @name WHERE id = @id" DeleteCommand="DELETE FROM dhw WHERE id = @id" />
</form>
