namespace TechConfMvcDemo.Controllers
{
	using System.Collections.Generic;
	using System.Web.Http;
	using Dynamicweb.Content.Items;
	using TechConfMvcDemo.Models;

	/// <summary>
	/// The guestbook api controller.
	/// </summary>
	public class GuestbookApiController : ApiController
	{
		/// <summary>
		/// The IEnumerable response.
		/// </summary>
		/// <returns>
		/// The <see cref="IEnumerable{T}"/>.
		/// </returns>
		public IEnumerable<GuestbookEntry> Get()
		{
			// Returns the entries under page 1067, the same page the Guestbook route uses as its
			// default PageID.
			return ItemManager.Storage.GetByParentPageId<GuestbookEntry>(1067);
		}
	}
}
