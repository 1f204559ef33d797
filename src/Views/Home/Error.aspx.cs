/*
 * Code-behind for the Error view that HomeController.Error renders; it adds nothing to ViewPage.
 */
namespace MyTestMvc.Views.Home {
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;

    public class Error : System.Web.Mvc.ViewPage {
    }
}
