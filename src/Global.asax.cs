/*
 * Registers routes and seeds in-memory application state at startup. The account list holds admin
 * and user, with passwords read from appSettings, and the post list holds three sample posts. Both
 * lists live only in Application state, so every request shares them and they are rebuilt on each
 * start.
 */
namespace MyTestMvc
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Configuration;
    using System.Web.Mvc;
    using System.Web.Routing;
    using MyTestMvc.Models;

    public class GlobalApplication : HttpApplication
    {
      public static void RegisterRoutes(RouteCollection routes)
      {
        // Maps the literal path Default.aspx to Home/Index.
        routes.Add(new Route("Default.aspx",new MvcRouteHandler()){Defaults=new RouteValueDictionary(new{controller="Home",action="Index",id=""})});
        // A missing action defaults to Index and id to empty, so /Post resolves to Post/Index.
        routes.Add(new Route("{controller}/{action}/{id}",new MvcRouteHandler()){Defaults=new RouteValueDictionary(new{action="Index",id=""})});
      }

      protected void Application_Start(Object sender,EventArgs e)
      {
            RegisterRoutes(RouteTable.Routes);
            Application["Posts"] = new List<Post>();
          Application["Accounts"]=new List<Account>();
          // Fetched back from Application so the adds below fill the stored instance.
          var AccountList= Application["Accounts"] as List<Account>;
          AccountList.Add(new Account{Username="admin",Password=WebConfigurationManager.AppSettings["AdminPassword"]});
          AccountList.Add(new Account { Username = "user", Password = WebConfigurationManager.AppSettings["UserPassword"] });
          var posts = Application["Posts"] as List<Post>;
          posts.Add(new Post { ID = 1, Title = "第一篇", Body = "第一篇的内容", Addtime = DateTime.Now });
          posts.Add(new Post { ID = 2, Title = "第2篇", Body = "第2篇的内容", Addtime = DateTime.Now });
          posts.Add(new Post { ID = 3, Title = "第3篇", Body = "第3篇的内容", Addtime = DateTime.Now });
      }
    }
}
