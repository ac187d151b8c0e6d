/*
 * Writes a script alert into the response before each update or delete on DetailsView1. Once an
 * update or delete completes, or the view changes mode, it sends the browser to ctb.aspx.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class DetailsUpdateDeleteRedirectPage : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {

    }
    protected void DetailsView1_ItemUpdating(object sender, DetailsViewUpdateEventArgs e)
    {

        Response.Write("<script>alert('确定更新吗')</script>");
    }
    protected void DetailsView1_ItemDeleting(object sender, DetailsViewDeleteEventArgs e)
    {

        Response.Write("<script>alert('确定删除吗')</script>");
    }
    protected void DetailsView1_ItemDeleted(object sender, DetailsViewDeletedEventArgs e)
    {
        // Response.Redirect ends the current response, so nothing after it in this request runs.
        Response.Redirect("ctb.aspx");
    }
    protected void DetailsView1_ModeChanged(object sender, EventArgs e)
    {
        Response.Redirect("ctb.aspx");
    }
    protected void DetailsView1_ItemUpdated(object sender, DetailsViewUpdatedEventArgs e)
    {
        Response.Redirect("ctb.aspx");
    }
}
