// Stand-in for the site's sign-in, which is not part of this code: signs in an existing customer
// by email alone, with no password, through Forms authentication.
using System.Linq;
using System.Web.Mvc;
using System.Web.Security;
using CameraOnRent.Helper;

namespace CameraOnRent.Controllers
{
    public class AccountController : Controller
    {
        public ActionResult Login()
        {
            return Content("<form method=\"post\"><input name=\"Email\" placeholder=\"Email\" /> <button>Sign in</button></form>", "text/html");
        }

        [HttpPost]
        public ActionResult Login(string Email, string ReturnUrl)
        {
            var customerId = HelperClass.Query<long>("SELECT CustomerId FROM Customer WHERE Email = @Email", new { Email }).FirstOrDefault();
            if (customerId == 0)
                return Content("No customer has this email.");
            FormsAuthentication.SetAuthCookie(customerId.ToString(), false);
            return Redirect(Url.IsLocalUrl(ReturnUrl) ? ReturnUrl : "/");
        }
    }
}
