namespace TechConfMvcDemo.Controllers
{
	using System;
	using System.Linq;
	using System.Web.Mvc;
	using Dynamicweb.Content;
	using Dynamicweb.Content.Items;
	using TechConfMvcDemo.Models;

	/// <summary>
	/// The guestbook controller.
	/// </summary>
	public class GuestbookController : Controller
	{
		/// <summary>
		/// Gets the page id from the route data.
		/// </summary>
		public int PageID => int.Parse(RouteData.Values["PageID"].ToString());

		/// <summary>
		/// The index page for the guestbook.
		/// </summary>
		/// <returns>
		/// The <see cref="ActionResult"/>.
		/// </returns>
		public ActionResult Index()
		{
			// First throws when the page holds no Guestbook item.
			var guestbook = ItemManager.Storage.GetByPageId<Guestbook>(this.PageID).First();
			var entries = ItemManager.Storage.GetByParentPageId<GuestbookEntry>(this.PageID);
			var viewmodel = new GuestbookWithEntries();
			viewmodel.Guestbook = guestbook;
			viewmodel.Entries = entries;
			return this.View(viewmodel);
		}

		/// <summary>
		/// Gets the create view.
		/// </summary>
		/// <returns>
		/// The <see cref="ActionResult"/>.
		/// </returns>
		public ActionResult Create()
		{
			return this.View();
		}

		/// <summary>
		/// Posts the data from a create form.
		/// </summary>
		/// <param name="formEntry">The form entry.</param>
		/// <returns>
		/// The <see cref="ActionResult"/>.
		/// </returns>
		[HttpPost]
		public ActionResult Create(GuestbookEntry formEntry)
		{
			// Declared outside the try so the catch can delete a page that was already saved.
			Page page = null;
			try
			{
				// Create a new page:
				page = new Page(1);
				page.ParentPageID = this.PageID;
				page.MenuText = formEntry.Name;
				page.SetHidden(true);
				page.Active = true;
				page.ShowInSitemap = false;
				// The page is saved before the item exists, and if a later step throws, the catch
				// deletes it.
				page.Save();

				// Create a new item, update it from the form, and save it:
				var entry = ItemEntry.Create("GuestbookEntry") as GuestbookEntry;
				// Only Name, Email and Text are bound from the form, and any other posted field is
				// ignored.
				this.UpdateModel(entry, new[] { "Name", "Email", "Text" });
				entry.Save();

				// Associate the item with the page:
				page.ItemId = entry.Id;
				page.ItemType = "GuestbookEntry";
				// This second save links the page to the item created above.
				page.Save();
			}
			catch (Exception exception)
			{
				// Remove the page that has no item, and show the form again with the error:
				page?.Delete();
				this.ModelState.AddModelError(string.Empty, exception.Message);
				return this.View(formEntry);
			}

			// Redirects to the fixed /Guestbook path, whatever PageID was used.
			return this.Redirect("/Guestbook");
		}
	}
}
