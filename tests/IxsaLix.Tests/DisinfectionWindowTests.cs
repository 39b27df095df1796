/*
 * Runs the shared disinfection helpers against the separate Disinfection window, which is opened
 * after a valve read, and checks that File Exit in that window ends the whole program.
 */
using Microsoft.Win32;
using System.Windows.Forms;
using Xunit;

namespace IxsaLix.Tests
{
	public class DisinfectionWindowTests
	{
		static Disinfection Open(Valve valve)
		{
			valve.Read();
			Disinfection window = new Disinfection(1234);
			window.Show();
			return window;
		}

		[Fact]
		public void ArmTriggerLogAndClearOnASaturnValve()
		{
			using (Valve valve = new Valve())
			using (Disinfection window = Open(valve))
			{
				// On the default image this button reads Read log; on the image with byte 2 set to
				// 2, below, the same button reads Cool down.
				Assert.Equal("Read log", Ui.Get<Button>(window, "btnLog").Text);
				DisinfectionPanelTests.Disinfect(window);

				int entries = 0;
				Ui.Modal("DisinfectLog", delegate (Form log)
				{
					entries = Ui.Get<ListBox>(log, "lstLog").Items.Count;
					log.Close();
				}, () => Ui.Click(window, "btnLog_Click"));
				Assert.Equal(1, entries);

				Ui.Click(window, "btnClear_Click");
				// After Clear, the first byte returned by a new Comms fetchData(7, 73) must be 0.
				Assert.Equal(0, new Comms().fetchData(7, 73)[0]);
			}
		}

		[Fact]
		public void CoolDownAndAbortOnATitanValve()
		{
			byte[] image = Valve.Image();
			image[2] = 2;
			using (Valve valve = new Valve(image))
			using (Disinfection window = Open(valve))
			{
				Assert.Equal("Cool down", Ui.Get<Button>(window, "btnLog").Text);
				Assert.Equal("1234", Ui.Get<Label>(window, "lblDisinfector").Text);
				DisinfectionPanelTests.TriggerAfterAbort(window);
				DisinfectionPanelTests.Disinfect(window);

				Ui.Click(window, "btnLog_Click");
				Assert.Equal("OK", Ui.Get<TextBox>(window, "txtSending").Text);
				DisinfectionPanelTests.AssertLastDisinfection(window, valve.Read());
				// txtSending is blanked so that the OK after it can only come from Clear.
				Ui.Get<TextBox>(window, "txtSending").Text = "";
				Ui.Click(window, "btnClear_Click");
				Assert.Equal("OK", Ui.Get<TextBox>(window, "txtSending").Text);
			}
		}

		[Fact]
		public void ArmIsRefusedWhenDisinfectionIsOff()
		{
			byte[] image = Valve.Image();
			image[3] = 0x20;
			using (Valve valve = new Valve(image))
			using (Disinfection window = Open(valve))
			{
				Assert.Equal("Disinfection is not enabled on this valve.", Ui.Answer(DialogResult.OK, () => Ui.Click(window, "btnArm_Click")));
			}
		}

		[Fact]
		public void FileExitEndsTheProgram()
		{
			// The Disinfection window is opened from the menu of a shown main window; Exit there
			// must dispose the main window and empty the recent-files key, just as closing the
			// main window does.
			Registry.CurrentUser.CreateSubKey(CloseTests.RECENT_FILES).SetValue("File1", "a.rcp");
			Recipe_Saturn form = new Recipe_Saturn(1234, 0);
			form.Show();
			Ui.Modal("Disinfection", window => Ui.Click(window, "mnuExit_Click"), () => Ui.Click(form, "disinfectionToolStripMenuItem_Click"));
			Application.DoEvents();
			Assert.True(form.IsDisposed);
			Assert.Empty(Registry.CurrentUser.OpenSubKey(CloseTests.RECENT_FILES).GetValueNames());
		}
	}
}
