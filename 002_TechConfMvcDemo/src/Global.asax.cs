/*
 * Forwards the ASP.NET application and session events to the Dynamicweb frontend handler. At
 * startup it first registers the MVC areas, the Web API route, the MVC routes and the view
 * engines.
 */
namespace TechConfMvcDemo
{
    using System;
    using System.Web;
    using System.Web.Http;
    using System.Web.Mvc;
    using System.Web.Routing;

	using Dynamicweb.AspNet.Controllers;
	using Dynamicweb.AspNet.Views;

	/// <summary>
	/// The Global class.
	/// </summary>
    public class Global : HttpApplication
    {
		/// <summary>
		/// Registers areas, routes and view engines and initializes the Dynamicweb application.
		/// </summary>
		/// <param name="sender">The object requested.</param>
		/// <param name="e">The arguments.</param>
		private void Application_Start(object sender, EventArgs e)
		{
			// Areas are registered first, so the admin/Guestbook area route is tried before the
			// API and guestbook routes added later to the same route table.
			AreaRegistration.RegisterAllAreas();
			GlobalConfiguration.Configure(WebApiConfig.Register);
			RouteConfig.RegisterRoutes(RouteTable.Routes);
			// Clearing the default engines leaves only the two Dynamicweb engines, with Razor
			// tried first.
			ViewEngines.Engines.Clear();
			ViewEngines.Engines.Add(new Dynamicweb.AspNet.Views.RazorViewEngine());
			ViewEngines.Engines.Add(new Dynamicweb.AspNet.Views.WebFormViewEngine());
			// Dynamicweb's own startup runs last, after routes and engines are in place.
			Dynamicweb.Frontend.GlobalAsaxHandler.Application_Start(sender, e);
		}
		/// <summary>
		/// ASP.NET binds these handlers by name; each one passes its event unchanged to the
		/// matching Dynamicweb handler.
		/// </summary>
		private void Session_Start(object sender, EventArgs e)
		{
			Dynamicweb.Frontend.GlobalAsaxHandler.Session_Start(sender, e);
		}

		private void Application_OnPreRequestHandlerExecute(object sender, EventArgs e)
		{
			Dynamicweb.Frontend.GlobalAsaxHandler.Application_OnPreRequestHandlerExecute(sender, e);
		}

		private void Application_BeginRequest(Object sender, EventArgs e)
		{
			Dynamicweb.Frontend.GlobalAsaxHandler.Application_BeginRequest(sender, e);
		}

		private void Application_AuthenticateRequest(Object sender, EventArgs e)
		{
			Dynamicweb.Frontend.GlobalAsaxHandler.Application_AuthenticateRequest(sender, e);
		}

		private void Application_Error(Object sender, EventArgs e)
		{
			Dynamicweb.Frontend.GlobalAsaxHandler.Application_Error(sender, e);
		}

		private void Session_End(Object sender, EventArgs e)
		{
			Dynamicweb.Frontend.GlobalAsaxHandler.Session_End(sender, e);
		}

		private void Application_End(Object sender, EventArgs e)
		{
			Dynamicweb.Frontend.GlobalAsaxHandler.Application_End(sender, e);
		}
	}
}
