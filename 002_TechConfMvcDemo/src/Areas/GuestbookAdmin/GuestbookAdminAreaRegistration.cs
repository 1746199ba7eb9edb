/*
 * Registers the GuestbookAdmin MVC area, so admin/Guestbook URLs reach GuestbookAdminController,
 * the target of the Shell menu link.
 */
namespace TechConfMvcDemo.Areas.GuestbookAdmin
{
	using System;
	using System.Web;
	using System.Web.Mvc;
	using Dynamicweb.Shell;

	/// <summary>
	/// The guestbook admin area registration.
	/// </summary>
	public class GuestbookAdminAreaRegistration : AreaRegistration
	{
		/// <inheritdoc />
		public override string AreaName
		{
			get
			{
				return "GuestbookAdmin";
			}
		}

		/// <inheritdoc />
		public override void RegisterArea(AreaRegistrationContext context)
		{
			// With no action or id in the URL, the Index action is used.
			context.MapRoute(
				"GuestbookAdmin_default",
				"admin/Guestbook/{action}/{id}",
				new { controller= "GuestbookAdmin", action = "Index", id = UrlParameter.Optional }
			);
		}
	}
}
