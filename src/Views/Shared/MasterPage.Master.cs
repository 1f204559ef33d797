/*
 * Code-behind for the shared master page. Its two ContentPlaceHolder fields, head and
 * ContentPlaceHolder1, mark the regions that content pages fill with their markup.
 */
namespace MyTestMvc.Views.Shared {
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;

    public class MasterPage : System.Web.Mvc.ViewMasterPage {
        protected global::System.Web.UI.WebControls.ContentPlaceHolder head;

        protected global::System.Web.UI.WebControls.ContentPlaceHolder ContentPlaceHolder1;
    }
}
