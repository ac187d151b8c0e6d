/*
 * Writes a script alert into the response before each insert on DetailsView1. It redirects to
 * dhw.aspx after an update or any mode change, and no handler here reacts to a finished insert.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class DetailsInsertUpdatePage : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
    }
    protected void DetailsView1_ItemInserting(object sender, DetailsViewInsertEventArgs e)
    {
        Response.Write("<script>alert('插入成功')</script>");
    }
    protected void DetailsView1_ItemUpdated(object sender, DetailsViewUpdatedEventArgs e)
    {
        Response.Redirect("dhw.aspx");
    }
    protected void DetailsView1_ModeChanged(object sender, EventArgs e)
    {
        Response.Redirect("dhw.aspx");
    }
}
