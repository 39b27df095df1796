/*
 * Reads and writes one calibration byte on the valve through Comms. The constructor loads the
 * cached Comms.calibration; Read replaces it with the first byte fetched, and Write, after a
 * confirmation dialog, sends a SET_CALIBRATION frame and updates the cache on success. Editing the
 * box sets dirtyData, which the constructor and any successful read or write clear.
 */
using System;
using System.Data;
using System.Resources;
using System.Text;
using System.Windows.Forms;

namespace IxsaLix
{
	public partial class Algorithm : IxsaLix.ReadWrite
	{

		/// <summary>
		/// Model value for which Write only shows a warning, and sends nothing, when bit 0 of
		/// valvePrimaryData[0] is set.
		/// </summary>
		const byte TITAN = 2;
		private byte[] CalNumber;

		private ResourceManager LocRM = new System.Resources.ResourceManager("IxsaLix.WinFormStrings", typeof(Algorithm).Assembly);

		public Algorithm()
		{
			InitializeComponent();

			lblHeading.Text = LocRM.GetString("strValveCal");
			lblCalibrationNo.Text = LocRM.GetString("strCalNo");

			btnRead.Text = LocRM.GetString("strRead");
			btnWrite.Text = LocRM.GetString("strWrite");

			nmrCalibration.Value = Convert.ToDecimal(Comms.calibration);
			// Setting Value above can raise ValueChanged and mark the data dirty, so the flag is
			// cleared after it.
			dirtyData = false;

			this.Text = Comms.strLocation;
		}

		private void btnRead_Click(object sender, EventArgs e)
		{
			txtSending.Text = LocRM.GetString("strReading");

			Comms comms = new Comms();

			CalNumber = comms.fetchData(0x00, 21);

			if (Comms.getSuccess() == false)
			{
				this.txtSending.Text = LocRM.GetString("strFail");
			}
			else
			{
				nmrCalibration.Value = Convert.ToDecimal(CalNumber[0]);
				dirtyData = false;
				this.txtSending.Text = "OK";
			}
		}

		private void btnWrite_Click_1(object sender, EventArgs e)
		{
			if((Comms.valveModel == TITAN) && ((Comms.valvePrimaryData[0] & 0x01) == 0x01))
			{
				MessageBox.Show(LocRM.GetString("strBigWriteWarning"), "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
			}
			else
			{

				DialogResult result = MessageBox.Show(LocRM.GetString("strCalMess") + nmrCalibration.Value + LocRM.GetString("strCalMess2"), LocRM.GetString("strCalTitle"), MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
				if (result == DialogResult.OK)
				{
					txtSending.Text = LocRM.GetString("strWriting");
					byte[] data = new byte[40];
					data[0] = 0x00; data[1] = (byte)Commands.SET_CALIBRATION; data[2] = 0x01;
					// The box's range of 0 to 255 keeps Convert.ToByte from overflowing.
					data[3] = Convert.ToByte(nmrCalibration.Value);

					Comms comms = new Comms();
					if (comms.sendData(data))
					{
						txtSending.Text = "OK";
						// Caching the sent byte lets the next Algorithm form open with it.
						Comms.calibration = data[3];
						dirtyData = false;
					}
					else
					{
						txtSending.Text = LocRM.GetString("strFail");
					}
				}
			}
		}

		private void nmrCalibration_ValueChanged(object sender, EventArgs e)
		{
			dirtyData = true;
		}





	}
}
