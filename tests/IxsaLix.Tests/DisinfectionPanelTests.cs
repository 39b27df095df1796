/*
 * Exercises the disinfection controls of the main window and, through the internal helpers, of the
 * Disinfection window as well: arming, the light changing from green to red, triggering, the log
 * and clearing. Countdowns never run on the clock; timer1 is switched off and its tick handler is
 * called directly. The helpers expect a Valve in scope and a form that has already been read.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace IxsaLix.Tests
{
	/// <summary>
	/// The disinfection panel of the main window; its countdowns are advanced a tick at a time.
	/// </summary>
	public class DisinfectionPanelTests
	{
		/// <summary>
		/// The form's own timer is disabled first, so that only these explicit calls advance the
		/// countdowns, one tick per call.
		/// </summary>
		static void Tick(Form form, int ticks)
		{
			Ui.Get<Timer>(form, "timer1").Enabled = false;
			for (int i = 0; i < ticks; i++)
			{
				Ui.Click(form, "timer1_Tick");
			}
		}

		/// <summary>
		/// Arms, waits for the green light, triggers and lets the disinfection run out.
		/// </summary>
		internal static void Disinfect(Form form)
		{
			// Three ticks after arming bring the green light, and nine ticks after the trigger end
			// the run; callers check the finished state right after this.
			Ui.Click(form, "btnArm_Click");
			Tick(form, 3);
			Assert.Equal(Color.Green, Ui.Get<TextBox>(form, "txtLight").BackColor);
			Assert.True(Ui.Get<Button>(form, "btnTrigger").Enabled);
			Ui.Click(form, "btnTrigger_Click");
			Assert.Equal(Color.Red, Ui.Get<TextBox>(form, "txtLight").BackColor);
			Tick(form, 9);
		}

		/// <summary>
		/// The last-disinfection labels show the date and engineer that the trigger gave the valve.
		/// </summary>
		internal static void AssertLastDisinfection(Form form, byte[] image)
		{
			// The date at image offset 136 must be within two minutes of now, because the trigger
			// has just written it.
			DateTime date = Valve.Date(image, 136);
			Assert.InRange((DateTime.Now - date).TotalMinutes, 0, 2);
			Assert.True(Ui.Get<Label>(form, "lblDisinfectedWhen").Visible);
			Assert.True(Ui.Get<Label>(form, "lblDisinfector").Visible);
			Assert.Equal(date.ToShortDateString() + " at " + date.ToShortTimeString(), Ui.Get<Label>(form, "lblDisinfectedWhen").Text);
			// 1234 is the engineer number passed to the forms' constructors in these tests.
			Assert.Equal("1234", Ui.Get<Label>(form, "lblDisinfector").Text);
		}

		/// <summary>
		/// Arms a TITAN valve and aborts while the light is still green, so the valve refuses the
		/// trigger; the log still shows the last disinfection that the valve holds.
		/// </summary>
		internal static void TriggerAfterAbort(Form form)
		{
			Ui.Click(form, "btnArm_Click");
			Tick(form, 3);
			// Clearing while the light is green aborts the arming, so the next trigger must be
			// refused.
			Ui.Click(form, "btnClear_Click");
			Assert.Equal("Disinfection is not enabled on this valve.", Ui.Answer(DialogResult.OK, () => Ui.Click(form, "btnTrigger_Click")));
			Ui.Click(form, "btnLog_Click");
			// The expected text comes from the unchanged default image, because the refused
			// trigger wrote nothing.
			DateTime date = Valve.Date(Valve.Image(), 136);
			Assert.Equal(date.ToShortDateString() + " at " + date.ToShortTimeString(), Ui.Get<Label>(form, "lblDisinfectedWhen").Text);
		}

		[Fact]
		public void ArmAndTriggerRecordADisinfection()
		{
			using (Valve valve = new Valve())
			using (Recipe_Saturn form = Ui.Read())
			{
				Disinfect(form);

				Assert.Equal("Disinfection finished. Read log shows it.", Ui.Get<Label>(form, "lblHint").Text);
				byte[] image = valve.Read();
				Assert.InRange((DateTime.Now - Valve.Date(image, 136)).TotalMinutes, 0, 2);
				// The engineer number is big-endian in bytes 140 and 141: 1234 is 0x04D2, so byte
				// 140 holds 4 and byte 141 holds 210.
				Assert.Equal(1234, (image[140] << 8) + image[141]);
				Assert.Equal(0, image[13 + 25]);
			}
		}

		[Fact]
		public void ArmIsRefusedBeforeAReadAndWhenDisinfectionIsOff()
		{
			// Ten zero bytes of volatileValveData put the form into its state before any read, so
			// arming must ask for a read first.
			Comms.volatileValveData = new byte[10];
			using (Recipe_Saturn form = new Recipe_Saturn(1234, 0))
			{
				Assert.Equal("Please Read the Valve before trying to Disinfect!", Ui.Answer(DialogResult.OK, () => Ui.Click(form, "btnArm_Click")));
			}

			byte[] image = Valve.Image();
			// With byte 3 set to 0x20, arming is refused and the timer stays off.
			image[3] = 0x20;
			using (new Valve(image))
			using (Recipe_Saturn form = Ui.Read())
			{
				Assert.Equal("Disinfection is not enabled on this valve.", Ui.Answer(DialogResult.OK, () => Ui.Click(form, "btnArm_Click")));
				Assert.False(Ui.Get<Timer>(form, "timer1").Enabled);
			}
		}

		[Fact]
		public void LogListsTheDisinfectionsOfASaturnValveAndClearEmptiesIt()
		{
			using (Valve valve = new Valve())
			using (Recipe_Saturn form = Ui.Read())
			{
				Disinfect(form);
				object[] lines = null;
				string serial = null;
				// The delegate copies the DisinfectLog window's serial label and list items into
				// locals and then closes that window; the asserts below use those copies.
				Ui.Modal("DisinfectLog", delegate (Form log)
				{
					serial = Ui.Get<Label>(log, "lblSerial").Text;
					lines = new object[Ui.Get<ListBox>(log, "lstLog").Items.Count];
					Ui.Get<ListBox>(log, "lstLog").Items.CopyTo(lines, 0);
					log.Close();
				}, () => Ui.Click(form, "btnLog_Click"));
				Assert.Equal("Serial no. 123456", serial);
				Assert.Single(lines);
				Assert.EndsWith(", Engineer 1234", (string)lines[0]);

				// After a successful Clear, a further log read reports Fail in txtSending.
				Ui.Click(form, "btnClear_Click");
				Assert.Equal("OK", Ui.Get<TextBox>(form, "txtSending").Text);
				Ui.Click(form, "btnLog_Click");
				Assert.Equal("Fail", Ui.Get<TextBox>(form, "txtSending").Text);
			}
		}

		[Fact]
		public void LogShowsTheLastDisinfectionOfATitanValveAndClearClearsItsStatus()
		{
			byte[] image = Valve.Image();
			image[2] = 2;
			using (Valve valve = new Valve(image))
			using (Recipe_Saturn form = Ui.Read())
			{
				TriggerAfterAbort(form);
				Ui.Click(form, "btnLog_Click");
				Assert.Equal("OK", Ui.Get<TextBox>(form, "txtSending").Text);
				Assert.Equal("1234", Ui.Get<Label>(form, "lblDisinfector").Text);
				Assert.Equal(new DateTime(2024, 6, 5, 9, 0, 0).ToShortDateString() + " at " + new DateTime(2024, 6, 5, 9, 0, 0).ToShortTimeString(), Ui.Get<Label>(form, "lblDisinfectedWhen").Text);

				Disinfect(form);
				Ui.Click(form, "btnLog_Click");
				AssertLastDisinfection(form, valve.Read());

				// txtSending is blanked first, so the OK that follows can only come from this
				// Clear.
				Ui.Get<TextBox>(form, "txtSending").Text = "";
				Ui.Click(form, "btnClear_Click");
				Assert.Equal("OK", Ui.Get<TextBox>(form, "txtSending").Text);
			}
		}
	}
}
