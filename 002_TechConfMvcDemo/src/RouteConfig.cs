/*
 * Registers the MVC route for the public guestbook pages.
 */
namespace TechConfMvcDemo
{
    using System.Web.Mvc;
    using System.Web.Routing;

    public class RouteConfig
    {
        public static void RegisterRoutes(RouteCollection routes)
        {
            // Requests for .axd handlers skip MVC routing.
            routes.IgnoreRoute("{resource}.axd/{*pathInfo}");

            // GuestbookController reads the PageID default of 1067 to load the guestbook and its
            // entries.
            routes.MapRoute(
                "Guestbook_Default",
                "Guestbook/{action}/{id}",
                new { controller = "Guestbook", action = "Index", id = UrlParameter.Optional, PageID = 1067 }  // Parameter defaults
            );
        }
    }
}
