/*
 * Handles the insert events of DetailsView1. Before each insert it writes a script alert into the
 * response, and after an insert or any mode change it redirects to ctb.aspx.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class DetailsInsertPage : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {

    }
    protected void DetailsView1_ItemInserting(object sender, DetailsViewInsertEventArgs e)
    {
        
        // No e.Cancel is set, so the insert proceeds.
        Response.Write("<script>alert('插入成功')</script>");
    }
    protected void DetailsView1_ItemInserted(object sender, DetailsViewInsertedEventArgs e)
    {
        Response.Redirect("ctb.aspx");
    }
    protected void DetailsView1_ModeChanged(object sender, EventArgs e)
    {
        Response.Redirect("ctb.aspx");
    }
}
