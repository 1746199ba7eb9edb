// A plain stand-in for the host platform's item storage, kept in memory while the site runs; not the platform's code.
namespace Dynamicweb.Content.Items
{
	using System;
	using System.Collections.Generic;
	using System.Linq;

	/// <summary>
	/// Gives the item storage.
	/// </summary>
	public static class ItemManager
	{
		public static ItemStorage Storage { get; } = new ItemStorage();
	}

	/// <summary>
	/// The saved pages and items, in the order they were saved; lock this storage to use them.
	/// </summary>
	public class ItemStorage
	{
		internal readonly List<Page> Pages = new List<Page>();

		internal readonly List<ItemEntry> Items = new List<ItemEntry>();

		/// <summary>
		/// The items of type T on the page.
		/// </summary>
		public IEnumerable<T> GetByPageId<T>(int pageId) where T : ItemEntry
		{
			return Find<T>(page => page.ID == pageId);
		}

		/// <summary>
		/// The items of type T on the pages under the page.
		/// </summary>
		public IEnumerable<T> GetByParentPageId<T>(int parentPageId) where T : ItemEntry
		{
			return Find<T>(page => page.ParentPageID == parentPageId);
		}

		private IEnumerable<T> Find<T>(Func<Page, bool> match) where T : ItemEntry
		{
			lock (this)
			{
				return Items.OfType<T>().Where(item => Pages.Any(page => match(page) && page.ItemId == item.Id)).ToList();
			}
		}
	}
}
