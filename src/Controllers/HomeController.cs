/*
 * Serves the home, login and error pages. Login checks posted credentials against the account list
 * held in application state. On a match it stores the username in session, which LoginFilter and
 * PostController read later.
 */
namespace MyTestMvc.Controllers {
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.Mvc;
    using MyTestMvc.Extension;
    using MyTestMvc.Models;

    public class HomeController : Controller {
        public void Index() {
            RenderView("Index");
        }

        public void Login() {
            if (this.IsPost()) {
                // Clearing the session first means a failed attempt also signs out any earlier
                // user.
                HttpContext.Session["username"] = null;
                Account account = new Account();
                account.UpdateFrom(Request.Form);
                // Both fields must match exactly, and only a count of exactly one signs in.
                int count = (HttpContext.Application["Accounts"] as List<Account>).Where(i => i.Username == account.Username && i.Password == account.Password).Count();
                if (count == 1) {
                    HttpContext.Session["username"] = account.Username;
                    TempData["msg"] = "登录成功";
                } else {
                    TempData["msg"] = "登录失败";
                }
            }
            // Reached on both GET and post, so the message in TempData shows on the same view.
            RenderView("Login");
        }

        public void Error() {
            RenderView("Error");
        }
    }
}
