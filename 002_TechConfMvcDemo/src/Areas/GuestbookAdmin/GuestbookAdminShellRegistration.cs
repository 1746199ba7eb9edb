namespace TechConfMvcDemo.Areas.GuestbookAdmin
{
	using System.Web;
	using Dynamicweb.Shell;
	/// <summary>
	/// The guestbook admin shell registration.
	/// </summary>
	public class GuestbookAdminShellRegistration : ShellRegistration
	{
		/// <inheritdoc />
		public override void Register(ShellRegistrationContext context)
		{
			// Adds a Guestbook item under /Navigation/Management that links to the admin/Guestbook
			// area route.
			context.RegisterShellItem("/Navigation/Management", "Guestbook", "cubes.png", "/Admin/Guestbook", "");
		}
	}
}
