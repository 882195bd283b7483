/*
 * Shows the signed-in user id in the page label, or sends the visitor to the login page.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Microsoft.VisualBasic.CompilerServices;

public partial class privado_nacionalidad : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // The session value is compared with Visual Basic object-equality rules, and a match
        // redirects before the label is filled.
        if (Operators.ConditionalCompareObjectEqual(Session["idusuario"], "", false))
        {
            FormsAuthentication.RedirectToLoginPage();
        }
        else
        {
            usuario.Text = Conversions.ToString(Session["idusuario"]);
        }
    }
}
