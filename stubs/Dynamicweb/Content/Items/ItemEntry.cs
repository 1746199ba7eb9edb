// A plain stand-in for the host platform's items, kept in memory while the site runs; not the platform's code.
namespace Dynamicweb.Content.Items
{
	using System;
	using System.Linq;

	/// <summary>
	/// An item, whose item type is the class deriving from this one.
	/// </summary>
	public class ItemEntry
	{
		/// <summary>
		/// Gets the id that a page's ItemId points at, given on the first save.
		/// </summary>
		public string Id { get; private set; }

		/// <summary>
		/// Makes a new item of the item type whose system name is the name of an item class of the application.
		/// </summary>
		public static ItemEntry Create(string systemName)
		{
			var type = typeof(ItemEntry).Assembly.GetTypes()
				.First(candidate => candidate.Name == systemName && typeof(ItemEntry).IsAssignableFrom(candidate));
			return (ItemEntry)Activator.CreateInstance(type);
		}

		/// <summary>
		/// Gives a new item its id and keeps it.
		/// </summary>
		public void Save()
		{
			var items = ItemManager.Storage.Items;
			lock (ItemManager.Storage)
			{
				if (Id == null)
				{
					Id = (items.Count + 1).ToString();
					items.Add(this);
				}
			}
		}
	}
}
