/*
 * Runs a valve disinfection, sending command frames through Comms. Arm checks that the valve
 * allows disinfection, sends DISINFECT_FLAG and starts timer1, which counts the shared field time
 * down once a second, turning the light green and enabling Trigger partway down. Trigger sends
 * TRIGGER with a compact time and the user ID, turns the light red and counts again from
 * DISINFECT_TIME. Model 1 uses btnLog and btnClear for a disinfection log; other models use them
 * for the last disinfection, shown from the date and ID cached in Comms.
 */
using System;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Text;
using System.Windows.Forms;

namespace IxsaLix
{
	public partial class Disinfection : System.Windows.Forms.Form
	{
		byte[] valveData = new byte[20];

		/// <summary>
		/// Counts are in timer1 ticks of ONE_SECOND: arming counts down from ARM_TIME, Trigger
		/// becomes usable when the count hits TRIGGER_ENABLE_TIME, and a triggered run counts from
		/// DISINFECT_TIME to zero.
		/// </summary>
		private const int ARM_TIME = 25;
		private const int TRIGGER_ENABLE_TIME = 22;
		private const int DISINFECT_TIME = 9;
		private const int ONE_SECOND = 1000;
		private const int BLOCK_TIME = 3;

		private int userID;
		private int serialNo;

		private DateTime date;

		private int time;
		private int block;

		private ResourceManager LocRM = new System.Resources.ResourceManager("IxsaLix.WinFormStrings", typeof(Disinfection).Assembly);

		public Disinfection()
		{
			InitializeComponent();
		}

		public Disinfection(int user)
		{
			InitializeComponent();

			userID = user;
			valveData = Comms.permanentData;
			// Big-endian: bytes 00 01 02 03 give 0x00010203, which is 66051.
			serialNo = (valveData[0] << 24) + (valveData[1] << 16) + (valveData[2] << 8) + valveData[3];

			timer1.Interval = ONE_SECOND;
			timer2.Interval = ONE_SECOND;
			lblHeading.Text = LocRM.GetString("strValveDisinfect");
			btnArm.Text = LocRM.GetString("strArm");
			btnTrigger.Text = LocRM.GetString("strTrigger");

			btnTrigger.Enabled = false;

			// set up text
			if (Comms.valveModel == 1)
			{
				btnClear.Text = LocRM.GetString("strClearLog");
				btnLog.Text = LocRM.GetString("strReadLog");

				lblLastDisinfection.Visible  = false;
				lblBy.Visible = false;
				lblDisinfectedWhen.Visible = false;
				lblDisinfector.Visible = false;
			}
			else
			{
				// Other models show the cached last disinfection at once and reuse btnClear and
				// btnLog under other captions; the click handlers branch on the model.
				writeDisinfectData();
				btnClear.Text = LocRM.GetString("strAbort");
				btnLog.Text = LocRM.GetString("strCoolDown");
			}

			// take note of valve location
			this.Text = Comms.strLocation;
		}

		private void btnArm_Click(object sender, EventArgs e)
		{
			bool disinfectEnabled = false;

			// Disinfection is allowed only when bit 0x40 is set, read from valveConfig for model 1
			// and from valveSetup for other models.
			if (Comms.valveModel == 1)
			{
				if ((Comms.valveConfig[0] & 0x40) == 0x40)
				{
					disinfectEnabled = true;
				}
			}
			else
			{
				if ((Comms.valveSetup[0] & 0x40) == 0x40)
				{
					disinfectEnabled = true;
				}

			}

			if (disinfectEnabled)
			{
				// remove the disinfection date details since we are about to do peform another disinfection
				lblLastDisinfection.Visible = false;
				lblBy.Visible = false;
				lblDisinfectedWhen.Visible = false;
				lblDisinfector.Visible = false;

				txtSending.Text = LocRM.GetString("strArming");
				byte[] data = new byte[40];
				data[0] = 0x00; data[1] = (byte)Commands.DISINFECT_FLAG; data[2] = 0x00;
				Comms comms = new Comms();

				// Only a successful send starts the countdown; a failure shows the same
				// not-enabled message as a disabled valve.
				if (comms.sendData(data))
				{
					time = ARM_TIME;
					block = BLOCK_TIME;
					timer1.Enabled = true;
				}
				else
				{
					MessageBox.Show(LocRM.GetString("strDisinfectNotEnable"));
					txtSending.Text = "";
				}
			}
			else
			{
				MessageBox.Show(LocRM.GetString("strDisinfectNotEnable"));
			}
		}

		private void timer1_Tick(object sender, EventArgs e)
		{
			// The count is shown only while the box has text; it is blanked at the green point and
			// refilled by Trigger.
			if (txtTimer.Text != "")
			{
				txtTimer.Text = time.ToString();
			}

			time--;
			// Reaching zero ends either countdown: timer1 stops, the light goes back to the window
			// colour and the log and clear buttons are re-enabled.
			if (time <= 0)
			{
				timer1.Enabled = false;
				txtLight.BackColor = SystemColors.Window;
				txtTimer.Visible = false;
				lblHint.Text = LocRM.GetString("strDisHintTitan");
				btnClear.Enabled = true;
				btnLog.Enabled = true;
			}
			// Checked after the decrement, so from ARM_TIME 25 the third tick gives 22; a
			// triggered run starting at 9 never meets this test.
			if (time == TRIGGER_ENABLE_TIME)
			{
				txtLight.BackColor = Color.Green;
				txtSending.Text = "O.K.";
				txtTimer.Text = "";
				btnTrigger.Enabled = true;
			}
		}

		private void btnTrigger_Click(object sender, EventArgs e)
		{
			// Presses count only while the light is green, from the green point until zero, and
			// not once a trigger has turned it red.
			if (txtLight.BackColor == Color.Green)
			{
				byte[] data = new byte[40];
				byte[] compactDate;
				if (Comms.valveModel == 1)
				{
					btnLog.Enabled = false;
					btnClear.Enabled = false;
				}
				txtSending.Text = LocRM.GetString("strTriggering");
				data[0] = 0x08; data[1] = (byte)Commands.TRIGGER; data[2] = 0x00;
				// The four-byte compact time goes to bytes 3 to 6 and the user ID, big-endian, to
				// bytes 7 and 8. Once the valve takes them, both are also cached in Comms so
				// writeDisinfectData shows this run.
				compactDate = Utility.compactTime();
				Array.Copy(compactDate, 0, data, 3, 4);
				data[7] = (byte)(userID>>8);
				data[8] = (byte)(userID & 0xff);

				Comms comms = new Comms();

				if (comms.sendData(data))
				{
					Array.Copy(compactDate, 0, Comms.disinfectDate, 0, 4);
					Array.Copy(data, 7, Comms.disinfectID, 0, 2);
					txtLight.BackColor = Color.Red;
					timer1.Enabled = true;
					txtTimer.Visible = true;
					this.Update();
					time = DISINFECT_TIME;
					txtTimer.Text = time.ToString();
					if (Comms.valveModel == 1)
					{
						lblHint.Text = LocRM.GetString("strWarnText");
					}
					else
					{
						lblHint.Text = LocRM.GetString("strWarnTextTitan");
					}

					lblHint.Visible = true;
					txtSending.Text = "OK";
				}
				else
				{
					// Dropping the green colour makes further Trigger clicks do nothing until Arm
					// runs a new countdown.
					txtLight.BackColor = SystemColors.Window;
					MessageBox.Show(LocRM.GetString("strDisinfectNotEnable"));
					txtSending.Text = LocRM.GetString("strFail");
				}
			}

		}

		private void btnLog_Click(object sender, EventArgs e)
		{
			Comms comms = new Comms();
			byte[] rxData;
			DisinfectLog disinfectLog;

			if (Comms.valveModel == 1)
			{
				txtSending.Text = LocRM.GetString("strReading");
				rxData = comms.fetchData((byte)Commands.READ_DISINFECTION_LOG, 73);
				// Failure is judged by a zero first byte of the reply rather than by
				// Comms.getSuccess.
				if (rxData[0] == 0)
				{
					txtSending.Text = LocRM.GetString("strFail");
				}
				else
				{
					txtSending.Text = "OK";
					disinfectLog = new DisinfectLog(rxData, serialNo);
					disinfectLog.ShowDialog();
				}
			}
			else
			{
				// Other models send READ_LAST_DISINFECTION and then show the last disinfection
				// details again.
				byte[] data;

					data = new byte[40];
					data[0] = 0x00; data[1] = (byte)Commands.READ_LAST_DISINFECTION; data[2] = 0x00;

					if (comms.sendData(data))
					{

						txtSending.Text = "OK";
					}
					else
					{
						txtSending.Text = LocRM.GetString("strFail");
					}
					// The labels are redisplayed from the Comms cache whatever the send result,
					// and Trigger is disabled so another run needs Arm.
					lblLastDisinfection.Visible = true;
					lblBy.Visible = true;
					lblDisinfectedWhen.Visible = true;
					lblDisinfector.Visible = true;
					lblHint.Visible = false;
					btnTrigger.Enabled = false;

					writeDisinfectData();

			}

		}

		private void btnClear_Click(object sender, EventArgs e)
		{
			Comms comms = new Comms();
			byte[] data;

			if (Comms.valveModel == 1)
			{
				txtSending.Text = LocRM.GetString("strClearing");
				data = new byte[40];
				data[0] = 0x00; data[1] = (byte)Commands.CLEAR_DISINFECTION_LOG; data[2] = 0x00;
				if (comms.sendData(data))
				{
					txtSending.Text = "OK";
				}
				else
				{
					txtSending.Text = LocRM.GetString("strFail");
				}
			}
			else
			{
				data = new byte[40];
				data[0] = 0x00; data[1] = (byte)Commands.CLEAR_DISINFECTION_STATUS; data[2] = 0x00;
				if (comms.sendData(data))
				{
					txtSending.Text = "OK";
				}
				else
				{
					txtSending.Text = LocRM.GetString("strFail");
				}

			}

		}

		private void timer2_Tick(object sender, EventArgs e)
		{
			if (block > 0)
			{
				block--;
			}
			else
			{
				timer2.Enabled = false;
			}
		}

		private void mnuQuit_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show("Exit application?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
			{
				Application.Exit();
			}
		}

		/// <summary>
		/// Decodes the four cached bytes: byte 0 is years after 2000, byte 1 the day, the high
		/// nibble of byte 2 the month, and its low nibble with byte 3 a 12-bit minute of the day;
		/// low nibble 0x2 and byte 3 0x0C give 524 minutes, so 8:44.
		/// </summary>
		private void writeDisinfectData()
		{
			bool valid = true;
			int yr;
			int mon;
			int day;
			int hr;
			int min;

			int mins;
			int disinfector;

			yr = Comms.disinfectDate[0] + 2000;
			day = Comms.disinfectDate[1];
			mon = (Comms.disinfectDate[2] & 0xf0) >> 4;
			mins = ((Comms.disinfectDate[2] & 0x0f) << 8) + Comms.disinfectDate[3];
			hr = mins / 60;
			min = mins % 60;

			try
			{
				// An out-of-range field, such as month 0 or 1440 minutes or more, makes DateTime
				// throw; the labels then keep their previous text.
				date = new DateTime(yr, mon, day, hr, min, 0);
			}
			catch
			{
				valid = false;
			}

			if (valid)
			{
				string dateStr = date.ToShortDateString();
				string timeStr = date.ToShortTimeString();
				disinfector = (Comms.disinfectID[0] << 8) + Comms.disinfectID[1];
				lblDisinfector.Text = disinfector.ToString();

				lblDisinfectedWhen.Text = dateStr + LocRM.GetString("strAt") + timeStr ;
			}
		}

		private void Disinfection_FormClosing(object sender, FormClosingEventArgs e)
		{
		}

		private void mnuExit_Click(object sender, EventArgs e)
		{
			// Setting DialogResult on a form shown with ShowDialog closes it and hands Abort to
			// the caller.
			DialogResult = DialogResult.Abort;
		}

		private void mnuDisinfect_Click(object sender, EventArgs e)
		{

		}
	}
}
