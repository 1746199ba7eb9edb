namespace Dynamicweb.AspNet.Views
{
	/// <summary>
	/// Resolves Web Forms views as MVC's own Web Forms engine does, including the areas' views.
	/// </summary>
	public class WebFormViewEngine : System.Web.Mvc.WebFormViewEngine
	{
	}
}
