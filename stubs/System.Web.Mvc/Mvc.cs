// Stand-in for the early preview of ASP.NET MVC that this site is written against, which no registry serves.
// It holds only the members that the site calls, and hands on to Mono's ASP.NET for the rest.
namespace System.Web.Mvc {
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Linq;
    using System.Reflection;
    using System.Web.Compilation;
    using System.Web.Routing;
    using System.Web.SessionState;
    using System.Web.UI;

    public class MvcRouteHandler : IRouteHandler {
        public IHttpHandler GetHttpHandler(RequestContext requestContext) {
            return new MvcHandler { RouteData = requestContext.RouteData };
        }
    }

    public class MvcHandler : IHttpHandler, IRequiresSessionState {
        public RouteData RouteData { get; set; }

        public bool IsReusable {
            get { return false; }
        }

        public void ProcessRequest(HttpContext context) {
            string name = RouteData.GetRequiredString("controller") + "Controller";
            Type type = typeof(Controller).Assembly.GetTypes().FirstOrDefault(t => t.IsSubclassOf(typeof(Controller)) && string.Equals(t.Name, name, StringComparison.OrdinalIgnoreCase));
            MethodInfo action = type == null ? null : type.GetMethod(RouteData.GetRequiredString("action"), BindingFlags.IgnoreCase | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
            if (action == null) {
                throw new HttpException(404, "Not found");
            }
            Controller controller = (Controller)Activator.CreateInstance(type);
            controller.HttpContext = context;
            controller.Execute(action);
        }
    }

    public class Controller {
        public HttpContext HttpContext { get; internal set; }

        public HttpRequest Request {
            get { return HttpContext.Request; }
        }

        public TempDataDictionary TempData {
            get { return TempDataDictionary.Of(HttpContext); }
        }

        internal void Execute(MethodInfo action) {
            FilterExecutingContext filterContext = new FilterExecutingContext { HttpContext = HttpContext };
            OnActionExecuting(filterContext);
            foreach (ActionFilterAttribute filter in action.GetCustomAttributes(typeof(ActionFilterAttribute), true)) {
                filter.OnActionExecuting(filterContext);
            }
            // Actions are invoked with no arguments, unlike ASP.NET MVC, which fills action
            // parameters from route and request values.
            action.Invoke(this, null);
        }

        protected virtual void OnActionExecuting(FilterExecutingContext filterContext) {
        }

        protected void RedirectToAction(string actionName, string controllerName) {
            // The URL is joined straight from the two names rather than generated from the route
            // table, as ASP.NET MVC does.
            HttpContext.Response.Redirect("~/" + controllerName + "/" + actionName);
        }

        protected void RenderView(string viewName) {
            string path = "~/Views/" + GetType().Name.Replace("Controller", "") + "/" + viewName + ".aspx";
            ((IHttpHandler)BuildManager.CreateInstanceFromVirtualPath(path, typeof(ViewPage))).ProcessRequest(HttpContext);
            TempData.Clear();
        }
    }

    public class FilterExecutingContext {
        public HttpContext HttpContext { get; set; }
    }

    public abstract class ActionFilterAttribute : Attribute {
        public virtual void OnActionExecuting(FilterExecutingContext filterContext) {
        }
    }

    // Kept in the session until a view has been rendered, so that it outlives one redirect.
    public class TempDataDictionary : Dictionary<string, object> {
        public new object this[string key] {
            get {
                object value;
                TryGetValue(key, out value);
                return value;
            }
            set { base[key] = value; }
        }

        internal static TempDataDictionary Of(HttpContext context) {
            TempDataDictionary tempData = context.Session["TempData"] as TempDataDictionary;
            if (tempData == null) {
                context.Session["TempData"] = tempData = new TempDataDictionary();
            }
            return tempData;
        }
    }

    public class ViewPage : Page {
        public TempDataDictionary TempData {
            get { return TempDataDictionary.Of(Context); }
        }
    }

    public class ViewMasterPage : MasterPage {
    }

    public static class BindingHelperExtensions {
        public static void UpdateFrom(this object value, NameValueCollection values) {
            foreach (PropertyInfo property in value.GetType().GetProperties()) {
                if (values[property.Name] != null) {
                    property.SetValue(value, Convert.ChangeType(values[property.Name], property.PropertyType), null);
                }
            }
        }
    }
}
