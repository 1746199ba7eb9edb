namespace TechConfMvcDemo.Models
{
	using System.Collections.Generic;
	using System.Web;

	/// <summary>
	/// The guestbook with entries.
	/// </summary>
	public class GuestbookWithEntries
	{
		/// <summary>
		/// Gets or sets the Guestbook.
		/// </summary>
		public Guestbook Guestbook { get; set; }

		/// <summary>
		/// Gets or sets the list of entries.
		/// </summary>
		public IEnumerable<GuestbookEntry> Entries { get; set; }
	}
}
