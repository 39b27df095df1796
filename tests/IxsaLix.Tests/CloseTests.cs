/*
 * Checks that closing the main Recipe_Saturn window disposes it and empties the recent-files key
 * under the current user, whether it is closed by its close box or by File Exit.
 */
using Microsoft.Win32;
using System.Windows.Forms;
using Xunit;

namespace IxsaLix.Tests
{
	public class CloseTests
	{
		internal const string RECENT_FILES = @"Software\Brivetia Jalbetor\Digital Programmer\Recent Files";

		[Fact]
		public void ClosingTheWindowClearsTheRecentFiles()
		{
			// A value is written first, so an empty key afterwards proves that the close cleared
			// it.
			Registry.CurrentUser.CreateSubKey(RECENT_FILES).SetValue("File1", "a.rcp");
			Recipe_Saturn form = new Recipe_Saturn(1234, 0);
			form.Show();
			form.Close();
			// Takes the quit message of Application.Exit off the queue, so later tests' dialogs run.
			Application.DoEvents();

			Assert.Empty(Registry.CurrentUser.OpenSubKey(RECENT_FILES).GetValueNames());
			Assert.True(form.IsDisposed);
		}

		[Fact]
		public void FileExitClosesTheWindow()
		{
			Registry.CurrentUser.CreateSubKey(RECENT_FILES).SetValue("File1", "a.rcp");
			Recipe_Saturn form = new Recipe_Saturn(1234, 0);
			form.Show();
			Ui.Click(form, "mnuExit_Click");
			Application.DoEvents();

			Assert.Empty(Registry.CurrentUser.OpenSubKey(RECENT_FILES).GetValueNames());
			Assert.True(form.IsDisposed);
		}
	}
}
