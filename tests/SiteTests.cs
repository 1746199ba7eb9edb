/*
 * Runs the site as a separate process and checks it over HTTP: the class fixture starts it once
 * for all tests in SiteTests and stops it after them, and each test reads pages, posts the
 * guestbook form or calls the API through fresh WebClient instances pointed at the same loopback
 * address. Entries signed in one test stay in the running site for later tests, so the tests add
 * entries rather than expecting an empty guestbook.
 */
namespace TechConfMvcDemo.Tests
{
	using System;
	using System.Collections.Specialized;
	using System.Diagnostics;
	using System.Linq;
	using System.Net;
	using System.Threading;
	using Dynamicweb.Shell;
	using OneAspSample;
	using Xunit;

	/// <summary>
	/// Starts the site with the start script on loopback, waits until it answers, and stops both servers afterwards.
	/// </summary>
	public class SiteFixture : IDisposable
	{
		private readonly Process _start;

		public SiteFixture()
		{
			// exec makes the start script replace bash, so the process id kept in _start is the
			// script's own, which Dispose signals.
			var info = new ProcessStartInfo("bash", "-c \"exec ../../../../start > site.log 2>&1\"") { UseShellExecute = false };
			info.EnvironmentVariables["PORT"] = "8090";
			_start = Process.Start(info);
			// A refused connection throws WebException and is retried once a second; tries 0 to
			// 179 are caught, and the failure at tries 180 escapes the filter and fails the
			// fixture, after roughly three minutes.
			for (var tries = 0; ; tries++)
			{
				try
				{
					Get("/Guestbook");
					return;
				}
				catch (WebException) when (tries < 180)
				{
					Thread.Sleep(1000);
				}
			}
		}

		public static WebClient Client()
		{
			return new WebClient { BaseAddress = "http://127.0.0.1:8090" };
		}

		public static string Get(string path)
		{
			return Client().DownloadString(path);
		}

		public void Dispose()
		{
			// Waits first for kill to deliver SIGTERM, then for the script itself to exit, so the
			// port is free before another run.
			Process.Start("kill", "-TERM " + _start.Id).WaitForExit();
			_start.WaitForExit();
		}
	}

	/// <summary>
	/// The site's pages and API, used over HTTP as a visitor or an administrator would.
	/// </summary>
	public class SiteTests : IClassFixture<SiteFixture>
	{
		private static string Sign(string name)
		{
			var form = new NameValueCollection { { "Name", name }, { "Email", name + "@example.org" }, { "Text", "Text of " + name } };
			// UploadValues posts the form and returns the response body, decoded here as UTF-8.
			return System.Text.Encoding.UTF8.GetString(SiteFixture.Client().UploadValues("/Guestbook/Create", form));
		}

		[Fact]
		public void GuestbookPageShowsTheGuestbookOfPage1067()
		{
			var page = SiteFixture.Get("/Guestbook");
			Assert.Contains("<h1>TechConf Guestbook</h1>", page);
			Assert.Contains("Tell us what you thought of the conference.", page);
		}

		[Fact]
		public void SigningTheGuestbookShowsTheNewEntryOnTheGuestbookPage()
		{
			var form = SiteFixture.Get("/Guestbook/Create");
			Assert.Contains("name=\"Name\"", form);
			Assert.Contains("name=\"Email\"", form);
			Assert.Contains("name=\"Text\"", form);

			var page = Sign("Grace");
			Assert.Contains("<h1>TechConf Guestbook</h1>", page);
			Assert.Contains("<h2>Grace</h2>", page);
			Assert.Contains("Grace@example.org", page);
			Assert.Contains("Text of Grace", page);
		}

		[Fact]
		public void ApiAnswersTheEntriesAsJsonWithTheSession()
		{
			// Signs first so the list holds Ada whatever order the tests run in.
			Sign("Ada");
			var client = SiteFixture.Client();
			var json = client.DownloadString("/api/GuestBook");
			Assert.StartsWith("application/json", client.ResponseHeaders["Content-Type"]);
			Assert.Contains("\"Name\":\"Ada\",\"Email\":\"Ada@example.org\",\"Text\":\"Text of Ada\"", json);
			Assert.Contains("ASP.NET_SessionId=", client.ResponseHeaders["Set-Cookie"]);
		}

		[Fact]
		public void AdminPageShowsTheToolbar()
		{
			var page = SiteFixture.Get("/admin/Guestbook");
			Assert.Contains("<div class=\"Toolbar\"><ul>", page);
			Assert.Contains("href=\"/Guestbook\" title=\"Guestbook\"", page);
			Assert.Contains("src=\"cubes.png\"", page);
			Assert.Contains("toolbar-button-sep", page);
		}

		[Fact]
		public void AdminNavigationListsGuestbookLinkingToTheAdminPage()
		{
			// Fills the navigation of this test process, not the site's; Single needs exactly one
			// Guestbook item, so Register must run only once here.
			DynamicwebConfig.Register();
			var item = ShellRegistrationContext.Current.Items.Single(shellItem => shellItem.Title == "Guestbook");
			Assert.Equal("/Navigation/Management", item.ParentPath);
			Assert.Equal("cubes.png", item.Icon);
			Assert.Contains("<div class=\"Toolbar\">", SiteFixture.Get(item.Url));
		}

		[Theory]
		[InlineData("/Guestbook/Missing")]
		[InlineData("/admin/Guestbook/Missing")]
		public void UnknownActionsAreNotFound(string path)
		{
			var error = Assert.Throws<WebException>(() => SiteFixture.Get(path));
			// WebClient turns the 404 into a WebException, whose Response carries the status code.
			Assert.Equal(HttpStatusCode.NotFound, ((HttpWebResponse)error.Response).StatusCode);
		}
	}
}
