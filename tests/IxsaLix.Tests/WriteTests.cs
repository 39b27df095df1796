/*
 * These xUnit tests load a Recipe_Saturn form from a simulated Valve through the Ui helpers,
 * change its controls and invoke its write handler. They then inspect the valve's byte image
 * directly. Most tests dispose the form before reading the image, and one reads a fresh form to
 * confirm the values come back.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace IxsaLix.Tests
{
	public class WriteTests
	{
		/// <summary>
		/// Reads a big-endian 16-bit word from two bytes: 0x01 followed by 0xE0 gives 256 + 224 =
		/// 480.
		/// </summary>
		static int Word(byte[] data, int offset)
		{
			return (data[offset] << 8) + data[offset + 1];
		}

		[Fact]
		public void WriteSendsTheChangedRecordsAndAFreshReadShowsThem()
		{
			using (Valve valve = new Valve())
			{
				using (Recipe_Saturn form = Ui.Read())
				{
					Ui.Number(form, "nmrOutlet1Max").Value = 48;
					Ui.Number(form, "nmrFlushTemp").Value = 65;
					Ui.Number(form, "nmrFlow1Secs").Value = 45;
					Ui.Click(form, "btnWrite_Click");
				}

				// The asserted words are ten times the values entered: 48 is stored as 480 and 65
				// as 650.
				byte[] image = valve.Read();
				Assert.Equal(480, Word(image, 45 + 5));
				Assert.Equal(650, Word(image, 3 + 6));
				Assert.Equal(105, Word(image, 105));

				using (Recipe_Saturn form = Ui.Read())
				{
					Assert.Equal(48m, Ui.Number(form, "nmrOutlet1Max").Value);
					Assert.Equal(65m, Ui.Number(form, "nmrFlushTemp").Value);
					Assert.Equal(45m, Ui.Number(form, "nmrFlow1Secs").Value);
				}
			}
		}

		[Fact]
		public void WriteSendsAChangeOfOnlyTheOutlet1Default()
		{
			using (Valve valve = new Valve())
			{
				using (Recipe_Saturn form = Ui.Read())
				{
					Ui.Number(form, "nmrOutlet1Default").Value = 43;
					Ui.Click(form, "btnWrite_Click");
				}
				// Only one control changed, so this checks that a single edited record still gets
				// written.
				Assert.Equal(430, Word(valve.Read(), 45 + 9));
			}
		}

		[Fact]
		public void WriteTakesTheValveFlagsFromTheValvePanel()
		{
			using (Valve valve = new Valve())
			{
				using (Recipe_Saturn form = Ui.Read())
				{
					Ui.Get<CheckBox>(form, "chkValveDisinfect").Checked = false;
					Ui.Click(form, "btnWrite_Click");
				}
				byte[] image = valve.Read();
				// With disinfect unchecked, only 0x20 may remain set under the 0x60 mask.
				Assert.Equal(0x20, image[3] & 0x60);
				Assert.Equal(0x60, image[45 + 1]);
			}
		}

		[Fact]
		public void WriteRefusesAValveOfAnotherConfiguration()
		{
			// Changing byte 4 gives the second valve a different configuration from the one the
			// form was read from.
			byte[] bath = Valve.Image();
			bath[4] = 1;
			using (Recipe_Saturn form = Ui.Read(new Valve()))
			using (Valve valve = new Valve(bath))
			{
				Ui.Number(form, "nmrOutlet1Max").Value = 48;
				string message = Ui.Answer(DialogResult.OK, () => Ui.Click(form, "btnWrite_Click"));

				Assert.Equal("This Valve has the wrong Configuration!", message);
				// The word still holds 460, not 480, so nothing was written after the refusal.
				Assert.Equal(460, Word(valve.Read(), 45 + 5));
			}
		}

		[Fact]
		public void WriteWarnsAndSkipsTheDisinfectionRecordWhenItsLimitsFail()
		{
			using (Valve valve = new Valve())
			{
				using (Recipe_Saturn form = Ui.Read())
				{
					// A maximum time below the hold time, as the handler would never leave it.
					NumericUpDown maxTime = Ui.Number(form, "nmrMaxTime");
					maxTime.ValueChanged -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), form, "nmrMaxTime_ValueChanged");
					maxTime.Value = 4;
					Ui.Get<CheckBox>(form, "chkFlow").Checked = true;
					Ui.Number(form, "nmrFlow2Secs").Value = 20;

					string message = Ui.Answer(DialogResult.OK, () => Ui.Click(form, "btnWrite_Click"));
					Assert.Equal("Lower time must be less than Maximum time!", message);
				}
				byte[] image = valve.Read();
				// Bytes 70 and 74 keep values other than those entered, so the disinfection record
				// was skipped. Word 107 is still checked after the warning.
				Assert.Equal(0, image[70]);
				Assert.Equal(15, image[70 + 4]);
				Assert.Equal(80, Word(image, 107));
			}
		}

		[Fact]
		public void WriteReportsAFlowRecordTheValveRefuses()
		{
			using (Recipe_Saturn form = Ui.Read(new Valve()))
			using (RefusingValve valve = new RefusingValve())
			{
				Ui.Number(form, "nmrFlow1Secs").Value = 45;
				Ui.Click(form, "btnWrite_Click");

				Assert.Equal("Fail", Ui.Get<TextBox>(form, "txtStatus").Text);
				// The flow record's dirty flag stays set because the valve refused that record.
				Assert.True(Ui.Get<bool>(form, "dirtyDataFlow"));
			}
		}
	}
}
