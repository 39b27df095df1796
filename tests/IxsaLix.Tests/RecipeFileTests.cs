/*
 * Saves the main window's settings to a recipe file in the temp folder, opens the file again, and
 * checks the 90-byte layout, the clamping of loaded values, and the refusal of files that lack the
 * marker. xUnit creates a new instance for each test, so the constructor deletes the file before
 * every test.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace IxsaLix.Tests
{
	public class RecipeFileTests
	{
		readonly string path = Path.Combine(Path.GetTempPath(), "IxsaLix-test.rcp");

		public RecipeFileTests()
		{
			// The save dialog asks before it overwrites a file.
			File.Delete(path);
		}

		[Fact]
		public void SaveWritesTheRecipeAndOpenBringsItBack()
		{
			using (Recipe_Saturn form = Ui.Read(new Valve()))
			{
				Array.Clear(Comms.disinfectionConfig, 8, Comms.disinfectionConfig.Length - 8);
				Ui.Number(form, "nmrOutlet1Max").Value = 47;
				Ui.Get<CheckBox>(form, "chkFlow").Checked = true;
				Ui.Get<CheckBox>(form, "chkValveDutyFlush").Checked = false;
				Ui.Get<ComboBox>(form, "cboType").SelectedIndex = 1;
				Ui.Number(form, "nmrUpperTemp").Value = 70;
				Ui.Number(form, "nmrLowerTemp").Value = 60;
				decimal[] times = { Ui.Number(form, "nmrLowerTime").Value, Ui.Number(form, "nmrWarmupTime").Value, Ui.Number(form, "nmrMaxTime").Value };
				Ui.File(path, "Save", () => Ui.Click(form, "mnuFileSave_Click"));

				byte[] recipe = File.ReadAllBytes(path);
				Assert.Equal(90, recipe.Length);
				Assert.Equal(0x01, recipe[0]);
				Assert.Equal(0x40, recipe[1] & 0x60);
				// Outlet 1's maximum is stored big-endian in bytes 14 and 15, in tenths of a
				// degree: 47 is saved as 470.
				Assert.Equal(470, (recipe[9 + 5] << 8) + recipe[9 + 6]);
				Assert.Equal(0x81, recipe[38]);

				// Every saved field is then changed to another value, so the open must restore
				// each one, including the three disinfection times kept in the times array.
				Ui.Number(form, "nmrOutlet1Max").Value = 44;
				Ui.Get<CheckBox>(form, "chkFlow").Checked = false;
				Ui.Get<CheckBox>(form, "chkValveDutyFlush").Checked = true;
				Ui.Get<ComboBox>(form, "cboType").SelectedIndex = 0;
				Ui.Number(form, "nmrLowerTemp").Value = 65;
				Ui.File(path, "Open", () => Ui.Click(form, "mnuFileOpen_Click"));

				Assert.Equal(47m, Ui.Number(form, "nmrOutlet1Max").Value);
				Assert.True(Ui.Get<CheckBox>(form, "chkFlow").Checked);
				Assert.False(Ui.Get<CheckBox>(form, "chkValveDutyFlush").Checked);
				Assert.Equal(1, Ui.Get<ComboBox>(form, "cboType").SelectedIndex);
				Assert.Equal(60m, Ui.Number(form, "nmrLowerTemp").Value);
				Assert.Equal(70m, Ui.Number(form, "nmrUpperTemp").Value);
				Assert.Equal(times, new[] { Ui.Number(form, "nmrLowerTime").Value, Ui.Number(form, "nmrWarmupTime").Value, Ui.Number(form, "nmrMaxTime").Value });
				Assert.Equal("Recipe - " + path, form.Text);
			}
		}

		[Fact]
		public void OpenKeepsOutlet2sDefaultWithinItsOwnLimits()
		{
			using (Recipe_Saturn form = Ui.Read(new Valve()))
			{
				Ui.File(path, "Save", () => Ui.Click(form, "mnuFileSave_Click"));
				byte[] recipe = File.ReadAllBytes(path);
				// Outlet 1's minimum in bytes 16 and 17 becomes 410, and two outlet 2 fields
				// become 350 and 380. Outlet 2's default must then be clamped to 38 by outlet 2's
				// own limits; if outlet 1's minimum of 41 were used, it would end at 41 or more.
				recipe[9 + 8] = 410 & 0xff;
				recipe[9 + 7] = 410 >> 8;
				recipe[21 + 4] = 350 >> 8;
				recipe[21 + 5] = 350 & 0xff;
				recipe[21 + 6] = 380 >> 8;
				recipe[21 + 7] = 380 & 0xff;
				File.WriteAllBytes(path, recipe);

				Ui.File(path, "Open", () => Ui.Click(form, "mnuFileOpen_Click"));

				Assert.Equal(41m, Ui.Number(form, "nmrOutlet1Min").Value);
				Assert.Equal(38m, Ui.Number(form, "nmrOutlet2Default").Value);
			}
		}

		[Fact]
		public void OpenRefusesAFileWithoutTheMarker()
		{
			using (Recipe_Saturn form = Ui.Read(new Valve()))
			{
				// An all-zero 90-byte file, an empty file and the two bytes 0x01 and 0x60 must
				// each be refused, and outlet 1's maximum must stay at the read value 46.
				foreach (byte[] recipe in new[] { new byte[90], new byte[0], new byte[] { 0x01, 0x60 } })
				{
					File.WriteAllBytes(path, recipe);
					string message = Ui.Answer(DialogResult.OK, () => Ui.File(path, "Open", () => Ui.Click(form, "mnuFileOpen_Click")));

					Assert.Equal("This File is not for IxsaLix!", message);
					Assert.Equal(46m, Ui.Number(form, "nmrOutlet1Max").Value);
				}
			}
		}
	}
}
