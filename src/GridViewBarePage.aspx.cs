/*
 * Code-behind with an empty Page_Load, so all of this page's behaviour comes from its markup.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class GridViewBarePage : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {

    }
}
