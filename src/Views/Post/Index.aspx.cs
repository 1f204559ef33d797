/*
 * Code-behind classes for the Post views, Index and Post, both empty ViewPage subclasses.
 * PostController renders them by the names Index and post.
 */
namespace MyTestMvc.Views.Post {
    using System;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;

    public class Index : System.Web.Mvc.ViewPage {
    }
}

namespace MyTestMvc.Views.Post {
    using System;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;

    /// <summary>
    /// Shares its simple name with MyTestMvc.Models.Post, so code using both must qualify one.
    /// </summary>
    public class Post : System.Web.Mvc.ViewPage {
    }
}
