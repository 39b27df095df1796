/*
 * Checks the main window's help buttons and menus. Each help button opens exactly one HelpBox
 * showing its page from the WinFormStrings resources. About shows the program name and version,
 * and the Disinfection menu hides the main window while its window is open.
 */
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using Xunit;

namespace IxsaLix.Tests
{
	public class MenuTests
	{
		[Fact]
		public void EachHelpButtonOpensItsPage()
		{
			ResourceManager strings = new ResourceManager("IxsaLix.WinFormStrings", typeof(Recipe_Saturn).Assembly);
			// A BSM valve, which shows both outlet panels.
			Comms.volatileValveData = new byte[10];
			Comms.volatileValveData[1] = 3;
			using (Recipe_Saturn form = new Recipe_Saturn(1234, 0))
			{
				form.Show();
				// Some help buttons share a page: both outlet buttons open page 1, and the Help
				// menu opens page 8.
				foreach (var help in new[] { new { name = "btnHelpOutlet1", page = 1 }, new { name = "btnHelpOutlet2", page = 1 }, new { name = "btnHelpDisinfection", page = 2 }, new { name = "btnHelpEngineer", page = 3 }, new { name = "btnHelpDisinfectConfig", page = 4 }, new { name = "brnHwelpValve", page = 5 } })
				{
					Ui.Get<Button>(form, help.name).PerformClick();
					// Single fails if an earlier HelpBox is still open, so each box is closed
					// before the next click.
					HelpBox box = Application.OpenForms.OfType<HelpBox>().Single();
					Assert.Equal(strings.GetString("strHelp" + help.page), Ui.Get<TextBox>(box, "txtHelp").Text);
					box.Close();
				}

				Ui.Get<ToolStripMenuItem>(form, "mnuHelp").PerformClick();
				HelpBox main = Application.OpenForms.OfType<HelpBox>().Single();
				Assert.Equal(strings.GetString("strHelp8"), Ui.Get<TextBox>(main, "txtHelp").Text);
				main.Close();
			}
		}

		[Fact]
		public void AboutNamesTheProgramAndItsVersion()
		{
			using (Recipe_Saturn form = new Recipe_Saturn(1234, 0))
			{
				Assert.Equal("IxsaLix 1.0.0.0", Ui.Answer(DialogResult.OK, () => Ui.Get<ToolStripMenuItem>(form, "mnuAbout").PerformClick()));
			}
		}

		[Fact]
		public void DisinfectionMenuOpensTheDisinfectionWindow()
		{
			using (Recipe_Saturn form = new Recipe_Saturn(1234, 0))
			{
				form.Show();
				bool mainHidden = false;
				int shown = Ui.Modal("Disinfection", delegate (Form window)
				{
					mainHidden = !form.Visible;
					window.Close();
				}, () => Ui.Get<ToolStripMenuItem>(form, "disinfectionToolStripMenuItem").PerformClick());

				// Exactly one Disinfection window is shown, and the main window is visible again
				// once that window closes.
				Assert.Equal(1, shown);
				Assert.True(mainHidden);
				Assert.True(form.Visible);
			}
		}
	}
}
