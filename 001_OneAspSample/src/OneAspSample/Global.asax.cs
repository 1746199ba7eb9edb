/*
 * Hooks into the ASP.NET application lifecycle. At start it registers areas, Web API
 * configuration, routes and DynamicwebConfig, then replaces the view engines. Each lifecycle
 * handler passes its sender and arguments to the matching Dynamicweb.Frontend.GlobalAsaxHandler
 * method.
 */
namespace OneAspSample
{
    using System;
    using System.Web.Mvc;
    using System.Web.Http;
    using System.Web.Routing;
    using Dynamicweb.AspNet.Views;
    using TechConfMvcDemo;

    public class Global : System.Web.HttpApplication
    {

        /// <summary>
        /// ASP.NET binds these handlers to lifecycle events by their names, so renaming one
        /// silently detaches it.
        /// </summary>
        private void Application_Start(object sender, EventArgs e)
        {
            AreaRegistration.RegisterAllAreas();
            GlobalConfiguration.Configure(WebApiConfig.Register);
            RouteConfig.RegisterRoutes(RouteTable.Routes);
            DynamicwebConfig.Register();

            var viewEngines = ViewEngines.Engines;
            // Clearing first drops the default engines, so views resolve only through the two
            // engines added below, with Razor tried before WebForms.
            viewEngines.Clear();
            viewEngines.Add(new Dynamicweb.AspNet.Views.RazorViewEngine());
            viewEngines.Add(new Dynamicweb.AspNet.Views.WebFormViewEngine());

            // Runs last, after areas, routes and view engines are already set up.
            Dynamicweb.Frontend.GlobalAsaxHandler.Application_Start(sender, e);
        }

        private void Session_Start(object sender, EventArgs e)
        {
            Dynamicweb.Frontend.GlobalAsaxHandler.Session_Start(sender, e);
        }


        private void Application_OnPreRequestHandlerExecute(object sender, System.EventArgs e)
        {
            Dynamicweb.Frontend.GlobalAsaxHandler.Application_OnPreRequestHandlerExecute(sender, e);
        }

        void Application_BeginRequest(object sender, System.EventArgs e)
        {
            Dynamicweb.Frontend.GlobalAsaxHandler.Application_BeginRequest(sender, e);
        }

        private void Application_AuthenticateRequest(object sender, EventArgs e)
        {
            Dynamicweb.Frontend.GlobalAsaxHandler.Application_AuthenticateRequest(sender, e);
        }


        void Application_Error(object sender, System.EventArgs e)
        {
            Dynamicweb.Frontend.GlobalAsaxHandler.Application_Error(sender, e);
        }

        void Session_End(object sender, System.EventArgs e)
        {
            Dynamicweb.Frontend.GlobalAsaxHandler.Session_End(sender, e);
        }

        void Application_End(object sender, System.EventArgs e)
        {
            Dynamicweb.Frontend.GlobalAsaxHandler.Application_End(sender, e);
        }
    }
}
