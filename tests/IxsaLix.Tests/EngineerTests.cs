/*
 * Checks the engineer buttons of the main window after a read. Calibrate writes image byte 129,
 * and only when the change is confirmed. Commission writes the location and a date, and service
 * writes a date and the engineer number. During a big write, all three are refused and the valve
 * is left unchanged.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace IxsaLix.Tests
{
	public class EngineerTests
	{
		/// <summary>
		/// A date written by a button must fall within two minutes of now when it is read from the
		/// image at the given offset.
		/// </summary>
		static void AssertNow(byte[] image, int offset)
		{
			Assert.InRange((DateTime.Now - Valve.Date(image, offset)).TotalMinutes, 0, 2);
		}

		[Fact]
		public void CalibrateSetsTheNumberOnceConfirmed()
		{
			using (Valve valve = new Valve())
			using (Recipe_Saturn form = Ui.Read())
			{
				Ui.Number(form, "nmrCalibration").Value = 77;
				Ui.Answer(DialogResult.Cancel, () => Ui.Click(form, "btnCalibrate_Click"));
				Assert.Equal(42, valve.Read()[129]);

				string message = Ui.Answer(DialogResult.OK, () => Ui.Click(form, "btnCalibrate_Click"));
				Assert.Equal("Set the valve's calibration number to 77?", message);
				Assert.Equal(77, valve.Read()[129]);
			}
		}

		[Fact]
		public void CommissionWritesTheLocationAndDate()
		{
			using (Valve valve = new Valve())
			using (Recipe_Saturn form = Ui.Read())
			{
				Ui.Get<TextBox>(form, "txtLocation").Text = "Bay 9";
				Ui.Answer(DialogResult.OK, () => Ui.Click(form, "btnCommission_Click"));

				byte[] image = valve.Read();
				// The location fills a 16-byte field starting at byte 109 and is padded with zero
				// bytes: Bay 9 takes 5 characters, followed by 11 zeros.
				Assert.Equal("Bay 9" + new string('\0', 11), Encoding.ASCII.GetString(image, 109, 16));
				AssertNow(image, 125);
				Assert.StartsWith(DateTime.Now.ToShortDateString() + " at ", Ui.Get<Label>(form, "lblCommissioner").Text);
			}
		}

		[Fact]
		public void ServiceWritesTheDateAndEngineer()
		{
			using (Valve valve = new Valve())
			using (Recipe_Saturn form = Ui.Read())
			{
				Ui.Answer(DialogResult.OK, () => Ui.Click(form, "btnService_Click"));

				byte[] image = valve.Read();
				AssertNow(image, 130);
				// The engineer number is big-endian in bytes 134 and 135.
				Assert.Equal(1234, (image[134] << 8) + image[135]);
				Assert.StartsWith("1234 on ", Ui.Get<Label>(form, "lblServicer").Text);
			}
		}

		[Fact]
		public void EngineerWritesAreRefusedDuringABigWrite()
		{
			byte[] titan = Valve.Image();
			titan[0] = 0x01;
			titan[2] = 2;
			using (Valve valve = new Valve(titan))
			using (Recipe_Saturn form = Ui.Read())
			{
				string warning = "The valve is busy with a big write. Try again when it has finished.";
				Assert.Equal(warning, Ui.Answer(DialogResult.OK, () => Ui.Click(form, "btnCalibrate_Click")));
				Assert.Equal(warning, Ui.Answer(DialogResult.OK, () => Ui.Click(form, "btnCommission_Click")));
				Assert.Equal(warning, Ui.Answer(DialogResult.OK, () => Ui.Click(form, "btnService_Click")));
				// The whole image must still equal the one the Valve started with, which proves
				// that none of the refused buttons wrote anything.
				Assert.Equal(titan, valve.Read());
			}
		}
	}
}
