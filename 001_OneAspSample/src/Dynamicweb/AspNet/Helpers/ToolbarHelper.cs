/*
 * Renders an HTML toolbar in MVC views. BeginToolbar writes the opening div and list straight to
 * the view's writer, and ToolButton and ToolSpace return list items to place inside it. Disposing
 * the Toolbar, for example at the end of a using block, writes the closing tags.
 */
namespace Dynamicweb.AspNet.Helpers
{
	using System;
	using System.IO;
	using System.Web.Mvc;

	public class Toolbar : IDisposable
	{
		private readonly TextWriter _writer;

		public Toolbar(TextWriter writer)
		{
			_writer = writer;

			_writer.WriteLine(@"<div class=""Toolbar""><ul>");
		}

		public void Dispose()
		{
			_writer.WriteLine(@"</ul></div>");
		}
	}

	public static class ToolbarHelper
	{
		public static Toolbar BeginToolbar(this HtmlHelper htmlHelper)
		{
			return new Toolbar(htmlHelper.ViewContext.Writer);
		}

		public static System.Web.IHtmlString ToolButton(this HtmlHelper htmlHelper, string title, string action, string image)
		{
			// The title fills the link tooltip, the image alt text and the visible label, while
			// action becomes the href.
			return MvcHtmlString.Create(string.Format(@"<li><a class=""toolbar-button"" href=""{1}"" title=""{0}""><span class=""toolbar-button-container""><img class=""icon"" src=""{2}"" alt=""{0}""/>{0}</span></a></li>", title, action, image));
		}

		public static System.Web.IHtmlString ToolSpace(this HtmlHelper htmlHelper)
		{
			return MvcHtmlString.Create(@"<li><div class=""toolbar-button-sep""></div></li>");
		}
	}
}
