namespace Dynamicweb.AspNet.Controllers
{
	using System.Web;
	using System.Web.Http.WebHost;
	using System.Web.Routing;
	using System.Web.SessionState;

	/// <summary>
	/// A route handler for Web API routes whose requests run with the ASP.NET session state.
	/// </summary>
	public class SessionRouteHandler : IRouteHandler
	{
		/// <inheritdoc />
		public IHttpHandler GetHttpHandler(RequestContext requestContext)
		{
			return new SessionControllerHandler(requestContext.RouteData);
		}

		/// <summary>
		/// Web API's controller handler, requiring the session state.
		/// </summary>
		private class SessionControllerHandler : HttpControllerHandler, IRequiresSessionState
		{
			public SessionControllerHandler(RouteData routeData) : base(routeData)
			{
			}
		}
	}
}
