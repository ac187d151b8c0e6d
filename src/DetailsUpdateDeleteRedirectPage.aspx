<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="DetailsUpdateDeleteRedirectPage.aspx.cs" Inherits="DetailsUpdateDeleteRedirectPage" %>
<form id="form1" runat="server">
    <asp:DetailsView ID="DetailsView1" runat="server" AllowPaging="True" AutoGenerateEditButton="True" DataKeyNames="id" DataSourceID="SqlDataSource1" DefaultMode="Edit" OnItemDeleted="DetailsView1_ItemDeleted" OnItemDeleting="DetailsView1_ItemDeleting" OnItemUpdated="DetailsView1_ItemUpdated" OnItemUpdating="DetailsView1_ItemUpdating" OnModeChanged="DetailsView1_ModeChanged">
        <Fields>
            <asp:TemplateField>
                <EditItemTemplate>
                    <asp:LinkButton ID="LinkButton1" runat="server" CommandName="Delete" OnClientClick="return confirm('确定删除吗');" Text="Delete" />
                </EditItemTemplate>
            </asp:TemplateField>
        </Fields>
    </asp:DetailsView>
    <asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:adminConnectionString %>" SelectCommand="SELECT * FROM ctb" UpdateCommand="UPDATE ctb SET name = @name WHERE id = @id" DeleteCommand="DELETE FROM ctb WHERE id = @id" />
</form>
