namespace TechConfMvcDemo
{
	using Dynamicweb.AspNet.Controllers;
	using System.Web.Http;
	using System.Web.Routing;
	/// <summary>
	/// The web api config.
	/// </summary>
	public static class WebApiConfig
    {
		/// <summary>
		/// Registers the guestbook api route with a session-enabled route handler.
		/// </summary>
		/// <param name="config">The http configuration.</param>
		public static void Register(HttpConfiguration config)
		{
			// Mapped on RouteTable.Routes, which returns a Route whose handler is then replaced
			// with SessionRouteHandler; the id segment is optional.
			RouteTable.Routes.MapHttpRoute(
				name: "GuestbookApi",
				routeTemplate: "api/GuestBook/{id}",
				defaults: new { controller = "GuestbookApi", id = RouteParameter.Optional }
			).RouteHandler = new SessionRouteHandler();

		}
	}
}
