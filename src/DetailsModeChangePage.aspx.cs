/*
 * Wires several DetailsView1 events, but only the delete handler does anything: it writes a script
 * alert into the response before each delete. The updating, mode and deleted handlers are empty,
 * so those operations follow the control's own behaviour.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class DetailsModeChangePage : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {

    }


    protected void DetailsView1_ItemUpdating(object sender, DetailsViewUpdateEventArgs e)
    {

    }
    protected void DetailsView1_ModeChanged(object sender, EventArgs e)
    {

    }
    protected void DetailsView1_ModeChanging(object sender, DetailsViewModeEventArgs e)
    {

    }

    protected void DetailsView1_ItemDeleting(object sender, DetailsViewDeleteEventArgs e)
    {

        Response.Write("<script>alert('确定删除吗')</script>");


    }
    protected void DetailsView1_ItemDeleted(object sender, DetailsViewDeletedEventArgs e)
    {

    }
}
