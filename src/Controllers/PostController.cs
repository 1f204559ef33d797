/*
 * Serves the post list and a post page. The post action also carries LoginFilter and so needs the
 * admin session. OnActionExecuting here sends any visitor without a session username to
 * Home/Error.
 */
using System;
namespace MyTestMvc.Controllers {
    using System.Web.Mvc;

    public class PostController : Controller {
        public void index() {
            RenderView("Index");
        }

        [LoginFilter]
        public void post() {
            RenderView("post");
        }

        protected override void OnActionExecuting(FilterExecutingContext filterContext) {
            if (filterContext.HttpContext.Session["username"] == null) {
                TempData["msg"] = "您还没有登录,请先登录,你已经被PostController.OnActionExecuting过滤";
                RedirectToAction("Error", "Home");
            }
        }
    }
}
