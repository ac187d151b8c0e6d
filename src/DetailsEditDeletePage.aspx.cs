/*
 * Handles the edit and delete events of DetailsView1. Before each update or delete it writes a
 * script alert into the response. Once an update or delete finishes, or the view's mode changes,
 * it sends the browser to dhw.aspx.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class DetailsEditDeletePage : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {

    }
    protected void DetailsView1_ItemUpdating(object sender, DetailsViewUpdateEventArgs e)
    {
        Response.Write("<script>alert('确定更新吗')</script>");
    }
    protected void DetailsView1_ItemUpdated(object sender, DetailsViewUpdatedEventArgs e)
    {
        // Runs after the data source update, so the redirect happens only once the update has been
        // attempted.
        Response.Redirect("dhw.aspx");
    }
    protected void DetailsView1_ModeChanged(object sender, EventArgs e)
    {
        Response.Redirect("dhw.aspx");
    }
    protected void DetailsView1_ItemDeleting(object sender, DetailsViewDeleteEventArgs e)
    {
        Response.Write("<script>alert('删除成功')</script>");  
       }
    protected void DetailsView1_ItemDeleted(object sender, DetailsViewDeletedEventArgs e)
    {
        Response.Redirect("dhw.aspx");
    }
}
