namespace TechConfMvcDemo.Models
{
	using System.Web;

	using Dynamicweb.Content.Items;
	using Dynamicweb.Content.Items.Annotations;

	/// <summary>
	/// The guestbook.
	/// </summary>
	[Name("GuestBook")]
	[Category("Guestbook")]
	public class Guestbook : ItemEntry
	{
		/// <summary>
		/// Gets or sets the name.
		/// </summary>
		[Group("Main fields")]
		[Name("Name")]
		[DefaultValue("New Guestbook Entry")]
		public string Name { get; set; }

		/// <summary>
		/// Gets or sets the description.
		/// </summary>
		[Name("Description")]
		[Required]
		[LongText]
		[Group("Content")]
		public string Description { get; set; }
	}
}
