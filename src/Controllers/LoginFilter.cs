/*
 * Redirects to /Home/Error unless the session holds a username that lower-cases to admin, so Admin
 * or ADMIN pass. A missing username redirects too.
 */
namespace MyTestMvc.Controllers {
    using System.Web.Mvc;

    public class LoginFilter : ActionFilterAttribute {
        public override void OnActionExecuting(FilterExecutingContext filterContext) {
            if (filterContext.HttpContext.Session["username"] == null) {
                filterContext.HttpContext.Response.Redirect("/Home/Error");
            } else {
                if (filterContext.HttpContext.Session["username"].ToString().ToLower() != "admin") {
                    filterContext.HttpContext.Response.Redirect("/Home/Error");
                }
            }
        }
    }
}
