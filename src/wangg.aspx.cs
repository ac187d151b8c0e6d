/*
 * Handles DetailsView1 events. Before each update or delete it writes a script alert into the
 * response, and after a delete it redirects to wang.aspx. The updated and page-index-changed
 * handlers are empty, so an update or paging ends on this same page.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class wangg : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
    }
    protected void DetailsView1_ItemUpdated(object sender, DetailsViewUpdatedEventArgs e)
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
    protected void DetailsView1_PageIndexChanged(object sender, EventArgs e)
    {
    }
    protected void DetailsView1_ItemDeleted(object sender, DetailsViewDeletedEventArgs e)
    {
        Response.Redirect("wang.aspx");
    }
}
