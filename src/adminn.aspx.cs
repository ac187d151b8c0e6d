/*
 * Code-behind with an empty Page_Load, so the page runs no server code of its own.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class adminn : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {

    }
}
