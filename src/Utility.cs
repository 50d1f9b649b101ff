namespace PROJETO {
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;


    public static class Utility {

        /// <summary>
        /// When the login is required and the request's user is not signed in, sends the visitor
        /// to the login page with the address asked for as ReturnUrl.
        /// </summary>
        public static void CheckAuthentication(Page page, bool required) {
            if (required && !page.Request.IsAuthenticated) {
                page.Response.Redirect(FormsAuthentication.LoginUrl + "?ReturnUrl=" + HttpUtility.UrlEncode(page.Request.RawUrl));
            }
        }
    }
}
