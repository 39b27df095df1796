/*
 * Checks that every resource key the source asks for exists in WinFormStrings, and that for each
 * valve type the main window's visible controls neither overlap each other nor leave their parent.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Resources;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace IxsaLix.Tests
{
	public class ResourceTests
	{
		[Fact]
		public void EveryStringTheCodeAsksForIsInTheTable()
		{
			ResourceManager strings = new ResourceManager("IxsaLix.WinFormStrings", typeof(Recipe_Saturn).Assembly);
			// The path climbs five folders from the test output directory to reach src, so it
			// depends on how deep that directory is.
			string src = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "..", "src");
			string[] keys = Directory.GetFiles(src, "*.cs")
				.SelectMany(file => Regex.Matches(File.ReadAllText(file), "GetString\\(\"([^\"]*)\"\\)").Cast<Match>())
				.Select(match => match.Groups[1].Value)
				.Concat(new[] { 1, 2, 3, 4, 5, 8 }.Select(page => "strHelp" + page))
				.Distinct().ToArray();

			// Only literal GetString("...") calls are matched, so the help keys built from page
			// numbers are added by hand; requiring more than 90 keys catches a pattern that
			// matches almost nothing.
			Assert.True(keys.Length > 90);
			Assert.Empty(keys.Where(key => string.IsNullOrEmpty(strings.GetString(key))));
		}

		[Theory]
		[InlineData(1)]
		[InlineData(2)]
		[InlineData(3)]
		public void NoControlOfTheMainWindowOverlapsOrLeavesItsPanel(byte valveType)
		{
			Comms.volatileValveData = new byte[] { 0x60, valveType, 0, 60, 0, 1, 2, 88, 3, 32 };
			using (Recipe_Saturn form = new Recipe_Saturn(1234, 0))
			{
				form.Show();
				Assert.True(Ui.Get<Panel>(form, "pnlValveLog").Visible);
				AssertLaidOut(form, new Rectangle(Point.Empty, form.ClientSize));
			}
		}

		static void AssertLaidOut(Control parent, Rectangle area)
		{
			// Each visible child must lie inside the given area and must not touch any visible
			// sibling; panels are then checked recursively against their own client area.
			Control[] shown = parent.Controls.Cast<Control>().Where(c => c.Visible).ToArray();
			foreach (Control child in shown)
			{
				Assert.True(area.Contains(child.Bounds), child.Name + " leaves " + parent.Name);
				Assert.Empty(shown.Where(other => other != child && other.Bounds.IntersectsWith(child.Bounds)).Select(other => other.Name + " overlaps " + child.Name));
				if (child is Panel)
				{
					AssertLaidOut(child, child.ClientRectangle);
				}
			}
		}
	}
}
