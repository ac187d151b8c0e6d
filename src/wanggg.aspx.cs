/*
 * Handles the insert events of DetailsView1. It writes a script alert into the response before an
 * insert and redirects to wang.aspx after an insert or a mode change.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class wanggg : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {

    }
    /// <summary>
    /// Empty, because ItemInserting1 holds the insert-time code. Which of the two runs depends on
    /// how the markup wires the event.
    /// </summary>
    protected void DetailsView1_ItemInserting(object sender, DetailsViewInsertEventArgs e)
    {
    }
    protected void DetailsView1_PageIndexChanging(object sender, DetailsViewPageEventArgs e)
    {
    }
    protected void TextBox1_TextChanged(object sender, EventArgs e)
    {
    }
    protected void DetailsView1_ItemInserting1(object sender, DetailsViewInsertEventArgs e)
    {
        Response.Write("<script>alert('插入成功')</script>");
    }
    protected void DetailsView1_ItemInserted(object sender, DetailsViewInsertedEventArgs e)
    {
        Response.Redirect("wang.aspx");
    }
    protected void DetailsView1_ModeChanged(object sender, EventArgs e)
    {
        Response.Redirect("wang.aspx");
    }
}
