/*
 * Checks the rules the main window keeps between its number boxes: an outlet's maximum, minimum
 * and default stay in order, flow times and the wait have floors, and the disinfection
 * temperatures and times stay within their spans.
 */
using Xunit;

namespace IxsaLix.Tests
{
	public class EditRulesTests
	{
		[Fact]
		public void OutletLimitsKeepMaxMinAndDefaultInOrderAfterARead()
		{
			using (Recipe_Saturn form = Ui.Read(new Valve()))
			{
				foreach (string outlet in new[] { "nmrOutlet1", "nmrOutlet2" })
				{
					// Starting from the read values 46, 38 and 41, a maximum of 39 ends up as 41
					// with the default at 39, and a minimum of 45 ends up as 38.
					Ui.Number(form, outlet + "Max").Value = 39;
					Assert.Equal(41m, Ui.Number(form, outlet + "Max").Value);
					Assert.Equal(39m, Ui.Number(form, outlet + "Default").Value);

					Ui.Number(form, outlet + "Min").Value = 45;
					Assert.Equal(38m, Ui.Number(form, outlet + "Min").Value);
					Assert.InRange(Ui.Number(form, outlet + "Default").Value, 38m, 41m);
				}
			}
		}

		[Fact]
		public void FlowTimeIsAtLeastFiveSecondsAndWaitAtLeastAnHour()
		{
			using (Recipe_Saturn form = new Recipe_Saturn(1234, 0))
			{
				foreach (string flow in new[] { "nmrFlow1", "nmrFlow2" })
				{
					Ui.Number(form, flow + "Mins").Value = 0;
					Ui.Number(form, flow + "Secs").Value = 2;
					Assert.Equal(5m, Ui.Number(form, flow + "Secs").Value);
				}

				Ui.Number(form, "nmrWaitDays").Value = 0;
				Ui.Number(form, "nmrWaitHours").Value = 0;
				Assert.Equal(1m, Ui.Number(form, "nmrWaitHours").Value);
			}
		}

		[Fact]
		public void DisinfectionKeepsItsTemperatureSpanAndTimeLimits()
		{
			using (Recipe_Saturn form = new Recipe_Saturn(1234, 0))
			{
				Ui.Get<System.Windows.Forms.ComboBox>(form, "cboType").SelectedIndex = 1;
				Ui.Number(form, "nmrLowerTemp").Value = 60;
				Ui.Number(form, "nmrUpperTemp").Value = 85;
				// With type 1, a lower temperature of 60 caps the upper at 80; with type 0,
				// raising the lower to 70 brings the upper to 70.
				Assert.Equal(80m, Ui.Number(form, "nmrUpperTemp").Value);

				Ui.Get<System.Windows.Forms.ComboBox>(form, "cboType").SelectedIndex = 0;
				Ui.Number(form, "nmrLowerTemp").Value = 70;
				Assert.Equal(70m, Ui.Number(form, "nmrUpperTemp").Value);

				Ui.Number(form, "nmrWarmupTime").Value = 2;
				Ui.Number(form, "nmrLowerTime").Value = 60;
				// With a warm-up of 2, a lower time of 60 ends up as 52 and the maximum reads 59;
				// setting the maximum to 10 is then refused, and it stays at 59.
				Assert.Equal(52m, Ui.Number(form, "nmrLowerTime").Value);
				Assert.Equal(59m, Ui.Number(form, "nmrMaxTime").Value);

				Ui.Number(form, "nmrMaxTime").Value = 10;
				Assert.Equal(59m, Ui.Number(form, "nmrMaxTime").Value);
			}
		}
	}
}
