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
			{
				Recipe_Saturn form = new Recipe_Saturn(1234, 0);
				form.Show();
				Ui.Click(form, "btnRead_Click");

				Assert.Equal(46m, Ui.Get<NumericUpDown>(form, "nmrOutlet1Max").Value);
				Assert.Equal(38m, Ui.Get<NumericUpDown>(form, "nmrOutlet1Min").Value);
				Assert.Equal(41m, Ui.Get<NumericUpDown>(form, "nmrOutlet1Default").Value);
				Assert.Equal("Ward 3 Shower", Ui.Get<TextBox>(form, "txtLocation").Text);
				Assert.Equal("123456", Ui.Get<Label>(form, "lblSerial").Text);
				Assert.True(Ui.Get<Panel>(form, "pnlShower").Visible);
				Assert.False(Ui.Get<Panel>(form, "pnlBath").Visible);
				form.Dispose();
			}
		}
	}
}
