// A plain stand-in for the host platform's admin shell, keeping its navigation in memory; not the platform's code.
namespace Dynamicweb.Shell
{
	using System.Collections.Generic;

	/// <summary>
	/// Adds an application's items to the platform's admin navigation.
	/// </summary>
	public abstract class ShellRegistration
	{
		public abstract void Register(ShellRegistrationContext context);
	}

	/// <summary>
	/// The platform's admin navigation, which shell registrations add to.
	/// </summary>
	public class ShellRegistrationContext
	{
		public static ShellRegistrationContext Current { get; } = new ShellRegistrationContext();

		/// <summary>
		/// Gets the items of the admin navigation, in the order they were registered.
		/// </summary>
		public List<ShellItem> Items { get; } = new List<ShellItem>();

		/// <summary>
		/// Puts an item into the admin navigation under the parent's path.
		/// </summary>
		public void RegisterShellItem(string parentPath, string title, string icon, string url, string description)
		{
			lock (Items)
			{
				Items.Add(new ShellItem { ParentPath = parentPath, Title = title, Icon = icon, Url = url, Description = description });
			}
		}
	}

	/// <summary>
	/// An item of the admin navigation.
	/// </summary>
	public class ShellItem
	{
		public string ParentPath { get; set; }

		public string Title { get; set; }

		public string Icon { get; set; }

		public string Url { get; set; }

		public string Description { get; set; }
	}
}
