/*
 * Checks how reading a valve fills the main window: the outlet, flush, wait and flow values, which
 * outlet panels show for each value of image byte 4, the refusal of a valve from another family,
 * the valve's error text, and Fail when no valve answers.
 */
using System.Windows.Forms;
using Xunit;

namespace IxsaLix.Tests
{
	public class ReadTests
	{
		[Fact]
		public void ReadFillsThePanelsOfAShowerValve()
		{
			using (new Valve())
			using (Recipe_Saturn form = Ui.Read())
			{
				Assert.Equal(46m, Ui.Number(form, "nmrOutlet1Max").Value);
				Assert.Equal(38m, Ui.Number(form, "nmrOutlet1Min").Value);
				Assert.Equal(41m, Ui.Number(form, "nmrOutlet1Default").Value);
				Assert.Equal(60m, Ui.Number(form, "nmrFlushTemp").Value);
				Assert.Equal(1m, Ui.Number(form, "nmrWaitDays").Value);
				Assert.Equal(2m, Ui.Number(form, "nmrWaitHours").Value);
				Assert.Equal(5m, Ui.Number(form, "nmrLowerTime").Value);
				Assert.Equal(1m, Ui.Number(form, "nmrFlow1Mins").Value);
				Assert.Equal(30m, Ui.Number(form, "nmrFlow1Secs").Value);
				Assert.True(Ui.Get<CheckBox>(form, "chkValveDisinfect").Checked);
				Assert.Equal("Ward 3 Shower", Ui.Get<TextBox>(form, "txtLocation").Text);
				Assert.Equal("123456", Ui.Get<Label>(form, "lblSerial").Text);
				Assert.Equal("1234", Ui.Get<Label>(form, "lblValveOn").Text);
				Assert.Contains("Shower", Ui.Get<Label>(form, "lblValveType").Text);
				Assert.True(Ui.Get<Panel>(form, "pnlShower").Visible);
				Assert.False(Ui.Get<Panel>(form, "pnlBath").Visible);
				Assert.True(Ui.Get<Panel>(form, "pnlValveLog").Visible);
			}
		}

		[Fact]
		public void ReadShowsAWaitOfWholeDaysAndKeepsAnExponentialCurveOnAFurtherRead()
		{
			byte[] image = Valve.Image();
			// Bytes 5 and 6 hold the wait in big-endian order: 1440 is written as 5 and 160, and
			// it is shown as 1 day and 0 hours, so the value counts minutes.
			image[5] = 1440 >> 8;
			image[6] = 1440 & 0xff;
			// Bytes 70, 73 and 79 are changed for the curve named in the test; after a second
			// read, a lower temperature of 62 must still leave the upper at 70.
			image[70] = 0x81;
			image[73] = 70;
			image[70 + 9] = image[70 + 8];
			// As at the program's start, the window opens with no valve data and a wait of 0 days.
			Comms.volatileValveData = new byte[10];
			using (new Valve(image))
			using (Recipe_Saturn form = Ui.Read())
			{
				Assert.Equal(1m, Ui.Number(form, "nmrWaitDays").Value);
				Assert.Equal(0m, Ui.Number(form, "nmrWaitHours").Value);

				Ui.Click(form, "btnRead_Click");
				Ui.Number(form, "nmrLowerTemp").Value = 62;
				Assert.Equal(70m, Ui.Number(form, "nmrUpperTemp").Value);
			}
		}

		[Fact]
		public void ReadShowsTheOutletPanelsOfBathAndBsmValves()
		{
			byte[] image = Valve.Image();
			// Byte 4 selects the outlet panels: 1 shows only pnlBath, with outlet 2 filled, and 3
			// shows both panels, with pnlBath moved to x 261.
			image[4] = 1;
			using (new Valve(image))
			using (Recipe_Saturn form = Ui.Read())
			{
				Assert.True(Ui.Get<Panel>(form, "pnlBath").Visible);
				Assert.False(Ui.Get<Panel>(form, "pnlShower").Visible);
				Assert.Equal(46m, Ui.Number(form, "nmrOutlet2Max").Value);
				Assert.Equal(41m, Ui.Number(form, "nmrOutlet2Default").Value);
			}

			image[4] = 3;
			using (new Valve(image))
			using (Recipe_Saturn form = Ui.Read())
			{
				Assert.True(Ui.Get<Panel>(form, "pnlBath").Visible);
				Assert.True(Ui.Get<Panel>(form, "pnlShower").Visible);
				Assert.Equal(261, Ui.Get<Panel>(form, "pnlBath").Left);
			}
		}

		[Fact]
		public void ReadRefusesAValveOfAnotherFamily()
		{
			byte[] image = Valve.Image();
			// Setting byte 22 (written as 13 + 9) to 12 makes the read refuse the valve as
			// belonging to another family.
			image[13 + 9] = 12;
			using (new Valve(image))
			{
				string message = null;
				using (Recipe_Saturn form = new Recipe_Saturn(1234, 0))
				{
					message = Ui.Answer(DialogResult.OK, () => Ui.Click(form, "btnRead_Click"));
				}
				Assert.Equal("This Valve is not a IxsaLix!", message);
			}
		}

		[Fact]
		public void ReadShowsTheValvesErrorText()
		{
			byte[] image = Valve.Image();
			// With bytes 0 and 1 set to 0x80 and 3, the read shows the error label with the text
			// asserted below.
			image[0] = 0x80;
			image[1] = 3;
			using (new Valve(image))
			using (Recipe_Saturn form = Ui.Read())
			{
				Label reason = Ui.Get<Label>(form, "lblErrorReason");
				Assert.True(reason.Visible);
				Assert.Equal("The Valve has an Error. Temperature sensor 1 fault.", reason.Text);
			}
		}

		[Fact]
		public void ReadAndWriteShowFailWhenNoValveAnswers()
		{
			// No Valve is in scope here, so both the read and the write report Fail in txtStatus.
			using (Recipe_Saturn form = new Recipe_Saturn(1234, 0))
			{
				Ui.Click(form, "btnRead_Click");
				Assert.Equal("Fail", Ui.Get<TextBox>(form, "txtStatus").Text);

				Ui.Number(form, "nmrOutlet1Max").Value = 45;
				Ui.Click(form, "btnWrite_Click");
				Assert.Equal("Fail", Ui.Get<TextBox>(form, "txtStatus").Text);
			}
		}
	}
}
