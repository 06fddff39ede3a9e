/*
 * Lets a visitor pick a user from a drop-down and signs them in with a forms-authentication cookie
 * whose name is that user's numeric ID. The Silverlight host panel is shown only while signed in.
 * A first, non-postback load signs out, so a fresh visit starts with the panel hidden until a user
 * is chosen.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace RIATasks.Web
{
    public partial class Default : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!this.Page.IsPostBack)
            {
                LogOut();
            }
        }

        protected void ddlUser_SelectedIndexChanged(object sender, EventArgs e)
        {
            int intUserID = Convert.ToInt32(ddlUser.SelectedValue);
            // Zero or negative values sign out instead; a non-numeric SelectedValue makes
            // Convert.ToInt32 throw.
            if (intUserID > 0)
            {
                LogUserIntoSite(intUserID);
            }
            else
            {
                LogOut();
            }
        }

        private void LogUserIntoSite(int intUser)
        {
            // The ticket name is the user ID as text, which WebService.GetCurrentUserID parses
            // back; the ticket lasts 30 days and is not persistent.
            FormsAuthenticationTicket objAuthTicket = new FormsAuthenticationTicket(1, intUser.ToString(), DateTime.Now, DateTime.Now.AddDays(30), false, "Role One", FormsAuthentication.FormsCookiePath);
            string hash = FormsAuthentication.Encrypt(objAuthTicket);
            HttpCookie objAuthCookie = new HttpCookie(FormsAuthentication.FormsCookieName, hash);
            Response.Cookies.Add(objAuthCookie);
            silverlightControlHost.Visible = true;
        }

        protected void LogOut()
        {
            FormsAuthentication.SignOut();
            silverlightControlHost.Visible = false;
        }
    }
}
