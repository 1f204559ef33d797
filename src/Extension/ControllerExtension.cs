/*
 * Counts any request whose form has fields as a post, whatever its HTTP method.
 */
namespace MyTestMvc.Extension {
    using System.Web.Mvc;

    public static class ControllerExtension {
        public static bool IsPost(this Controller controller) {
            return controller.Request.Form.Count > 0;
        }
    }
}
