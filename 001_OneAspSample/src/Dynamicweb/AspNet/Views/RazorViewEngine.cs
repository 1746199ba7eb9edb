namespace Dynamicweb.AspNet.Views
{
	/// <summary>
	/// Resolves Razor views as MVC's own Razor engine does, including the areas' views.
	/// </summary>
	public class RazorViewEngine : System.Web.Mvc.RazorViewEngine
	{
	}
}
