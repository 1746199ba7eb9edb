// A plain stand-in for the host platform's application handlers; not the platform's code.
namespace Dynamicweb.Frontend
{
	using System;
	using System.IO;
	using System.Web.Hosting;
	using Dynamicweb.Content;
	using Dynamicweb.Content.Items;
	using Newtonsoft.Json;
	using Newtonsoft.Json.Linq;

	/// <summary>
	/// The platform's part of the application's lifecycle.
	/// </summary>
	public static class GlobalAsaxHandler
	{
		/// <summary>
		/// Loads the site's content, pages with their items, from App_Data/Content.json.
		/// </summary>
		public static void Application_Start(object sender, EventArgs e)
		{
			foreach (var entry in JArray.Parse(File.ReadAllText(HostingEnvironment.MapPath("~/App_Data/Content.json"))))
			{
				var item = ItemEntry.Create((string)entry["ItemType"]);
				JsonConvert.PopulateObject(entry["Item"].ToString(), item);
				item.Save();
				var page = entry.ToObject<Page>();
				page.ItemId = item.Id;
				page.Save();
			}
		}

		public static void Session_Start(object sender, EventArgs e)
		{
		}

		public static void Application_OnPreRequestHandlerExecute(object sender, EventArgs e)
		{
		}

		public static void Application_BeginRequest(object sender, EventArgs e)
		{
		}

		public static void Application_AuthenticateRequest(object sender, EventArgs e)
		{
		}

		public static void Application_Error(object sender, EventArgs e)
		{
		}

		public static void Session_End(object sender, EventArgs e)
		{
		}

		public static void Application_End(object sender, EventArgs e)
		{
		}
	}
}
