using System;
using System.Resources;
using System.Windows.Forms;

namespace IxsaLix
{
	/// <summary>
	/// Lists a SATURN valve's disinfection log: byte 0 is the number of entries, then 6 bytes an
	/// entry, oldest first, each a compact date and the engineer ID, big-endian.
	/// </summary>
	public partial class DisinfectLog : Form
	{
		private const int ENTRY_LENGTH = 6;

		private ResourceManager LocRM = new System.Resources.ResourceManager("IxsaLix.WinFormStrings", typeof(DisinfectLog).Assembly);

		public DisinfectLog(byte[] log, int serialNo)
		{
			InitializeComponent();

			lblSerial.Text = LocRM.GetString("strSerial") + " " + serialNo;

			for (int entry = 0; entry < log[0]; entry++)
			{
				int i = 1 + entry * ENTRY_LENGTH;
				int mins = ((log[i + 2] & 0x0f) << 8) + log[i + 3];
				int engineer = (log[i + 4] << 8) + log[i + 5];
				DateTime date;

				try
				{
					// An out-of-range field, such as month 0, throws; the entry is then left out.
					date = new DateTime(log[i] + 2000, (log[i + 2] & 0xf0) >> 4, log[i + 1], mins / 60, mins % 60, 0);
				}
				catch
				{
					continue;
				}

				lstLog.Items.Add(date.ToShortDateString() + LocRM.GetString("strAt") + date.ToShortTimeString() + ", " + LocRM.GetString("strEngineer") + " " + engineer);
			}
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
