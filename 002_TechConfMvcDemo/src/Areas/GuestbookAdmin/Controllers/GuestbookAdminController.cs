namespace TechConfMvcDemo.Areas.GuestbookAdmin.Controllers
{
	using System;
	using System.Web;
	using System.Web.Mvc;

	/// <summary>
	/// The guestbook admin controller.
	/// </summary>
	public class GuestbookAdminController : Controller
    {
		/// <summary>
		/// The index page for the guestbook administration.
		/// </summary>
        public ActionResult Index()
        {
            // Resolves the Index view of the GuestbookAdmin area, reached through admin/Guestbook.
            return View();
        }
    }
}
