/*
 * Checks the about form's warning text, link data and clicks by shadowing each link target with a
 * shell script in a fresh temporary directory. Clicks are raised through reflection, and Ran waits
 * on the log that the scripts share.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Steganographer;
using Xunit;

namespace Steganographer.Tests
{
	// Mono runs a file named as the link from the current directory before it gives up on a URL,
	// so each link gets a script here that notes its name in ran.log.
	public class frmAboutTests : IDisposable
	{
		readonly string oldDirectory = Environment.CurrentDirectory;
		readonly frmAbout form = new frmAbout();

		public frmAboutTests()
		{
			// Each test instance gets its own random directory, so ran.log never holds lines from
			// another test.
			Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
			Script("mailto:dev@site.example", "mail");
			// The site script's name contains a slash, so its parent directory must exist first;
			// the link's doubled slash resolves to this same path.
			Directory.CreateDirectory("http:");
			Script("http:/site.example", "site");
			form.Show();
		}

		public void Dispose()
		{
			form.Dispose();
			Environment.CurrentDirectory = oldDirectory;
		}

		static void Script(string path, string name)
		{
			File.WriteAllText(path, "#!/bin/sh\necho " + name + " >> ran.log\n");
			// Waiting for chmod keeps a click from racing a script that is not yet executable.
			System.Diagnostics.Process.Start("chmod", "+x " + path).WaitForExit();
		}

		LinkLabel Label(string name) => (LinkLabel) form.Controls[name];

		static void Click(LinkLabel label, LinkLabel.Link link)
		{
			typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic)
				.Invoke(label, new object[] { new LinkLabelLinkClickedEventArgs(link) });
		}

		static string Ran()
		{
			// Polls for about ten seconds, then waits 300 ms more so that a second, unwanted run
			// can still show up before the read.
			for (int i = 0; i < 100 && !File.Exists("ran.log"); i++) Thread.Sleep(100);
			Thread.Sleep(300);
			return File.ReadAllText("ran.log");
		}

		[Fact]
		public void LoadFillsWarningAndLinks()
		{
			Assert.StartsWith("SteganoGrapher is provided 'as-is'", form.Controls["lblWarning"].Text);
			Assert.Equal("mailto:dev@site.example", Label("llMail").Links[0].LinkData);
			Assert.Equal("http://site.example", Label("llSite").Links[0].LinkData);
		}

		[Fact]
		public void ClickStartsOnlyThatLink()
		{
			Click(Label("llMail"), Label("llMail").Links[0]);
			Assert.Equal("mail\n", Ran());
			File.Delete("ran.log");
			Click(Label("llSite"), Label("llSite").Links[0]);
			Assert.Equal("site\n", Ran());
			// A link with no data must start nothing, so the log keeps its single line.
			Click(Label("llSite"), new LinkLabel.Link());
			Assert.Equal("site\n", File.ReadAllText("ran.log"));
		}

		[Fact]
		public void NewMailLabelTakesTheHandler()
		{
			var old = Label("llMail");
			var property = typeof(frmAbout).GetProperty("llMail", BindingFlags.Instance | BindingFlags.NonPublic);
			property.SetValue(form, new LinkLabel());
			Click(old, old.Links[0]);
			Click((LinkLabel) property.GetValue(form), old.Links[0]);
			Assert.Equal("mail\n", Ran());
		}
	}
}
