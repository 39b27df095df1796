/*
 * Drives the Algorithm window's read and write handlers against a Valve, checking the calibration
 * number on screen and in the valve image, the status text in txtSending, and the refusal to write
 * during a big write.
 */
using System.Windows.Forms;
using Xunit;

namespace IxsaLix.Tests
{
	public class AlgorithmTests
	{
		[Fact]
		public void ReadShowsTheCalibrationNumber()
		{
			using (new Valve())
			using (Algorithm window = new Algorithm())
			{
				Ui.Click(window, "btnRead_Click");
				// The read shows 42, the value the default image holds at byte 129, as the write
				// checks below confirm by reading that byte back.
				Assert.Equal(42m, Ui.Number(window, "nmrCalibration").Value);
				Assert.Equal("OK", Ui.Get<TextBox>(window, "txtSending").Text);
			}
			// Once the Valve has been disposed, a new window's read reports Fail.
			using (Algorithm window = new Algorithm())
			{
				Ui.Click(window, "btnRead_Click");
				Assert.Equal("Fail", Ui.Get<TextBox>(window, "txtSending").Text);
			}
		}

		[Fact]
		public void WriteSetsTheCalibrationNumberOnceConfirmed()
		{
			using (Valve valve = new Valve())
			using (Algorithm window = new Algorithm())
			{
				Ui.Number(window, "nmrCalibration").Value = 99;
				Ui.Answer(DialogResult.Cancel, () => Ui.Click(window, "btnWrite_Click_1"));
				Assert.Equal(42, valve.Read()[129]);

				// Only the confirmed write changes byte 129, and afterwards the window's dirtyData
				// flag is false.
				Assert.Equal("Set the valve's calibration number to 99?", Ui.Answer(DialogResult.OK, () => Ui.Click(window, "btnWrite_Click_1")));
				Assert.Equal(99, valve.Read()[129]);
				Assert.False(Ui.Get<bool>(window, "dirtyData"));
			}
		}

		[Fact]
		public void WriteIsRefusedOnATitanValveDuringABigWrite()
		{
			// The default image is changed at bytes 0 and 2; with these changes the write must be
			// refused with the busy message, and byte 129 must stay at 42.
			byte[] titan = Valve.Image();
			titan[0] = 0x01;
			titan[2] = 2;
			using (Valve valve = new Valve(titan))
			using (Algorithm window = new Algorithm())
			{
				valve.Read();
				Ui.Number(window, "nmrCalibration").Value = 99;
				Assert.Equal("The valve is busy with a big write. Try again when it has finished.", Ui.Answer(DialogResult.OK, () => Ui.Click(window, "btnWrite_Click_1")));
				Assert.Equal(42, valve.Read()[129]);
			}
		}
	}
}
