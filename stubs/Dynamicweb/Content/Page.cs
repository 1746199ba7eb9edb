// A plain stand-in for the host platform's pages, kept in memory while the site runs; not the platform's code.
namespace Dynamicweb.Content
{
	using System.Linq;
	using Dynamicweb.Content.Items;

	/// <summary>
	/// A page, which may hold one item.
	/// </summary>
	public class Page
	{
		/// <summary>
		/// Makes a new page; the stand-in has one area, so the area id is not kept.
		/// </summary>
		public Page(int areaId)
		{
		}

		public int ID { get; set; }

		public int ParentPageID { get; set; }

		public string MenuText { get; set; }

		public bool Active { get; set; }

		public bool ShowInSitemap { get; set; }

		public bool Hidden { get; private set; }

		/// <summary>
		/// Gets or sets the id of the page's item.
		/// </summary>
		public string ItemId { get; set; }

		/// <summary>
		/// Gets or sets the system name of the item's type.
		/// </summary>
		public string ItemType { get; set; }

		public void SetHidden(bool hidden)
		{
			Hidden = hidden;
		}

		/// <summary>
		/// Gives a new page the next free page id, and keeps the page.
		/// </summary>
		public void Save()
		{
			var pages = ItemManager.Storage.Pages;
			lock (ItemManager.Storage)
			{
				if (ID == 0)
				{
					ID = pages.Select(page => page.ID).DefaultIfEmpty(0).Max() + 1;
				}

				if (!pages.Contains(this))
				{
					pages.Add(this);
				}
			}
		}

		/// <summary>
		/// Removes a kept page.
		/// </summary>
		public void Delete()
		{
			lock (ItemManager.Storage)
			{
				ItemManager.Storage.Pages.Remove(this);
			}
		}
	}
}
