namespace TechConfMvcDemo.Models
{
	using System.Web;

	using Dynamicweb.Content;
	using Dynamicweb.Content.Items;
	using Dynamicweb.Content.Items.Annotations;

	/// <summary>
	/// The guestbook entry.
	/// </summary>
	[Name("Guestbook Entry")]
	[Category("Guestbook")]
	public class GuestbookEntry : ItemEntry
	{
		/// <summary>
		/// Gets or sets the name.
		/// </summary>
		[Group("Main fields")]
		[Name("Name")]
		public string Name { get; set; }

		/// <summary>
		/// Gets or sets the email.
		/// </summary>
		[Group("Main fields")]
		[DefaultValue("Yet another blog post")]
		public string Email { get; set; }

		/// <summary>
		/// Gets or sets the guestbook text.
		/// </summary>
		[Group("Content")]
		[Name("Text")]
		[Required]
		[LongText]
		public string Text { get; set; }
	}
}
