/*
 * Edits the settings of one valve. The arrays held by Comms are loaded into this form's fields.
 * refreshScreen decodes them into spinners, check boxes and the type combo. The edited values are
 * encoded back either into command frames (btnWrite_Click) or into a recipe file
 * (mnuFileSave_Click). Value-changed handlers keep linked controls in range and raise one dirty
 * flag per section, and writing sends only flagged sections, after the valve answers and its
 * configuration byte matches. A second path handles disinfection: arming sends a flag, timer1
 * counts seconds until the trigger is enabled, and triggering stores the time and user in Comms.
 */
using Microsoft.Win32;
using System;
using System.IO;
using System.Threading;
using System.Drawing;
using System.Windows.Forms;

namespace IxsaLix
{
    public partial class Recipe_Saturn : Form
    {
        #region Constants

        // Constants for Disinfection
        #region Disinfection
        private const int DUTCH_RULE = 1;
        /// <summary>
        /// Largest allowed gap between the upper and lower disinfection temperatures. checkData
        /// warns past it and the temperature handlers clamp to it; for example, lower 60 with upper
        /// 85 gives 25, so upper becomes 80.
        /// </summary>
        private const int MAX_SPAN = 20;
        private const int MAX_SPAN_F = 36; // Specific for Fahrenheit
        private const int MAX_F = 185;
        private const int MIN_F = 140;
        private const int DEFAULT_F = 158;
        /// <summary>
        /// Bounds that refreshScreen gives nmrLowerTemp and nmrUpperTemp, and the value both fall
        /// back to when decoding the disinfection block throws.
        /// </summary>
        private const int MAX_C = 85;
        private const int MIN_C = 60;
        private const int DEFAULT_C = 60;
        /// <summary>
        /// Fallback minutes for lower time, maximum time and warm-up, used only in refreshScreen's
        /// catch block.
        /// </summary>
        private const int DEFAULT_TIME = 5;
        private const int DEFAULT_MAX_TIME = 10;
        private const int DEFAULT_WARMUP_TIME = 2;
        private const int DEFAULT_MAX_C = 70;
        private const int DEFAULT_MAX_F = 158;
        #endregion

        // Constants for Control
        #region Control
        private const byte READ_VALVE = 1;
        private const byte COMPLETE = 0;
        private const byte SINGLE_POINT = 1;
        /// <summary>
        /// Bit 7 of Comms.valvePrimaryData[0]; when set, btnRead_Click takes the valve's error code
        /// from byte 1 of the same array.
        /// </summary>
        private const byte ERROR = 128;
        #endregion

        // Constants for Valve
        #region Valve
        private const byte SATURN = 1;
        private const byte TITAN = 2;
        /// <summary>
        /// Range that refreshScreen restores on both Default spinners before loading them. It
        /// matches the 30 to 50 range the designer gives every outlet spinner.
        /// </summary>
        private const byte MAX_TEMP = 50;
        private const byte MIN_TEMP = 30;
        /// <summary>
        /// SHOWER, ALL_OUTLETS, BODY_JETS and FLOW are the fixed payload bytes 3, 5, 6 and 7 of the
        /// outlet 1 frame. BATH is byte 3 of the outlet 2 frame.
        /// </summary>
        private const byte SHOWER = 2;
        private const byte ALL_OUTLETS = 0x1F;
        private const byte BODY_JETS = 1;
        private const byte FLOW = 3;
        /// <summary>
        /// Size of the shower block. In a recipe file it sits at offsets 9 to 20, right after the 8
        /// valve bytes.
        /// </summary>
        private const int OUTLET1_LENGTH = 12;
        private const byte BATH = 1;
        /// <summary>
        /// Size of the bath block, which sits at offsets 21 to 33 of a recipe file.
        /// </summary>
        private const int OUTLET2_LENGTH = 13;
        /// <summary>
        /// Valve IDs at or below this value are accepted by the read, write and arm paths. The same
        /// number is also passed to fetchData to fetch the valve configuration.
        /// </summary>
        private const int SENSE_VALVES = 11;
        /// <summary>
        /// Valve type code for the two-outlet layout. With it refreshScreen shows both the bath and
        /// shower panels, and btnWrite_Click sends both outlet frames.
        /// </summary>
        private const int BSM = 3;
        #endregion
        #endregion

        #region GUI layout

        /// <summary>
        /// Seconds counted by timer1 after arming. The trigger is enabled when the counter falls to
        /// TRIGGER_ENABLE_TIME, three ticks in, and stays usable until the count reaches 0, about
        /// 22 seconds later.
        /// </summary>
        private const int ARM_TIME = 25;
        private const int TRIGGER_ENABLE_TIME = 22;
        /// <summary>
        /// Countdown length in seconds shown in txtTimer after a successful trigger.
        /// </summary>
        private const int DISINFECT_TIME = 9;
        private const int ONE_SECOND = 1000;
        /// <summary>
        /// Start value of block, which timer2 counts down once per tick.
        /// </summary>
        private const int BLOCK_TIME = 3;
        /// <summary>
        /// Left edges of four panel columns, 246 pixels apart, and the tops of two rows.
        /// refreshScreen adds AutoScrollPosition to them.
        /// </summary>
        private const int PANEL_X0 = 15;
        private const int PANEL_X1 = 261;
        private const int PANEL_X2 = 507;
        private const int PANEL_X3 = 753;
        private const int PANEL_Y0 = 83;
        private const int PANEL_Y1 = 336;
        #endregion

        #region - Variables

        /// <summary>
        /// Volatile valve block. Byte 0 holds flags (0x20 duty flush, 0x40 disinfect), the low two
        /// bits of byte 1 hold the valve type, bytes 2–3 the wait time in minutes, bytes 4–5 the
        /// flush time and bytes 6–7 the flush temperature, all big-endian.
        /// </summary>
        byte[] valveData;
        /// <summary>
        /// Permanent data: bytes 0–3 serial number, 4–7 compact manufacture date, 8–9 model index
        /// and 10–11 firmware number.
        /// </summary>
        byte[] valveInfo;
        /// <summary>
        /// Shower outlet block: byte 1 flags, bytes 5–6 maximum, 7–8 minimum and 9–10 default
        /// temperature, and bit 0 of byte 11 full cold.
        /// </summary>
        byte[] showerData;
        /// <summary>
        /// Bath outlet block: byte 1 flags, bytes 2–3 maximum, 4–5 minimum and 6–7 default
        /// temperature, and bit 0 of byte 12 full cold.
        /// </summary>
        byte[] bathData;
        /// <summary>
        /// Flow times in seconds, big-endian: bytes 0–1 for outlet 1 and bytes 2–3 for outlet 2.
        /// </summary>
        byte[] interfaceData;
        /// <summary>
        /// Disinfection block. Byte 0 holds bit 0 exponential and bit 7 reduced flow, byte 1 the
        /// point count, bytes 2–5 the lower temperature, upper temperature, maximum time and
        /// warm-up, bytes 6–7 the scaled target, and the time table from byte 8.
        /// </summary>
        byte[] disinfectionConfig;
        /// <summary>
        /// Location characters, one byte each, ended by the first zero byte.
        /// </summary>
        byte[] location;
        byte[] commissionData;
        /// <summary>
        /// userID is sent as two big-endian bytes in service and trigger frames; serialNo is passed
        /// to DisinfectLog.
        /// </summary>
        int access, userID, serialNo;
        /// <summary>
        /// Registry key under the current user whose values are all deleted when the form closes.
        /// </summary>
        private string regPath = @"Software\Brivetia Jalbetor\Digital Programmer\Recent Files";
        string strLocation;
        /// <summary>
        /// Path of the last recipe opened or saved. The save dialog reuses it when it returns an
        /// empty file name.
        /// </summary>
        string path_save;
        string path_read;
        /// <summary>
        /// Indexed by the valve type code minus one in refreshScreen. With the two-bit mask used
        /// there, the index is 0 to 2.
        /// </summary>
        private string[] valveType = { "Bath", "Shower", "BSM", "Bidet", "Invalid Type", "Invalid Type", "Invalid Type", "Basin" };
        /// <summary>
        /// Valve type code, 0 to 3, set by refreshScreen. It chooses the panel layout and which
        /// outlet frames btnWrite_Click sends.
        /// </summary>
        int valveTypes;
        /// <summary>
        /// 1 for exponential and 0 for standard. The temperature handlers use it to decide whether
        /// upper follows lower.
        /// </summary>
        byte disinfectionType;
        byte flow;
        /// <summary>
        /// Copies of the disinfection temperatures. Exponential sizes its table from these, not
        /// from the spinners.
        /// </summary>
        byte tempLower, tempUpper;
        byte timeOut, warmUp, timeLower, timeUpper;
        /// <summary>
        /// Bytes 8 and 9 of the disinfection block, used by refreshScreen as divisors when
        /// rebuilding the lower and upper times.
        /// </summary>
        byte coeff_1, coeff_2;
        /// <summary>
        /// Set by Exponential or Standard, then read right away as the copy length and count byte.
        /// </summary>
        byte noDataPoints;
        /// <summary>
        /// Cleared at the start of each read and set from the valve's primary data when its error
        /// bit is on. refreshScreen shows a reason only when it is non-zero.
        /// </summary>
        byte valveErrorCode;
        /// <summary>
        /// target holds the disinfection time target before the 1.1 scaling, time is timer1's
        /// countdown, and block is timer2's countdown.
        /// </summary>
        int target, time, block;
        /// <summary>
        /// Each flag marks a section changed since the last read or successful send. Every spinner
        /// or check box set in refreshScreen raises them through its handler, and btnRead_Click
        /// clears them all afterwards.
        /// </summary>
        bool dirtyData, dirtyDataOutlet1, dirtyDataOutlet2, dirtyDataValve, dirtyDataDisinfect, dirtyDataFlow;
        /// <summary>
        /// While writing is false, the outlet temperature handlers skip their cross-limits, so
        /// stored values are loaded as they are. read gates arming, and tempScale is passed to
        /// every temperature conversion.
        /// </summary>
        bool initialising, writing, interMessage, read, armTime, tempScale;
        DateTime date;
        /// <summary>
        /// Looks up localized UI text by key.
        /// </summary>
        System.Resources.ResourceManager LocRM = new System.Resources.ResourceManager("IxsaLix.WinFormStrings", typeof(Recipe_Saturn).Assembly);
        /// <summary>
        /// Display names indexed by the 16-bit model value in valveInfo bytes 8–9. Entry 0 is
        /// empty.
        /// </summary>
        private string[] models = { "", "Jalbetor DM C2/C4 HP", "Jalbetor DM C6 HP", "Jalbetor DM C6 Pumped", "IxsaLix C2/C4", "IxsaLix C6", "Brivetia DM C2/C4", "IxsaLix C2/C4", "IxsaLix C6", "Jalbetor DM C2/C4 HP", "Jalbetor DM C6 Pumped", "IxsaLix C2", "Valvivel DRV 80", "Valvivel Clinical" };
        #endregion

        #region - Constructor

        /// <summary>
        /// Takes the logged-in user's ID and access level, localizes every label, loads the Comms
        /// arrays and decodes them once.
        /// </summary>
        public Recipe_Saturn(int user, int accessLevel)
        {
            // Must come first, since every later statement touches controls it creates.
            InitializeComponent();
            access = accessLevel;
            userID = user;
            read = false;
            pnlValveLog.Visible = false;
            
            // For time being default to Standard Temp Control
            cboType.Items.Add(LocRM.GetString("strDisConfigStd"));
            cboType.Items.Add(LocRM.GetString("strDisConfigExp"));
            // Index 0 is the standard entry and 1 the exponential one; refreshScreen and the write
            // and save paths depend on that order. Selecting here runs
            // cboType_SelectedIndexChanged, which hides the upper temperature and marks the
            // disinfection section dirty.
            cboType.SelectedIndex = 0;
            
            // Several resource keys serve both outlets and more than one label; for example,
            // strDuration labels both lblDuration and lblFlushTime.
            lblOutlet1.Text = LocRM.GetString("strOutlet1");
            lblOutlet2.Text = LocRM.GetString("strOutlet2");
            lblSetpoints.Text = LocRM.GetString("strSetPoint");
            lblSetpoints2.Text = LocRM.GetString("strSetPoint");
            lblOptions.Text = LocRM.GetString("strOption");
            lblOptions2.Text = LocRM.GetString("strOption");
            lblFlowTime.Text = LocRM.GetString("strFlowTime");
            lblFlowTime2.Text = LocRM.GetString("strFlowTime");
            lblMins.Text = LocRM.GetString("strMins");
            lblMins2.Text = LocRM.GetString("strMins");
            lblSecs.Text = LocRM.GetString("strSecs");
            lblSecs2.Text = LocRM.GetString("strSecs");
            lblDefault.Text = LocRM.GetString("strDefault");
            lblDefault2.Text = LocRM.GetString("strDefault");
            lblCalibration.Text = LocRM.GetString("strCalNo"); ;
            lblLocation.Text =  LocRM.GetString("strLocation"); ;
            lblCommissioned.Text = LocRM.GetString("strCommissioned"); ;
            lblServicedBy.Text = LocRM.GetString("strServicedBy"); ;
            lblEngineer.Text = LocRM.GetString("strEngineer"); ;
            lblMinTemp.Text = LocRM.GetString("strMinTemp"); ;
            lblMinTime.Text = LocRM.GetString("strMinTime"); ;
            lblWarmup.Text = LocRM.GetString("strWarmup"); ;
            lblDuration.Text = LocRM.GetString("strDuration"); ;
            lblDisinfectConfig.Text = LocRM.GetString("strDisinfectionConfiguration"); ;
            lblFlow.Text = LocRM.GetString("strFlow"); ;
            lblType.Text = LocRM.GetString("strType"); ;
            lblValve.Text = LocRM.GetString("strValve");
            lblLastDisinfection.Text = LocRM.GetString("strLastDisinfection"); ;
            lblDutyFlush.Text = LocRM.GetString("strDutyFlush"); ;
            lblFlushTemp.Text = LocRM.GetString("strTempC"); ;
            lblFlushTime.Text = LocRM.GetString("strDuration"); ;
            lblWait.Text = LocRM.GetString("strWaitTime");
            lblDays.Text = LocRM.GetString("strWaitTimeDays"); 
            lblInfo.Text = LocRM.GetString("strValveInfo"); ;
            lblSerialNo.Text = LocRM.GetString("strSerial");
            lblVersion.Text = LocRM.GetString("strFirmVer");
            lblMandate.Text = LocRM.GetString("strManDate");
            lblInterface.Text = LocRM.GetString("strInterfaceVersion");
            lblDisinfection.Text = LocRM.GetString("strDisinfection"); ;
            lblHours.Text = LocRM.GetString("strHours"); ;
            lblUsage.Text = LocRM.GetString("strValveUsage");
            lblNumber.Text = LocRM.GetString("strCount"); ;
            lblTotalMins.Text = LocRM.GetString("strTotalMinutes");
            lblActivations.Text = LocRM.GetString("strActivation"); ;
            lblDaysSince.Text = LocRM.GetString("strWaitTimeDays"); ;
            lblHoursSince.Text = LocRM.GetString("strHours"); ;
            lblSinceLastDisinfect.Text = LocRM.GetString("strHoursDisinfected");
            lblSinceLastActivated.Text = LocRM.GetString("strHoursLastUsed");
            lblLastDisinfection.Text = LocRM.GetString("strLastDisinfection"); ;
            lblBy.Text = LocRM.GetString("strAt");
            lblIndividual.Text = LocRM.GetString("strEngineerPanel");
            lblMax.Text = LocRM.GetString("strMax");
            lblMax2.Text = LocRM.GetString("strMax");
            lblMin.Text = LocRM.GetString("strMin");
            lblMin2.Text = LocRM.GetString("strMin");
            lblDefault.Text = LocRM.GetString("strDefault");
            lblDefault2.Text = LocRM.GetString("strDefault");
            chkFullCold.Text = LocRM.GetString("strFullCold");
            chkFullCold2.Text = LocRM.GetString("strFullCold");
            chkDisinfect.Text = LocRM.GetString("strDisinfectEnable");
            chkDisinfect2.Text = LocRM.GetString("strDisinfectEnable");
            chkDutyFlush.Text = LocRM.GetString("strDutyFlush");
            chkDutyFlush2.Text = LocRM.GetString("strDutyFlush");
            chkFlow.Text = LocRM.GetString("strReduced");
            chkValveDisinfect.Text = LocRM.GetString("strDisinfection");
            chkValveDutyFlush.Text = LocRM.GetString("strDutyFlush");
            btnRead.Text = LocRM.GetString("strRead");
            btnWrite.Text= LocRM.GetString("strWrite");
            btnArm.Text = LocRM.GetString("strArm"); 
            btnTrigger.Text = LocRM.GetString("strTrigger"); 
            btnClear.Text = LocRM.GetString("strClearLog");
            btnLog.Text = LocRM.GetString("strReadLog");
            btnCalibrate.Text = LocRM.GetString("strCalibrate");
            btnCommission.Text = LocRM.GetString("strCommDate"); ;
            btnService.Text = LocRM.GetString("strServButton"); ;

            // Both refreshScreen and the write paths work on these fields.
            valveData = Comms.volatileValveData;
            valveInfo = Comms.permanentData;
            showerData = Comms.shower;
            bathData = Comms.bath;
            disinfectionConfig = Comms.disinfectionConfig;
            interfaceData = Comms.flowTimes;
            location = Comms.locality;
            commissionData = Comms.commissionDate;

            // Stays disabled until timer1 reaches TRIGGER_ENABLE_TIME after a successful arm.
            btnTrigger.Enabled = false;
            // Big-endian serial: bytes 00 01 02 03 give 66051. A first byte of 0x80 or more makes
            // this int negative, whereas refreshScreen displays the same bytes as a uint.
            serialNo = (valveInfo[0] << 24) + (valveInfo[1] << 16) + (valveInfo[2] << 8) + valveInfo[3];

            // A non-zero first byte of volatile data counts as a valve already read. strLocation
            // is filled only by refreshScreen, so the same check after it sets the title again
            // with the decoded location.
            if (valveData[0] != 0)
            {
                read = true;
                this.Text = "Valve Location - " + strLocation;
            }
            // Both timers tick once per second once enabled; btnArm_Click and btnTrigger_Click
            // enable timer1.
            timer1.Interval = ONE_SECOND;
            timer2.Interval = ONE_SECOND;
            refreshScreen();

            // If first byte of the Volatile data is not 0 then the valve has been read 
            if (valveData[0] != 0)
            {
                read = true;
                this.Text = "Valve Location - " + strLocation;
            }
        }
        #endregion

        #region - Main Methods

        /// <summary>
        /// Decodes every valve array into the controls, places the panels for the valve type and
        /// shows any error reason. Setting control values here fires their handlers, which clamp
        /// linked values and raise the dirty flags.
        /// </summary>
        private void refreshScreen()
        {
            
            // Calculate Wait time fields 
            decimal hours;
            // waitTime is reused as scratch for each 16-bit value decoded below, and hours for
            // each decimal produced from it.
            int waitTime = 0;

            // Clear Error Reasons
            lblErrorReason.Visible = false;
            
            // Check Valve type and activate appropriate panels.
            valveTypes = (valveData[1] & 0x03);

            // Check for Nstalled SW version Number and report as such
            int swVersion = (valveInfo[8] << 8);
            // Model index, big-endian: bytes 00 05 select models[5]. A value of 14 or more, past
            // the table, is shown as the number itself.
            swVersion += valveInfo[9];
            
            string model;
            if (swVersion < models.Length) {
                model = models[swVersion];
            } else {
                model = swVersion.ToString();
            }

            // For example, valveData[1] = 0x06 masks to 2, so the label ends in "Shower". Type 0
            // leaves the label as it was.
            if (valveTypes > 0 && valveTypes < 9) {
                lblValveType.Text = LocRM.GetString("strValveType") + model + LocRM.GetString("strConfigAs") + valveType[valveTypes - 1];
            }
            // Location is in client coordinates, which move as the form scrolls; adding
            // AutoScrollPosition (zero or negative) keeps panels at their unscrolled places.
            Point autoScrollPosition = this.AutoScrollPosition;

            // The usage panel appears only after a valve read, in column 3 of row 1.
            if (read)
            {
                pnlValveLog.Location = new Point((PANEL_X3 + autoScrollPosition.X), (PANEL_Y1 + autoScrollPosition.Y));
                pnlValveLog.Visible = true;
            }

            // Bath: bath panel in column 0, disinfection in 1, service in 2. Shower and unlisted
            // codes: the shower panel keeps its designer place, with disinfection in 1 and service
            // in 2. BSM: bath in 1, disinfection in 2, service in 3, and the shower panel keeps
            // its designer place.
            switch (valveTypes)
            {
                case BATH:
                    pnlBath.Visible = true;
                    pnlShower.Visible = false;
                    pnlBath.Location = new Point(autoScrollPosition.X + PANEL_X0, autoScrollPosition.Y + PANEL_Y0);
                    pnlDisinfection.Location = new Point(autoScrollPosition.X + PANEL_X1, autoScrollPosition.Y + PANEL_Y0);
                    pnlService.Location = new Point(autoScrollPosition.X + PANEL_X2, autoScrollPosition.Y + PANEL_Y0);
                    
                    break;

                case SHOWER:
                    pnlBath.Visible = false;
                    pnlShower.Visible = true;
                    pnlDisinfection.Location = new Point(autoScrollPosition.X + PANEL_X1, autoScrollPosition.Y + PANEL_Y0);
                    pnlService.Location = new Point(autoScrollPosition.X + PANEL_X2, autoScrollPosition.Y + PANEL_Y0);
                    break;

                case BSM:
                    pnlBath.Visible = true;
                    pnlShower.Visible = true;
                    pnlBath.Location = new Point(autoScrollPosition.X + PANEL_X1, autoScrollPosition.Y + PANEL_Y0);
                    pnlDisinfection.Location = new Point(autoScrollPosition.X + PANEL_X2, autoScrollPosition.Y + PANEL_Y0);
                    pnlService.Location = new Point(autoScrollPosition.X + PANEL_X3, autoScrollPosition.Y + PANEL_Y0);
                    break;

                default: // need to handle Bidets and others better as we need to define them
                    pnlBath.Visible = false;
                    pnlShower.Visible = true;
                    pnlDisinfection.Location = new Point(autoScrollPosition.X + PANEL_X1, autoScrollPosition.Y + PANEL_Y0);
                    pnlService.Location = new Point(autoScrollPosition.X + PANEL_X2, autoScrollPosition.Y + PANEL_Y0);
                    break;
            }

            // Bits 5 and 6 of valve byte 0 are the duty flush and disinfect enables that
            // btnWrite_Click and mnuFileSave_Click write back.
            if ((valveData[0] & 0x20) == 0x20)
            {
                chkValveDutyFlush.Checked = true;
            }
            else
            {
                chkValveDutyFlush.Checked = false;
            }

            if ((valveData[0] & 0x40) == 0x40)
            {
                chkValveDisinfect.Checked = true;
            }
            else
            {
                chkValveDisinfect.Checked = false;
            }

            // The wait time is stored in minutes; dividing by 60 gives whole hours. For example,
            // 0x05A0 = 1440 minutes gives 24 hours, shown as 1 day 0 hours; 90 minutes shows as 1
            // hour.
            waitTime = (valveData[2] << 8);
            waitTime += valveData[3];
            waitTime /= 60;
            
            // A value past a spinner's Maximum makes the Value setter throw
            // ArgumentOutOfRangeException; the empty catch leaves both spinners unchanged.
            try
            {
                nmrWaitDays.Value = Convert.ToDecimal(waitTime / 24);
                nmrWaitHours.Value = Convert.ToDecimal(waitTime % 24);
            }
            catch { }
            
            // Flush time, bytes 4–5. Values from 1 to 59 are kept; 0 or anything above 59 becomes
            // 1.
            hours = (valveData[4] << 8);
            hours += valveData[5];

            if (hours <= 59 && hours > 0)
            {
                nmrFlushTime.Value = hours;
            }
            else
            {
                nmrFlushTime.Value = 1;
            }

            // Flush temperature, converted for tempScale by Utility.tempConvertFCSaturn. Unlike
            // the flush time, an out-of-range value leaves the spinner as it was.
            waitTime = (valveData[6] << 8);
            waitTime += valveData[7];
            hours = Utility.tempConvertFCSaturn(waitTime, tempScale);
            if (hours <= nmrFlushTemp.Maximum && hours >= nmrFlushTemp.Minimum)
            {
                nmrFlushTemp.Value = hours;
            }

            // Restores the full 30–50 range first, because the Max and Min handlers narrow the
            // Default spinner's limits while writing is true; a stored default outside an old
            // narrowing would otherwise be refused.
            nmrOutlet1Default.Maximum = MAX_TEMP;
            nmrOutlet1Default.Minimum = MIN_TEMP;

            // Shower maximum, bytes 5–6. A converted value outside the spinner's range falls back
            // to its Minimum, 30.
            waitTime = (showerData[5] << 8) + showerData[6];
            hours = Utility.tempConvertFCSaturn(waitTime, tempScale);
            if (hours <= nmrOutlet1Max.Maximum && hours >= nmrOutlet1Max.Minimum)
            {
                nmrOutlet1Max.Value = hours;
            }
            else
            {
                nmrOutlet1Max.Value = nmrOutlet1Max.Minimum;
            }

            // Shower minimum, bytes 7–8, with the same fallback.
            waitTime = (showerData[7] << 8) + showerData[8];
            hours = Utility.tempConvertFCSaturn(waitTime, tempScale);
            if (hours <= nmrOutlet1Min.Maximum && hours >= nmrOutlet1Min.Minimum)
            {
                nmrOutlet1Min.Value = hours;
            }
            else
            {
                nmrOutlet1Min.Value = nmrOutlet1Min.Minimum;
            }

            // Shower default, bytes 9–10, checked against the range reset above.
            waitTime = (showerData[9] << 8) + showerData[10];
            hours = Utility.tempConvertFCSaturn(waitTime, tempScale);
            if (hours <= nmrOutlet1Default.Maximum && hours >= nmrOutlet1Default.Minimum)
            {
                nmrOutlet1Default.Value = hours;
            }
            else
            {
                nmrOutlet1Default.Value = nmrOutlet1Default.Minimum;
            }

            // In the outlet flag byte, 0x40 enables disinfection and 0x20 enables duty flush; the
            // write and save paths set the same bits.
            if ((showerData[1] & 0x40) == 0x40)
            {
                chkDisinfect.Checked = true;
            }
            else
            {
                chkDisinfect.Checked = false;
            }

            if ((showerData[1] & 0x20) == 0x20)
            {
                chkDutyFlush.Checked = true;
            }
            else
            {
                chkDutyFlush.Checked = false;
            }

            if ((showerData[11] & 0x01) == 0x01)
            {
                chkFullCold.Checked = true;
            }
            else
            {
                chkFullCold.Checked = false;
            }

            // interfaceData
            waitTime = (interfaceData[0] << 8);
            // Outlet 1 flow time in seconds, split into minutes and seconds; for example, 125
            // gives 2 min 5 s. With 0 minutes, nmrFlow1Secs_ValueChanged raises any value under 5
            // to 5.
            waitTime += interfaceData[1];
            nmrFlow1Mins.Value = Convert.ToDecimal(waitTime / 60);
            nmrFlow1Secs.Value = Convert.ToDecimal(waitTime % 60);

            // Bath limits. An out-of-range maximum or minimum leaves its spinner unchanged, while
            // an out-of-range default drops to the minimum. Any exception in this block is
            // swallowed.
            try
            {

                nmrOutlet2Default.Maximum = MAX_TEMP;
                nmrOutlet2Default.Minimum = MIN_TEMP;

                waitTime = (bathData[2] << 8) + bathData[3];
                hours = Utility.tempConvertFCSaturn(waitTime, tempScale);
                if (hours <= nmrOutlet2Max.Maximum && hours >= nmrOutlet2Max.Minimum)
                {
                    nmrOutlet2Max.Value = hours;
                }
                waitTime = (bathData[4] << 8) + bathData[5];
                hours = Utility.tempConvertFCSaturn(waitTime, tempScale);
                if (hours <= nmrOutlet2Min.Maximum && hours >= nmrOutlet2Min.Minimum)
                {
                    nmrOutlet2Min.Value = hours;
                }
                waitTime = (bathData[6] << 8) + bathData[7];
                hours = Utility.tempConvertFCSaturn(waitTime, tempScale);
                if (hours <= nmrOutlet2Default.Maximum && hours >= nmrOutlet2Default.Minimum)
                {
                    nmrOutlet2Default.Value = hours;
                }
                else
                {
                    nmrOutlet2Default.Value = nmrOutlet2Default.Minimum;
                }

            }
            catch { }

            // The bath flags use the same bits as the shower; full cold is bit 0 of byte 12 here,
            // not byte 11.
            if ((bathData[1] & 0x40) == 0x40)
            {
                chkDisinfect2.Checked = true;
            }
            else
            {
                chkDisinfect2.Checked = false;
            }

            if ((bathData[1] & 0x20) == 0x20)
            {
                chkDutyFlush2.Checked = true;
            }
            else
            {
                chkDutyFlush2.Checked = false;
            }

            if ((bathData[12] & 0x01) == 0x01)
            {
                chkFullCold2.Checked = true;
            }
            else
            {
                chkFullCold2.Checked = false;
            }

            // Outlet 2 flow time from bytes 2–3, split the same way as outlet 1.
            waitTime = (interfaceData[2] << 8);
            waitTime += interfaceData[3];
            nmrFlow2Mins.Value = Convert.ToDecimal(waitTime / 60);
            nmrFlow2Secs.Value = Convert.ToDecimal(waitTime % 60);

            // Next the disinfection variables
            // First the expoential / standard
            disinfectionType = (byte)(disinfectionConfig[0] & 0x01);

            // Work out which type of disinfection it is
            if ((disinfectionConfig[0] & 0x01) == 0x01)
            {
                // Choosing the index fires cboType_SelectedIndexChanged, which sets
                // disinfectionType to match and marks the section dirty.
                cboType.SelectedIndex = 1;
                lblTopTemp.Visible = true;
                nmrUpperTemp.Visible = true;
            }
            else
            {
                cboType.SelectedIndex = 0;
                lblTopTemp.Visible = false;
                nmrUpperTemp.Visible = false;
            }

            // Next enable the flow
            if ((disinfectionConfig[0] & 0x80) == 0x80)
            {
                // Bit 7 of the disinfection flags is the reduced-flow option.
                chkFlow.Checked = true;
            }
            else
            {
                chkFlow.Checked = false;
            }

            // Now enable the temp range, times...
            try
            {
                // A stored byte outside the spinner limits throws; for example, 0 in byte 2 is
                // below 60. The catch at the end then applies the default disinfection values, and
                // every later decode in this try (serial, dates, firmware, location) is skipped as
                // well.
                nmrLowerTemp.Minimum = new decimal(MIN_C);
                nmrUpperTemp.Minimum = new decimal(MIN_C);

                // Upper is set before lower. In standard mode nmrLowerTemp_ValueChanged copies
                // lower into upper, so upper ends equal to lower.
                nmrUpperTemp.Value = disinfectionConfig[3];
                nmrLowerTemp.Value = disinfectionConfig[2];
                nmrLowerTemp.Maximum = new decimal(MAX_C);
                nmrUpperTemp.Maximum = new decimal(MAX_C);

                // Kept for Exponential, which builds its table from these fields.
                tempLower = disinfectionConfig[2];
                tempUpper = disinfectionConfig[3];

                nmrMaxTime.Value = disinfectionConfig[4];
                timeOut = disinfectionConfig[4];
                nmrWarmupTime.Value = disinfectionConfig[5];
                warmUp = disinfectionConfig[5];

                coeff_1 = disinfectionConfig[8];
                coeff_2 = disinfectionConfig[9];

                // Writing stores the target multiplied by 1.1, so it is divided back here. For
                // example, stored 2750 gives 2500; with coeff_1 = 250 the lower time is 2500 / 500
                // = 5 minutes, the same value Standard encoded. A coeff_1 of 0 throws, and the
                // catch applies defaults.
                target = ((disinfectionConfig[6] << 8) + disinfectionConfig[7]);
                target = (int)(target / 1.1);

                timeLower = (byte)(
                (target) /
                (2 * coeff_1)
                );

                // nmrLowerTime_ValueChanged may cap this value at 54 minus the warm-up and raise
                // the maximum time to keep a 5-minute margin.
                nmrLowerTime.Value = timeLower;

                // The upper time is derived only in exponential mode, from the second coefficient.
                if (cboType.SelectedIndex == 1)
                {
                    timeUpper = (byte)(
                    (target) /
                    (2 * coeff_2)
                    );
                }

                // Any warning box from checkData can appear during a refresh; its result is not
                // used here.
                checkData();

                bool realDate = true;

                // Next is the firmware version
                // First the serial number
                uint serialValue = ((uint)valveInfo[0]) << 24;
                // Shown as an unsigned decimal; for example, bytes 00 00 30 39 give 12345.
                serialValue += ((uint)valveInfo[1]) << 16;
                serialValue += ((uint)valveInfo[2]) << 8;
                serialValue += valveInfo[3];
                lblSerial.Text = Convert.ToString(serialValue, 10);

                // Then the manufacture date
                // First breakdown the date
                int yy = valveInfo[4] + 2000;
                // Compact date layout: byte 0 is years after 2000, byte 1 the day, the high nibble
                // of byte 2 the month, and its low nibble with byte 3 the minute of the day. For
                // example, a low nibble of 2 and byte 0x1C give 540 minutes, 09:00.
                int dd = valveInfo[5];
                int mm = valveInfo[6] >> 4;
                int mins = ((valveInfo[6] & 0x0F) << 8) + valveInfo[7];
				int hh = mins / 60;
                int min = mins % 60;
            
				// The DateTime constructor throws on impossible parts, such as month 0 from blank
				// data; the label then keeps its old text.
				try
				{
                    // first check its real
                    date = new DateTime(yy, mm, dd, hh, min, 0);
				}
				catch { realDate = false; }

                if (realDate)
                {
                    // Convert to strings
                    string sDate = date.ToShortDateString();
                    string sTime = date.ToShortTimeString();
                    lblDate.Text = sDate + " " + sTime;
                }

                // Then the firmware version 
                waitTime = (valveInfo[8] << 8);
                waitTime += valveInfo[9];

                // Firmware number from bytes 10–11, shown in decimal.
                waitTime = (valveInfo[10] << 8);
                waitTime += valveInfo[11];
                lblFirmware.Text = Convert.ToString(waitTime, 10);

                // see if it's a 1.7 Titan valve and the panel revision
                if (Comms.valveModel == TITAN)
                {
                    // TITAN valves hide the interface and panel-version labels.
                    lblInterface.Visible = false;
                    lblPanelVersion.Visible = false;
                }

                // if it's 0xAA55 then this is the new panel controller
                if ((Comms.permanentData[0x0C] << 8) + Comms.permanentData[0x0D] == 0xAA55)
                {
                    // New panel controller (80 byte)
                    lblPanelVersion.Text = Comms.permanentData[0x1C].ToString();
                }
                else
                {
                    // Old controllers (40 byte)
                    lblPanelVersion.Text = "1";
                }

                // now the calibration field
                nmrCalibration.Value = Convert.ToDecimal(Comms.calibration);

                // first the service date
                yy = Comms.serviceDate[0] + 2000;
                // The service date uses the same compact layout as the manufacture date.
                dd = Comms.serviceDate[1];
                mm = Comms.serviceDate[2] >> 4;
                mins = ((Comms.serviceDate[2] & 0x0F) << 8) + Comms.serviceDate[3];
                hh = mins / 60;
                min = mins % 60;
                realDate = true;

                try
                {
                    // first check its real
                    date = new DateTime(yy, mm, dd, hh, min, 0);
                }
                catch { realDate = false; }

                if (realDate)
                {
                    // Convert to strings
                    string sDate = date.ToShortDateString();
                    string sTime = date.ToShortTimeString();

                    // The servicer is shown as the two-byte big-endian user ID, followed by the
                    // date and time.
                    waitTime = (Comms.serviceID[0] << 8) + Comms.serviceID[1];

                    lblServicer.Text = waitTime.ToString() + " on " + sDate + " at " + sTime;
                }

                // Next the Location
                strLocation = "";
                // Reads bytes up to the first zero and maps each straight to a char. An array with
                // no zero byte throws IndexOutOfRangeException, which lands in the catch below.
                for (int i = 0; location[i] != 0; i++)
                {
                    strLocation += Convert.ToChar(location[i]);
                }
                txtLocation.Text = strLocation;

                // Then the commission date
                // First breakdown the date
                yy = commissionData[0] + 2000;
                // The commission date uses the same compact layout; it is shown only when it forms
                // a real date.
                dd = commissionData[1];
                mm = commissionData[2] >> 4;
                mins = ((commissionData[2] & 0x0F) << 8) + commissionData[3];
                hh = mins / 60;
                min = mins % 60;
                realDate = true;

                try
                {
                    // first check its real
                    date = new DateTime(yy, mm, dd, hh, min, 0);
                }
                catch { realDate = false; }

                if (realDate)
                {
                    // Convert to strings
                    string sDate = date.ToShortDateString();
                    string sTime = date.ToShortTimeString();
                    lblCommissioner.Text = sDate + " at " + sTime;
                }


                // Repaints before the usage counters below, which sit outside the try.
                Update();
            }

            catch
            {
                // Restores disinfection defaults only. Labels that the try had not yet reached
                // keep their previous text.
                nmrLowerTemp.Value = MIN_C;
                nmrUpperTemp.Value = MIN_C;
                nmrLowerTemp.Maximum = MAX_C;
                nmrUpperTemp.Maximum = MAX_C;
                nmrLowerTime.Value = DEFAULT_TIME;
                nmrWarmupTime.Value = DEFAULT_WARMUP_TIME;
                nmrMaxTime.Value = DEFAULT_MAX_TIME;
                cboType.SelectedIndex = 0;
                chkFlow.Checked = false;
            }

            // Usage counters from permanentData: bytes 14–15 activations and 16–19 total minutes,
            // both big-endian.
            lblValveOn.Text = ((Comms.permanentData[14] << 8) + Comms.permanentData[15]).ToString();
            lblMinutesOn.Text = ((Comms.permanentData[16] << 24) + (Comms.permanentData[17] << 16) + (Comms.permanentData[18] << 8) + Comms.permanentData[19]).ToString();

            // Hours since the last disinfection (bytes 24–25) are split into days and hours; for
            // example, 50 gives 2 days 2 hours.
            lblHoursDisinfected.Text = (((Comms.permanentData[24] << 8) + Comms.permanentData[25]) % 24).ToString();
            lblDaysDisinfected.Text = (((Comms.permanentData[24] << 8) + Comms.permanentData[25]) / 24).ToString();

            // Hours since last use (bytes 26–27) are split the same way.
            lblHoursUsed.Text = (((Comms.permanentData[26] << 8) + Comms.permanentData[27]) % 24).ToString();
            lblDaysLastUsed.Text = (((Comms.permanentData[26] << 8) + Comms.permanentData[27]) / 24).ToString();

            // doErrorCode is reached only with a non-zero code.
            if (valveErrorCode != 0)
            {
                doErrorCode();
            }
            txtStatus.Text = "";
        }

        /// <summary>
        /// Runs three checks in order; the first that fails shows a warning and returns false.
        /// Lower 60 and upper 85 fail the span check. Lower 5 with maximum 5 fails the second.
        /// Lower 5, warm-up 2 and maximum 6 fail the third, since 7 &gt; 6.
        /// </summary>
        private bool checkData()
        {

            // Let's check the disinfection limits
            if (nmrUpperTemp.Value - nmrLowerTemp.Value > MAX_SPAN)
            {
                MessageBox.Show("Temperature range too high!", "Warning");
                return false;
            }

            if (nmrLowerTime.Value >= nmrMaxTime.Value)
            {
                MessageBox.Show("Lower time must be less than Maximum time!", "Warning");
                return false;
            }

            if (nmrLowerTime.Value + nmrWarmupTime.Value > nmrMaxTime.Value)
            {
                MessageBox.Show("Maximum time must at least Max. Warmup time + Lower time", "Warning");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Builds one time byte per degree from tempLower to tempUpper inclusive and sets target.
        /// For lower 60, upper 70 and lower time 5: 11 points and target = 500·5/2^2 = 625. Entry i
        /// is 625·2^(i/5)/10, so entry 0 is 62 after truncation and entry 10 is 250, the value
        /// Standard uses.
        /// </summary>
        private byte[] Exponential()
        {

            noDataPoints = (byte)((tempUpper - tempLower) + 1);
            byte[] timeArray = new byte[noDataPoints];

            // The exponent (tempUpper − tempLower)/5 halves the target for every 5 degrees of
            // span.
            target = (int)(500 * ((double)nmrLowerTime.Value / Math.Pow(2, (1.0 / 5.0) * (tempUpper - tempLower))));

            for (int i = 0; i < noDataPoints; i++)
            {
                    // Each entry equals target·2^(i/5)/(2·lower time). It reaches 250 at the top
                    // degree, so the byte cast does not wrap when the span is non-negative.
                    timeArray[i] = (byte)(
                    (double)target /
                    (2 * ((double)nmrLowerTime.Value / Math.Pow(2, (1.0 / 5.0) * i)))
                    );
            }
            return timeArray;
        }

        /// <summary>
        /// Standard mode uses a single 250 entry and target = 500 × lower time; for example, 5
        /// minutes gives 2500, which the write and save paths scale to 2750.
        /// </summary>
        private byte[] Standard()
        {

            noDataPoints = 1;

            target = (int)(500 * nmrLowerTime.Value);

            byte[] timeArray = new byte[noDataPoints];
            timeArray[0] = 250;
            return timeArray;
        }

        /// <summary>
        /// Sends only the dirty sections, in a fixed order: valve configuration, outlet 1, outlet
        /// 2, disinfection, flow. Each frame holds a byte 0 value, the command in byte 1, the
        /// payload length in byte 2 and the payload from byte 3. A failed send returns at once, so
        /// later sections stay dirty for the next attempt.
        /// </summary>
        private void btnWrite_Click(object sender, System.EventArgs e)
        {
            byte[] writeData;

            if (dirtyDataDisinfect || dirtyDataFlow || dirtyDataOutlet1 || dirtyDataOutlet2 || dirtyDataValve)
            {
                // The first exchange checks that the valve answers before any data is sent.
                txtStatus.Text = LocRM.GetString("strCheckingValve");
                Update();

                // Next, we need to make sure the valve is live before we send these data
                Comms comms = new Comms();
                writeData = comms.fetchData(0, (byte)Commands.FETCH_VALVE_INFO);
                if (!Comms.getSuccess())
                {
                    txtStatus.Text = LocRM.GetString("strFail");
                    return;
                }

                // Valve ID, big-endian from the first two reply bytes; an ID above SENSE_VALVES
                // skips all writing and just clears the status.
                int valveID = (writeData[0] << 8) + writeData[1];
                // The pauses run on the UI thread, so the form does not respond during them;
                // Update calls repaint the status text around them.
                Thread.Sleep(2000);

                // Check it's a IxsaLix
                if (valveID <= SENSE_VALVES)
                {
                    txtStatus.Text = LocRM.GetString("StrCheckingValveConfig");
                    Update();

                    // The configuration reply's byte 1 must equal the type byte read earlier. Its
                    // buffer is then reused to build every frame below.
                    writeData = comms.fetchData(0, SENSE_VALVES);
                    if (!Comms.getSuccess())
                    {
                        txtStatus.Text = LocRM.GetString("strFail");
                        return;
                    }

                    // check the valve type is correct as well
                    if (writeData[1] != valveData[1])
                    {
                        // A type mismatch aborts before anything is written.
                        MessageBox.Show("This Valve has the wrong Configuration!");
                        Update();
                        txtStatus.Text = "";
                        return;
                    }

                    // Nothing below sends until every section before it has succeeded, since each
                    // failure returns.
                    bool allSent = true;
                    Cursor.Current = Cursors.WaitCursor;

                    // Does the valve identity need updating? i.e. Duty Flush and / or Disinfect
                    if (dirtyDataValve)
                    {

                        Thread.Sleep(2000);
                        txtStatus.Text = LocRM.GetString("strWritingValveConfig");
                        Update();

                        // Valve frame: length 10, then flags (base 0x01 plus 0x20 and 0x40), type,
                        // wait minutes, flush time, flush temperature, and a fixed 80 converted
                        // for tempScale. For example, 1 day and 2 hours gives (24+2)·60 = 1560
                        // minutes.
                        writeData[0] = 0x02;
                        writeData[1] = (byte)Commands.SET_VALVE_CONFIG;
                        writeData[2] = 0x0A;
                        writeData[3] = 0x01;

                        if (chkValveDutyFlush.Checked)
                        { writeData[3] += 0x20; }
                        if (chkValveDisinfect.Checked)
                        { writeData[3] += 0x40; }

                        writeData[4] = valveData[1];
                        Array.Copy(Utility.formatInt(((nmrWaitDays.Value * 24) + nmrWaitHours.Value) * 60), 0, writeData, 5, 2);
                        Array.Copy(Utility.formatInt(nmrFlushTime.Value), 0, writeData, 7, 2);
                        Array.Copy(Utility.formatTempFC(nmrFlushTemp.Value, tempScale), 0, writeData, 9, 2);
                        Array.Copy(Utility.formatTempFC(80, tempScale), 0, writeData, 11, 2);

                        // The 10 payload bytes are copied into valveData before sending, so
                        // valveData holds the new values even if the send fails; Comms receives
                        // them only on success.
                        Array.Copy(writeData, 3, valveData, 0, 10);
                        comms = new Comms();

                        if (comms.sendData(writeData))
                        {
                            txtStatus.Text = "OK";
                            Comms.volatileValveData = valveData;
                            dirtyDataValve = false;
                        }
                        else
                        {
                            txtStatus.Text = LocRM.GetString("strFail");
                            allSent = false;
                            Cursor.Current = Cursors.Default;
                            return;
                        }
                    }

                    // Outlet 1 goes to every valve type except bath.
                    if (valveTypes != BATH)
                    {
                        if (dirtyDataOutlet1)
                        {
                            Cursor.Current = Cursors.WaitCursor;
                            Thread.Sleep(2000);
                            txtStatus.Text = LocRM.GetString("strWriting Outlet") + "1";
                            Update();

                            // Outlet 1 frame: length 11; bytes 3–7 hold the shower code, flags
                            // with base bit 0 set, and the three fixed outlet bytes; bytes 8–13
                            // the maximum, minimum and default temperatures; byte 14 full cold.
                            writeData[0] = 0x03;
                            writeData[1] = (byte)Commands.WRITE_SHOWER_OUTLET;
                            writeData[2] = 0x0B;
                            writeData[3] = SHOWER;
                            writeData[4] = 1;
                            writeData[5] = ALL_OUTLETS;
                            writeData[6] = BODY_JETS;
                            writeData[7] = FLOW;

                            if (chkDutyFlush.Checked)
                            { writeData[4] |= 0x20; }
                            if (chkDisinfect.Checked)
                            { writeData[4] |= 0x40; }

                            Array.Copy(Utility.formatTempFC(nmrOutlet1Max.Value, tempScale), 0, writeData, 8, 2);
                            Array.Copy(Utility.formatTempFC(nmrOutlet1Min.Value, tempScale), 0, writeData, 10, 2);
                            Array.Copy(Utility.formatTempFC(nmrOutlet1Default.Value, tempScale), 0, writeData, 12, 2);
                            
                            if (chkFullCold.Checked)
                            { writeData[14] = 1; }
                            else
                            { writeData[14] = 0; }
                            
                            // and keep a local copy
                            Array.Copy(writeData, 3, showerData, 0, OUTLET1_LENGTH);

                            // showerData was updated from the frame before this send.
                            if (comms.sendData(writeData))
                            {
                                Comms.shower = showerData;
                                dirtyDataOutlet1 = false;
                            }
                            else
                            {
                                txtStatus.Text = LocRM.GetString("strFail");
                                allSent = false;
                                Cursor.Current = Cursors.Default;
                                return;
                            }
                            Update();

                        }
                    }

                    // For BSM this frame is sent whether or not outlet 2 is dirty; for bath, only
                    // when it is dirty.
                    if (valveTypes == BSM || (valveTypes == BATH && dirtyDataOutlet2))
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        Thread.Sleep(2000);
                        txtStatus.Text = LocRM.GetString("strWriting Outlet") + "2";
                        Update();

                        // Outlet 2 frame: length 12; payload holds the bath code, flags, three
                        // temperatures at bytes 5–10, four zero bytes and full cold at byte 15.
                        // The 13 payload bytes are copied into bathData before sending.
                        writeData[0] = 4;
                        writeData[1] = (byte)Commands.WRITE_BATH_OUTLET;
                        writeData[2] = 0x0C;
                        writeData[3] = BATH;
                        writeData[4] = 1;

                        if (chkDutyFlush2.Checked)
                        { writeData[4] |= 0x20; }
                        if (chkDisinfect2.Checked)
                        { writeData[4] |= 0x40; }

                        Array.Copy(Utility.formatTempFC(nmrOutlet2Max.Value, tempScale), 0, writeData, 5, 2);
                        Array.Copy(Utility.formatTempFC(nmrOutlet2Min.Value, tempScale), 0, writeData, 7, 2);
                        Array.Copy(Utility.formatTempFC(nmrOutlet2Default.Value, tempScale), 0, writeData, 9, 2);

                        writeData[11] = 0;
                        writeData[12] = 0;
                        writeData[13] = 0;
                        writeData[14] = 0;
                        
                        if (chkFullCold2.Checked)
                        { writeData[15] = 1; }
                        else
                        { writeData[15] = 0; }

                        // and keep a local copy
                        Array.Copy(writeData, 3, bathData, 0, OUTLET2_LENGTH);

                        if (comms.sendData(writeData))
                        {
                            Comms.bath = bathData;
                            dirtyDataOutlet2 = false;
                        }
                        else
                        {
                            txtStatus.Text = LocRM.GetString("strFail");
                            allSent = false;
                            Cursor.Current = Cursors.Default;
                            return;
                        }
                        Update();

                    }

                    // When checkData fails, nothing is sent for this section, the flag stays set
                    // and the flow section still runs.
                    if (dirtyDataDisinfect)
                    {

                        Cursor.Current = Cursors.WaitCursor;
                        Thread.Sleep(2000);
                        txtStatus.Text = LocRM.GetString("strWritingDisinfection");
                        Update();

                        if (checkData())
                        {
                            // Config flags: bit 0 set for exponential (combo index 1), bit 7 set
                            // for reduced flow.
                            byte config;

                            if (cboType.SelectedIndex == 1)
                                config = 0x01;
                            else
                                config = 0x00;

                            flow = 0x00;
                            if (chkFlow.Checked)
                                flow = 0x80;         // limit flow 

                            config = (byte)(config | flow);

                            // The length byte is filled in further down, once the point count is
                            // known.
                            writeData[0] = 0;
                            writeData[1] = (byte)Commands.WRITE_DISINFECTION;
                            writeData[3] = config;

                            // Recalculate time array
                            writeData[5] = (byte)nmrLowerTemp.Value;
                            // Payload bytes 5–8 hold the lower temperature, upper temperature,
                            // maximum time and warm-up. The byte casts assume the spinner limits
                            // keep each value under 256.
                            writeData[6] = (byte)nmrUpperTemp.Value;
                            writeData[7] = (byte)nmrMaxTime.Value;
                            writeData[8] = (byte)nmrWarmupTime.Value;

                            // The time table starts at byte 11. For an 11-point table from 60 to
                            // 70 degrees, it fills bytes 11–21, byte 4 holds 11 and the length
                            // byte holds 8 + 11 = 19.
                            if (cboType.SelectedIndex == 1)
                            {
                                Array.Copy(Exponential(), 0, writeData, 11, noDataPoints);
                            }

                            else
                            {
                                Array.Copy(Standard(), 0, writeData, 11, noDataPoints);
                            }

                            writeData[4] = noDataPoints;
                            writeData[2] = (byte)(0x08 + noDataPoints);

                            // Scales the target by 1.1 and stores it big-endian at bytes 9–10; for
                            // example, 2500 becomes 2750, 0x0A 0xBE. refreshScreen divides by 1.1
                            // to undo this.
                            target = (int)(target * 1.1);

                            writeData[9] = (byte)(target >> 8);
                            writeData[10] = (byte)(target & 0xff);

                            if (comms.sendData(writeData))
                            {
                                dirtyDataDisinfect = false;
                                // Copies from byte 3 for the full length of
                                // Comms.disinfectionConfig, so the reused buffer must reach that
                                // far.
                                Array.Copy(writeData, 3, Comms.disinfectionConfig, 0, Comms.disinfectionConfig.Length);
                            }
                            else
                            {
                                txtStatus.Text = LocRM.GetString("strFail");
                                allSent = false;
                                Cursor.Current = Cursors.Default;
                                return;
                            }
                            Update();
                        }
                    }

                    // Flow frame: length 7, outlet 1 seconds big-endian in bytes 3–4 and outlet 2
                    // in bytes 5–6. For example, 2 min 5 s gives 125, bytes 0x00 0x7D.
                    // Convert.ToInt16 throws above 32767 seconds.
                    if (dirtyDataFlow)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        Thread.Sleep(2000);
                        txtStatus.Text = LocRM.GetString("strWritingFlow");
                        Update();

                        writeData[0] = 0;
                        writeData[1] = (byte)Commands.WRITE_INTERFACE_TIMES;
                        writeData[2] = 0x07;

                        int tempFlow = System.Convert.ToInt16((nmrFlow1Mins.Value * 60) + nmrFlow1Secs.Value);
                        writeData[4] = (byte)tempFlow;

                        writeData[3] = (byte)(tempFlow >> 8);
                        tempFlow = System.Convert.ToInt16((nmrFlow2Mins.Value * 60) + nmrFlow2Secs.Value);
                        writeData[6] = (byte)tempFlow;
                        writeData[5] = (byte)(tempFlow >> 8);

                        // interfaceData takes the four flow bytes before the send; Comms.flowTimes
                        // is updated only after a successful send.
                        Array.Copy(writeData, 3, interfaceData, 0, 4);
                        if (!comms.sendData(writeData))
                        {
                            txtStatus.Text = LocRM.GetString("strFail");
                            allSent = false;
                            Cursor.Current = Cursors.Default;
                            return;
                        }
                        txtStatus.Text = "OK";

                        dirtyDataFlow = false;
                        Update();

                        // Make a copy of the new computed valve data 
                        Comms.flowTimes = interfaceData;

                        if (!allSent)
                        {
                            txtStatus.Text = LocRM.GetString("strFail");
                        }
                        Cursor.Current = Cursors.Default;
                        txtStatus.Text = "Done";
                    }
                }
                
                // Reached after every completed pass and after a rejected valve ID; the status
                // text is cleared in both cases.
                Cursor.Current = Cursors.Default;
                txtStatus.Text = "";
            }
        }

        /// <summary>
        /// Checks the valve ID, reads the whole valve, reloads every array from Comms, records any
        /// error code and redraws. Afterwards all dirty flags are cleared and writing is set to
        /// true.
        /// </summary>
        private void btnRead_Click(object sender, System.EventArgs e)
        {
            int valveID;
            byte[] readData;
            
            Comms comms = new Comms();
            txtStatus.Text = LocRM.GetString("strCheckingValve");
            Update();

            readData = comms.fetchData(0, (byte)Commands.FETCH_VALVE_INFO);

            // A failed first exchange returns before writing changes, so the outlet cross-limits
            // stay off if no read has completed since the form opened.
            if (!Comms.getSuccess())
            {
                txtStatus.Text = LocRM.GetString("strFail");
                return;
            }
            // Keeps the outlet handlers from pushing stored limits against each other while
            // refreshScreen loads them.
            writing = false;

            valveID = (readData[0] << 8) + readData[1];

            // Check it's a IxsaLix
            if (valveID <= SENSE_VALVES)
            {
                Thread.Sleep(2000);
                txtStatus.Text = LocRM.GetString("strReadingValve");
                Update();

                // First set the error code back to zero
                valveErrorCode = 0;

                // The reply is not used here; the arrays are taken from Comms on the lines that
                // follow.
                comms.fetchData(READ_VALVE, 0);
                valveData = Comms.volatileValveData;
                valveInfo = Comms.permanentData;
                serialNo = (valveInfo[0] << 24) + (valveInfo[1] << 16) + (valveInfo[2] << 8) + valveInfo[3];
                showerData = Comms.shower;
                bathData = Comms.bath;
                disinfectionConfig = Comms.disinfectionConfig;
                interfaceData = Comms.flowTimes;
                location = Comms.locality;
                commissionData = Comms.commissionDate;

                // Enables arming in btnArm_Click.
                read = true; // If the valve has been read then we are able to do stuff with it

                // Check if there's an S/W error
                if ((Comms.valvePrimaryData[0] & ERROR) == ERROR)
                {
                    // Byte 1 of the primary data is the code that doErrorCode maps to a message.
                    valveErrorCode = Comms.valvePrimaryData[1];
                }
                refreshScreen();
                this.Text = "Valve Location - " + strLocation;
            }
            else
            {
                MessageBox.Show("This Valve is not a IxsaLix!");
            }
            // Runs after the refresh, since that refresh raised the dirty flags through control
            // handlers; a non-matching valve clears them too.
            writing = true;
            dirtyDataDisinfect = false ;
            dirtyDataFlow = false;
            dirtyDataOutlet1 = false; 
            dirtyDataOutlet2 = false;
            dirtyDataValve = false;
        }

        /// <summary>
        /// Builds a 90-byte recipe: byte 0 is the 0x01 marker, bytes 1–8 the valve block, 9–20
        /// shower, 21–33 bath, 34–37 flow times and from 38 the disinfection block. The shared
        /// arrays are updated from the controls along the way.
        /// </summary>
        private void mnuFileSave_Click(object sender, System.EventArgs e)
        {
            byte[] writeData = new byte[90];
            // Need to make it into a valid writing array so we can send it to be eventually written

            writeData[0] = 1;

            // 0x9F clears bits 5 and 6 and keeps the rest, so only the check boxes decide those
            // two flags.
            valveData[0] &= 0x9F;
            if (chkValveDutyFlush.Checked)
            { valveData[0] |= 0x20; }
            if (chkValveDisinfect.Checked)
            { valveData[0] |= 0x40; }

            // Bytes 8–9 of valveData get the fixed 80, but only bytes 0–7 go into the file.
            Array.Copy(Utility.formatInt(((nmrWaitDays.Value * 24) + nmrWaitHours.Value) * 60), 0, valveData, 2, 2);
            Array.Copy(Utility.formatInt(nmrFlushTime.Value), 0, valveData, 4, 2);
            Array.Copy(Utility.formatTempFC(nmrFlushTemp.Value, tempScale), 0, valveData, 6, 2);
            Array.Copy(Utility.formatTempFC(80, tempScale), 0, valveData, 8, 2);

            // Offsets here match those mnuFileOpen_Click reads back.
            Array.Copy(valveData, 0, writeData, 1, 8);

            // Shower Outlet 
            showerData[0] = SHOWER;
            // Flags are rebuilt from zero, so only bits 5 and 6 can be set; bytes 2–4 are zeroed
            // below.
            showerData[1] = 0;
            if (chkDutyFlush.Checked)
            { showerData[1] += 0x20; }
            if (chkDisinfect.Checked)
            { showerData[1] += 0x40; }

            showerData[2] = 0;
            showerData[3] = 0;
            showerData[4] = 0;

            // Temperatures are stored in the same converted two-byte form the valve frames use.
            Array.Copy(Utility.formatTempFC(nmrOutlet1Max.Value, tempScale), 0, showerData, 5, 2);
            Array.Copy(Utility.formatTempFC(nmrOutlet1Min.Value, tempScale), 0, showerData, 7, 2);
            Array.Copy(Utility.formatTempFC(nmrOutlet1Default.Value, tempScale), 0, showerData, 9, 2);

            if (chkFullCold.Checked)
            { showerData[11] = 1; }
            else
            { showerData[11] = 0; }

            // Now all the shower stuff out to the writing array at the correct location.
            Array.Copy(showerData, 0, writeData, 9, OUTLET1_LENGTH);

            // Bath Outlet
            bathData[0] = BATH;
            bathData[1] = 0;
            if (chkDutyFlush2.Checked)
            { bathData[1] += 0x20; }
            if (chkDisinfect2.Checked)
            { bathData[1] += 0x40; }

            Array.Copy(Utility.formatTempFC(nmrOutlet2Max.Value, tempScale), 0, bathData, 2, 2);
            Array.Copy(Utility.formatTempFC(nmrOutlet2Min.Value, tempScale), 0, bathData, 4, 2);
            Array.Copy(Utility.formatTempFC(nmrOutlet2Default.Value, tempScale), 0, bathData, 6, 2);
            
            bathData[8] = 0;
            bathData[9] = 0;
            bathData[10] = 0;
            bathData[11] = 0;
            
            if (chkFullCold2.Checked)
            { bathData[12] = 1; }
            else
            { bathData[12] = 0; }

            // The bath block follows the 12 shower bytes, at offset 9 + 12 = 21.
            Array.Copy(bathData, 0, writeData, 9 + 12, OUTLET2_LENGTH);

            // Interface Times
            int itemp = System.Convert.ToInt16((nmrFlow1Mins.Value * 60) + nmrFlow1Secs.Value);
            // Flow times are stored big-endian in seconds, as in the flow frame.
            interfaceData[0] = (byte)(itemp >> 8);
            interfaceData[1] = (byte)itemp;

            itemp = System.Convert.ToInt16((nmrFlow2Mins.Value * 60) + nmrFlow2Secs.Value);
            interfaceData[2] = (byte)(itemp >> 8);
            interfaceData[3] = (byte)itemp;
            // Offset 34 = 1 + 8 + 12 + 13.
            Array.Copy(interfaceData, 0, writeData, 34, 4);

            // Warnings only; the save goes ahead whatever checkData returns.
            checkData();

            // Now Disinfection 
            disinfectionConfig[0] = (byte)cboType.SelectedIndex;
            // Byte 0 takes the combo index (0 or 1) as bit 0, plus 0x80 for reduced flow.
            if (chkFlow.Checked)
            { disinfectionConfig[0] |= 0x80; }
            disinfectionConfig[2] = (byte)nmrLowerTemp.Value;
            disinfectionConfig[3] = (byte)nmrUpperTemp.Value;
            disinfectionConfig[4] = (byte)nmrMaxTime.Value;
            disinfectionConfig[5] = (byte)nmrWarmupTime.Value;

            // The table starts at byte 8 and its length goes in byte 1. The target is scaled by
            // 1.1 into bytes 6–7, as in btnWrite_Click.
            if (cboType.SelectedIndex == 1)
                { Array.Copy(Exponential(), 0, disinfectionConfig, 8, noDataPoints);}
            else
                { Array.Copy(Standard(), 0, disinfectionConfig, 8, noDataPoints); }

            disinfectionConfig[1] = noDataPoints;
            target = (int)(target * 1.1);
            disinfectionConfig[6] = (byte)(target >> 8);
            disinfectionConfig[7] = (byte)(target & 0xff);

            // Offset 38 plus the block's length must fit in the 90 bytes allocated above.
            Array.Copy(disinfectionConfig, 0, writeData, 38, disinfectionConfig.Length);

            // At this point we have a byte array that is set up for the writing process, so we can save off the file as a .rcp
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "Recipe files (*.rcp)|*.rcp|All files (*.*)|*.*";

            // Cancelling writes nothing. An empty file name falls back to the previous path_save,
            // and WriteAllBytes replaces any existing file.
            if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (saveFileDialog1.FileName != "")
                {
                    path_save = saveFileDialog1.FileName;
                }
                File.WriteAllBytes(path_save, writeData);
                this.Text = "Recipe - " + path_save;
            }
        }

        private void mnuFileOpen_Click(object sender, System.EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Recipe files (*.rcp)|*.rcp|All files (*.*)|*.*";

            if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                path_save = ofd.FileName;
                // The file is read in full; the checks that follow decide whether its blocks are
                // used.
                byte[] openFile = File.ReadAllBytes(path_save);
                // Only files whose first byte is the 0x01 marker are loaded. The offsets mirror
                // mnuFileSave_Click, and a shorter file is refused as well.
                if (openFile.Length >= 1 + 8 + 12 + 13 + 4 + 35 && openFile[0] == 0x01)
                {
                    // First file's read in as a total, so we can 
                    Comms.totalData = openFile;
                    // Keeps the whole file in Comms.totalData, then copies each block at the
                    // offsets used by the save.
                    Array.Copy(openFile, 1, valveData, 0, 8);
                    Array.Copy(openFile, 1 + 8, showerData, 0, OUTLET1_LENGTH);
                    Array.Copy(openFile, 1 + 8 + 12, bathData, 0, OUTLET2_LENGTH);
                    Array.Copy(openFile, 1 + 8 + 12 + 13, interfaceData, 0, 4);
                    Array.Copy(openFile, 1 + 8 + 12 + 13 + 4, disinfectionConfig, 0, 35);
                    // A loaded recipe is not a valve read, so arming is refused until
                    // btnRead_Click runs.
                    read = false;
                    refreshScreen();
                }
                else
                {
                    MessageBox.Show("This File is not for IxsaLix!");
                }
                // The title changes to the file path even when the file was refused.
                this.Text = "Recipe - " + path_save;
            }
        }
        #endregion

        #region - Click Events

        /// <summary>
        /// Deletes every value under regPath, then closes the application.
        /// </summary>
        private void Recipe_Saturn_FormClosing(object sender, FormClosingEventArgs e)
        {
            
            // First address the registry calls. 
            RegistryKey HKCU = Registry.CurrentUser.CreateSubKey(regPath);
            // CreateSubKey opens the key or creates it; passing false to DeleteValue keeps a
            // missing value from throwing.
            if (HKCU != null)
            {
                string[] valuenames = HKCU.GetValueNames();
                for (int i = 0; i < valuenames.Length; i++)
                {
                    HKCU.DeleteValue(valuenames[i], false);
                }
                HKCU.Close();
            }

            // Application.Exit raises this event again for each open window.
            if (e.CloseReason != CloseReason.ApplicationExitCall)
            {
                Application.Exit();
            }
        }

        /// <summary>
        /// Exponential mode shows the upper temperature and raises it to at least the lower one.
        /// Standard mode hides it. Either way the disinfection section becomes dirty.
        /// </summary>
        private void cboType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cboType.SelectedIndex == 1)
            {
                lblTopTemp.Visible = true;
                nmrUpperTemp.Visible = true;
                disinfectionType = 1;
                if (nmrUpperTemp.Value < nmrLowerTemp.Value)
                    nmrUpperTemp.Value = nmrLowerTemp.Value;
            }
            else
            {
                lblTopTemp.Visible = false;
                nmrUpperTemp.Visible = false;
                disinfectionType = 0;
            }

            dirtyDataDisinfect = true;
        }

        /// <summary>
        /// Keeps the maximum time at least warm-up + lower time + 5; for example, warm-up 2 and
        /// lower 5 give at least 12. Setting Value inside the handler runs it once more, when the
        /// condition already holds.
        /// </summary>
        private void nmrMaxTime_ValueChanged(object sender, System.EventArgs e)
        {
            if (nmrMaxTime.Value < nmrWarmupTime.Value + nmrLowerTime.Value + 5)
            {
                nmrMaxTime.Value = nmrWarmupTime.Value + nmrLowerTime.Value + 5;
            }
            dirtyDataDisinfect = true;
        }

        /// <summary>
        /// While writing is true, the Default spinner's upper limit follows this value and the
        /// maximum stays 3 above the minimum. For example, min 40 and a new max of 41 become 43;
        /// that assignment re-runs this handler, which widens the default's limit to 43.
        /// </summary>
        private void nmrOutlet1Max_ValueChanged(object sender, System.EventArgs e)
        {
            dirtyDataOutlet1 = true;
            if (writing)
            {
                nmrOutlet1Default.Maximum = nmrOutlet1Max.Value;
                // Avoid nasty cross-dependent weirdness by fixing other values when this changes
                if (nmrOutlet1Max.Value < nmrOutlet1Min.Value + 3)
                {
                    nmrOutlet1Max.Value = nmrOutlet1Min.Value + 3;
                }
                if (nmrOutlet1Default.Value > nmrOutlet1Max.Value)
                {
                    nmrOutlet1Default.Value = nmrOutlet1Max.Value;
                }
            }
        }

        /// <summary>
        /// Mirror of the Max handler. For example, max 45 and a new min of 44 become 42, and the
        /// default is then pulled inside the minimum and maximum.
        /// </summary>
        private void nmrOutlet1Min_ValueChanged(object sender, System.EventArgs e)
        {
            dirtyDataOutlet1 = true;
            if (writing)
            {
                nmrOutlet1Default.Minimum = nmrOutlet1Min.Value;
                // Avoid weirdness by fixing other values when this value changes
                if (nmrOutlet1Min.Value > nmrOutlet1Max.Value - 3)
                {
                    nmrOutlet1Min.Value = nmrOutlet1Max.Value - 3;
                }
                if (nmrOutlet1Default.Value < nmrOutlet1Min.Value)
                {
                    nmrOutlet1Default.Value = nmrOutlet1Min.Value;
                }
                if (nmrOutlet1Default.Value > nmrOutlet1Max.Value)
                {
                    nmrOutlet1Default.Value = nmrOutlet1Max.Value;
                }
            }
        }

        /// <summary>
        /// Same rules as nmrOutlet1Max_ValueChanged, applied to the outlet 2 spinners.
        /// </summary>
        private void nmrOutlet2Max_ValueChanged(object sender, System.EventArgs e)
        {
            dirtyDataOutlet2 = true;
            if (writing)
            {
                nmrOutlet2Default.Maximum = nmrOutlet2Max.Value;
                // Avoid nasty cross-dependent weirdness by fixing other values when this changes
                if (nmrOutlet2Max.Value < nmrOutlet2Min.Value + 3)
                {
                    nmrOutlet2Max.Value = nmrOutlet2Min.Value + 3;
                }
                if (nmrOutlet2Default.Value > nmrOutlet2Max.Value)
                {
                    nmrOutlet2Default.Value = nmrOutlet2Max.Value;
                }
            }
        }

        /// <summary>
        /// Same rules as nmrOutlet1Min_ValueChanged, applied to the outlet 2 spinners.
        /// </summary>
        private void nmrOutlet2Min_ValueChanged(object sender, System.EventArgs e)
        {
            dirtyDataOutlet2 = true;
            if (writing)
            {
                nmrOutlet2Default.Minimum = nmrOutlet2Min.Value;
                // Avoid weirdness by fixing other values when this value changes
                if (nmrOutlet2Min.Value > nmrOutlet2Max.Value - 3)
                {
                    nmrOutlet2Min.Value = nmrOutlet2Max.Value - 3;
                }
                if (nmrOutlet2Default.Value < nmrOutlet2Min.Value)
                {
                    nmrOutlet2Default.Value = nmrOutlet2Min.Value;
                }
                if (nmrOutlet2Default.Value > nmrOutlet2Max.Value)
                {
                    nmrOutlet2Default.Value = nmrOutlet2Max.Value;
                }
            }
        }

        /// <summary>
        /// Keeps the flow time at 5 seconds or more while minutes is 0. Only a seconds change runs
        /// this check; changing minutes only marks the section dirty.
        /// </summary>
        private void nmrFlow1Secs_ValueChanged(object sender, System.EventArgs e)
        {
            dirtyDataFlow = true;
            if ((nmrFlow1Mins.Value == 0) && (nmrFlow1Secs.Value < 5))
            {
                nmrFlow1Secs.Value = 5;
            }
        }

        /// <summary>
        /// Same 5-second minimum for outlet 2.
        /// </summary>
        private void nmrFlow2Secs_ValueChanged(object sender, System.EventArgs e)
        {
            dirtyDataFlow = true;
            if ((nmrFlow2Mins.Value == 0) && (nmrFlow2Secs.Value < 5))
            {
                nmrFlow2Secs.Value = 5;
            }
        }

        /// <summary>
        /// Keeps the wait at 1 hour or more while days is 0. As with flow, changing days alone does
        /// not re-run this check.
        /// </summary>
        private void nmrWaitHours_ValueChanged(object sender, System.EventArgs e)
        {
            if ((nmrWaitDays.Value == 0) && (nmrWaitHours.Value < 1))
            {
                nmrWaitHours.Value = 1;
            }
            dirtyDataValve = true;
        }
        private void intervalTimer_Tick(object sender, EventArgs e)
        {
            interMessage = true;
        }

        /// <summary>
        /// Records today's service by this user. It is refused while bit 0 of the valve's primary
        /// data is set.
        /// </summary>
        private void btnService_Click(object sender, System.EventArgs e)
        {
            if ((Comms.valvePrimaryData[0] & 0x01) == 0x01)
            {
                MessageBox.Show(LocRM.GetString("strBigWriteWarning"), "",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Exclamation,
                                        MessageBoxDefaultButton.Button1);
                return;
            }
            byte[] writeData = new byte[40];
            byte[] compactDate;
            char[] delimiters = new char[] { '/', ':', '.', '-' };
            string datestring;

            datestring = DateTime.Now.ToShortDateString();

            DialogResult dialogResult = MessageBox.Show(LocRM.GetString("strServMess") + datestring, "",
                                        MessageBoxButtons.OKCancel,
                                        MessageBoxIcon.Exclamation,
                                        MessageBoxDefaultButton.Button1);
            if (dialogResult == DialogResult.OK)
            {
                // Frame: command SET_SERVICE_DATE, length 6, a 4-byte compact time from
                // Utility.compactTime, then userID big-endian; for example, 300 becomes 0x01 0x2C.
                writeData[0] = 6;
                writeData[1] = (byte)Commands.SET_SERVICE_DATE;
                writeData[2] = 0x06;
                compactDate = Utility.compactTime();
                datestring.Split(delimiters);
                Array.Copy(compactDate, 0, writeData, 3, 4);
                writeData[7] = (byte)(userID >> 8);
                writeData[8] = (byte)(userID & 0xFF);

                txtStatus.Text = LocRM.GetString("strWriting");
                Comms comms = new Comms();
                // On success the date and ID are copied into Comms, so the refresh shows them
                // without reading the valve again.
                if (comms.sendData(writeData))
                {
                    txtStatus.Text = "OK";
                    Comms.serviceDate = compactDate;
                    Comms.serviceID[0] = (byte)(userID >> 8);
                    Comms.serviceID[1] = (byte)(userID & 0xFF);
                    refreshScreen();
                }
                else
                {
                    txtStatus.Text = LocRM.GetString("strFail");
                }
            }
        }

        /// <summary>
        /// Sends the commission time and the location text, under the same primary-data check as
        /// btnService_Click.
        /// </summary>
        private void btnCommission_Click(object sender, System.EventArgs e)
        {
            if ((Comms.valvePrimaryData[0] & 0x01) == 0x01)
            {
                MessageBox.Show(LocRM.GetString("strBigWriteWarning"), "",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Exclamation,
                                        MessageBoxDefaultButton.Button1);
                return;
            }
            byte[] writeData = new byte[40];
            // Length 0x14 = 20 covers the 4 date bytes and 16 location bytes starting at byte 7.
            writeData[0] = 5;
            writeData[1] = (byte)Commands.SET_LOCALITY;
            writeData[2] = 0x14;

            string datestring;

            datestring = DateTime.Now.ToShortDateString();

            DialogResult dialogResult = MessageBox.Show(LocRM.GetString("strCommMess") + datestring, "",
                                        MessageBoxButtons.OKCancel,
                                        MessageBoxIcon.Exclamation,
                                        MessageBoxDefaultButton.Button1);
            if (dialogResult == DialogResult.OK)
            {
                Array.Copy(Utility.compactTime(), 0, writeData, 3, 4);
            
                // Now to work out the location string 
                Array.Clear(location, 0, 16);  // Just in case there is old data on the array

                // Each character is cast to a byte, keeping its low 8 bits. A text shorter than 16
                // characters leaves zeros after it, which is the end marker refreshScreen scans
                // for.
                strLocation = txtLocation.Text;
                int i;
            
                for (i = 0; i < strLocation.Length; i++)
                {
                    writeData[i + 7] = (byte)strLocation[i];
                    location[i] = (byte)strLocation[i];
                }

                btnCommission.Text = LocRM.GetString("strCommDate");
                txtStatus.Text = LocRM.GetString("strWriting");

                Comms comms = new Comms();
                // On success the location and a commission time from a fresh compactTime call are
                // stored in Comms, and the screen is refreshed.
                if (comms.sendData(writeData))
                {
                    txtStatus.Text = "O.K.";
                    // Make a copy of the time and date for the valve
                    Comms.locality = location;
                    Comms.strLocation = strLocation;

                    Comms.commissionDate = Utility.compactTime();
                    commissionData = Comms.commissionDate;
                    dirtyData = false;
                    refreshScreen();
                }
                else
                {
                    txtStatus.Text = LocRM.GetString("strFail");
                }
            }
        }

        /// <summary>
        /// Loads the valve, shower, bath and flow blocks from a file whose first byte is 0x01; the
        /// disinfection block is not read. The screen is refreshed even when the dialog is
        /// cancelled.
        /// </summary>
        private void openFile(object sender, System.EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Recipe files (*.rcp)|*.rcp|All files (*.*)|*.*";

            if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                path_save = ofd.FileName;
                byte[] openFile = File.ReadAllBytes(path_save);
                if (openFile[0] == 0x01)
                {
                    // First file's read in as a total, so we can 
                    Comms.totalData = openFile;
                    Array.Copy(openFile, 1, valveData, 0, 8);
                    Array.Copy(openFile, 1 + 8, showerData, 0, OUTLET1_LENGTH);
                    Array.Copy(openFile, 1 + 8 + 12, bathData, 0, OUTLET2_LENGTH);
                    Array.Copy(openFile, 1 + 8 + 12 + 13, interfaceData, 0, 4);
                }
                else
                {
                    MessageBox.Show("This File is not for IxsaLix!");
                }
            }
            refreshScreen();
        }

        private void disinfectionToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // The form stays hidden while the modal Disinfection window is open.
            Disinfection disinfection = new Disinfection(userID);
            this.Visible = false;
            // File > Exit in the Disinfection window ends the program from here, as this window's own
            // File > Exit does.
            if (disinfection.ShowDialog() == DialogResult.Abort)
                Application.Exit();
            else
                this.Visible = true;
        }

        /// <summary>
        /// Sends the calibration number as one byte. The spinner's 0–255 range keeps Convert.ToByte
        /// from overflowing.
        /// </summary>
        private void btnCalibrate_Click(object sender, System.EventArgs e)
        {
            // Can't calibrate titan with a big write
            if (Comms.valveModel == TITAN)
            {
                // Only TITAN valves are blocked while bit 0 of the primary data is set.
                if ((Comms.valvePrimaryData[0] & 0x01) == 0x01)
                {
                    MessageBox.Show(LocRM.GetString("strBigWriteWarning"), "",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Exclamation,
                                            MessageBoxDefaultButton.Button1);
                    return;
                }
            }
            DialogResult dialogResult = MessageBox.Show(LocRM.GetString("strCalMess") + nmrCalibration.Value + LocRM.GetString("strCalMess2"), LocRM.GetString("strCalTitle"),
                                        MessageBoxButtons.OKCancel,
                                        MessageBoxIcon.Exclamation,
                                        MessageBoxDefaultButton.Button1);
            if (dialogResult == DialogResult.OK)
            {
                txtStatus.Text = LocRM.GetString("strWriting");
                byte[] writeData = new byte[40];

                // Frame: command SET_CALIBRATION, length 1, value at byte 3; Comms.calibration is
                // updated only on success.
                writeData[0] = 0;
                writeData[1] = (byte)Commands.SET_CALIBRATION;
                writeData[2] = 0x01;

                writeData[3] = Convert.ToByte(nmrCalibration.Value);

                Comms comms = new Comms();
                if (comms.sendData(writeData))
                {
                    txtStatus.Text = "OK";
                    Comms.calibration = writeData[3];
                    dirtyData = false;
                }
                else
                {
                    txtStatus.Text = LocRM.GetString("strFail");
                }
            }
        }

        private void mnuExit_Click(object sender, System.EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// In exponential mode the upper temperature is held at or above the lower one. The span is
        /// also capped; for example, lower 60 with upper 84 becomes 80. tempUpper then takes the
        /// result for Exponential.
        /// </summary>
        private void nmrUpperTemp_ValueChanged(object sender, System.EventArgs e)
        {
            if (disinfectionType == 1)
            {
                if (nmrUpperTemp.Value < nmrLowerTemp.Value)
                {
                    nmrUpperTemp.Value = nmrLowerTemp.Value;
                }
            }
            if (!initialising)
            {
                if (nmrUpperTemp.Value - nmrLowerTemp.Value > MAX_SPAN)
                {
                    nmrUpperTemp.Value = nmrLowerTemp.Value + MAX_SPAN;
                }
                tempUpper = (byte)nmrUpperTemp.Value;
            }
            dirtyDataDisinfect = true;
        }

        /// <summary>
        /// In exponential mode the lower temperature is held at or below the upper one; in standard
        /// mode upper is copied from lower. A span above 20 raises the lower value; for example,
        /// upper 85 with lower 60 becomes 65.
        /// </summary>
        private void nmrLowerTemp_ValueChanged(object sender, System.EventArgs e)
        {
            if (disinfectionType == 1)
            {
                if (nmrLowerTemp.Value > nmrUpperTemp.Value)
                {
                    nmrLowerTemp.Value = nmrUpperTemp.Value;
                }
            }
            else
            {
                nmrUpperTemp.Value = nmrLowerTemp.Value;
            }
            if (!initialising)
            {
                if (nmrUpperTemp.Value - nmrLowerTemp.Value > MAX_SPAN)
                {
                    nmrLowerTemp.Value = nmrUpperTemp.Value - MAX_SPAN;
                }
                tempLower = (byte)nmrLowerTemp.Value;
            }
            dirtyDataDisinfect = true;
        }

        /// <summary>
        /// Caps lower time plus warm-up at 54 and keeps the maximum at least 5 above their sum. For
        /// example, warm-up 2 and lower 60 become 52, and the maximum is raised to at least 59.
        /// </summary>
        private void nmrLowerTime_ValueChanged(object sender, System.EventArgs e)
        {
            if (nmrLowerTime.Value > 54 - nmrWarmupTime.Value)
            {
                nmrLowerTime.Value = 54 - nmrWarmupTime.Value;
            }
            if (nmrMaxTime.Value < nmrLowerTime.Value + nmrWarmupTime.Value + 5)
            {
                nmrMaxTime.Value = nmrLowerTime.Value + nmrWarmupTime.Value + 5;
            }
            dirtyDataDisinfect = true;
        }

        /// <summary>
        /// Same caps as nmrLowerTime_ValueChanged, with the warm-up as the value being limited.
        /// </summary>
        private void nmrWarmupTime_ValueChanged(object sender, System.EventArgs e)
        {
            if (nmrWarmupTime.Value > 54 - nmrLowerTime.Value)
            {
                nmrWarmupTime.Value = 54 - nmrLowerTime.Value;
            }
            if (nmrMaxTime.Value < nmrLowerTime.Value + nmrWarmupTime.Value + 5)
            {
                nmrMaxTime.Value = nmrLowerTime.Value + nmrWarmupTime.Value + 5;
            }
            dirtyDataDisinfect = true;
        }
        /// <summary>
        /// Moves the info panel to column x and places the status box and read and write buttons at
        /// fixed offsets from it; the heights are fixed.
        /// </summary>
        private void moveInfoPanel(int x)
        {
            pnlInfo.Location = new Point(x, 91);
            txtStatus.Location = new Point(x + 43, 295);
            btnRead.Location = new Point(x + 20, 331);
            btnWrite.Location = new Point(x + 125, 331);
        }

        #endregion

        #region  Error Based Tasks

        private void doErrorCode() // Could be more specific with Shower / Bath error codes. May to change only if required in the future
        {
            // Codes not listed below leave the label visible with its previous text. Several codes
            // share the strErrorPcb message.
            lblErrorReason.Visible = true;

            switch (valveErrorCode)
            {
                case 0:
                    lblErrorReason.Text = "The Valve has an Error. " + LocRM.GetString("strError0");
                    break;

                case 2:
                    lblErrorReason.Text = "The Valve has an Error. " + LocRM.GetString("strErrorPcb");
                    break;

                case 3:
                    lblErrorReason.Text = "The Valve has an Error. " + LocRM.GetString("strErrorT1");
                    break;

                case 4:
                case 5:
                case 6:
                    lblErrorReason.Text = "The Valve has an Error. " + LocRM.GetString("strErrorPcb");
                    break;

                case 7:
                    lblErrorReason.Text = "The Valve has an Error. " + LocRM.GetString("strErrorT2");
                    break;

                case 8:
                case 16:
                case 32:
                case 35:
                case 36:
                case 37:
                case 40:
                case 45:
                    lblErrorReason.Text = "The Valve has an Error. " + LocRM.GetString("strErrorPcb");
                    break;

                case 50:
                    lblErrorReason.Text = "The Valve has an Error. " + LocRM.GetString("strError50");
                    break;

                case 60:
                    lblErrorReason.Text = "The Valve has an Error. " + LocRM.GetString("strError60");
                    break;

                case 70:
                    lblErrorReason.Text = "The Valve has an Error. " + LocRM.GetString("strError70");
                    break;

                case 80:
                    lblErrorReason.Text = "The Valve has an Error. " + LocRM.GetString("strErrorPcb");
                    break;
            }
            return;
          
        }

        #endregion

        /// <summary>
        /// Arms disinfection. It needs a prior valve read and a live configuration exchange, and
        /// checks that disinfection is enabled in bit 6 of the local valveData.
        /// </summary>
        private void btnArm_Click(object sender, EventArgs e)
        {
            byte[] writeData;
            Comms comms = new Comms();

            // Check the VALVIVEL is valid
            if (!read)
            {
                MessageBox.Show("Please Read the Valve before trying to Disinfect!");
                return;
            }

            else
            {
                txtSending.Text = "Checking Valve Configuration";
                Update();

                // The reply buffer is reused to build the zero-length DISINFECT_FLAG frame.
                writeData = comms.fetchData(0, SENSE_VALVES);
                if (!Comms.getSuccess())
                {
                    txtSending.Text = LocRM.GetString("strFail");
                    return;
                }
                Thread.Sleep(2000);
                

                if ((valveData[0] & 0x40) == 0x40)
                {
                    // armTime tells timer1_Tick to show the last-disinfection labels again when
                    // the count ends.
                    armTime = true;
                    lblLastDisinfection.Visible = false;
                    lblBy.Visible = false;
                    lblDisinfectedWhen.Visible = false;
                    lblDisinfector.Visible = false;

                    txtSending.Text = LocRM.GetString("strArming");
                    writeData[0] = 0;
                    writeData[1] = (byte)Commands.DISINFECT_FLAG;
                    writeData[2] = 0;
                
                    if (comms.sendData(writeData))
                    {
                        // 25 ticks: the trigger is enabled at 22 and the countdown ends at 0.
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
                { MessageBox.Show(LocRM.GetString("strDisinfectNotEnable"));}
            }
        }

        /// <summary>
        /// Counts down once per second. After arming, the light turns green at 22, three ticks in,
        /// and goes back at 0, about 22 seconds later. After a trigger, txtTimer shows 9 down to 1.
        /// At 0 the timer stops and the log and clear buttons are enabled again.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // txtTimer is cleared when the trigger is enabled, so during the rest of the arm phase
            // the displayed number stops changing.
            if (txtTimer.Text != "")
            {
                txtTimer.Text = time.ToString();
            }
            time--;
            if (time <= 0)
            {
                timer1.Enabled = false;
                txtLight.BackColor = System.Drawing.SystemColors.Window;
                txtTimer.Visible = false;
                // armTime is true only when the arm phase ran out without a trigger, since
                // btnTrigger_Click clears it.
                if (armTime)
                {
                    lblLastDisinfection.Visible = true;
                    lblBy.Visible = true;
                    lblDisinfectedWhen.Visible = true;
                    lblDisinfector.Visible = true;
                    armTime = false;
                }
                else
                {
                    // Update to reflect valve type
                    if (Comms.valveModel == SATURN)
                    { lblHint.Text = LocRM.GetString("strDisHint"); }
                    else { lblHint.Text = LocRM.GetString("strDisHintTitan"); }
                }
                btnClear.Enabled = true;
                btnLog.Enabled = true;
            }
            if (time == TRIGGER_ENABLE_TIME)
            {
                txtLight.BackColor = System.Drawing.Color.Green;
                txtSending.Text = "O.K.";
                txtTimer.Text = "";
                btnTrigger.Enabled = true;
            }
        }

        /// <summary>
        /// Works only while the light is green, the window timer1 opens after arming.
        /// </summary>
        private void btnTrigger_Click(object sender, EventArgs e)
        {
            if (txtLight.BackColor == System.Drawing.Color.Green)
            {
                byte[] writeData = new byte[40];
                byte[] compactDate;

                // On SATURN valves, log and clear stay disabled until the countdown reaches 0.
                if (Comms.valveModel == SATURN)
                {
                    btnLog.Enabled = false;
                    btnClear.Enabled = false;
                }
                txtSending.Text = LocRM.GetString("strTriggering");

                // Trigger frame: the compact time is at bytes 3–6 and userID at bytes 7–8.
                writeData[0] = 8;
                writeData[1] = (byte)Commands.TRIGGER;
                writeData[2] = 0;

                compactDate = Utility.compactTime();
                Array.Copy(compactDate, 0, writeData, 3, 4);

                writeData[7] = (byte)(userID >> 8);
                writeData[8] = (byte)(userID & 0xFF);

                Comms comms = new Comms();
                if (comms.sendData(writeData))
                {
                    // The trigger time and user are copied to Comms once the valve takes them, so
                    // writeDisinfectData can show them without reading the valve again.
                    Array.Copy(compactDate, 0, Comms.disinfectDate, 0, 4);
                    Array.Copy(writeData, 7, Comms.disinfectID, 0, 2);
                    armTime = false;

                    // The light turns red and the 9-second countdown restarts timer1; time is set
                    // after Update, before the next tick.
                    txtLight.BackColor = Color.Red;
                    timer1.Enabled = true;
                    txtTimer.Visible = true;
                    Update();
                    time = DISINFECT_TIME;
                    txtTimer.Text = time.ToString();

                    // Update to reflect valve type
                    if (Comms.valveModel == SATURN)
                    { lblHint.Text = LocRM.GetString("strWarnText"); }
                    else { lblHint.Text = LocRM.GetString("strWarnTextTitan"); }
                    lblHint.Visible = true;
                    txtSending.Text = "OK";
                }
                else
                {
                    txtLight.BackColor = System.Drawing.SystemColors.Window;
                    MessageBox.Show(LocRM.GetString("strDisinfectNotEnable"));
                    txtSending.Text = LocRM.GetString("strFail");
                }
            }  
        }

        /// <summary>
        /// SATURN valves fetch a 73-byte log and show it in DisinfectLog; a first reply byte of 0
        /// counts as failure. Other valves send READ_LAST_DISINFECTION and then show the time and
        /// user held in Comms, whether or not the send succeeded.
        /// </summary>
        private void btnLog_Click(object sender, EventArgs e)
        {
            Comms comms = new Comms();

            if (Comms.valveModel == SATURN)
            {
                byte[] readLog;
                txtSending.Text = LocRM.GetString("strReading");
                readLog = comms.fetchData((byte)Commands.READ_DISINFECTION_LOG, 73);
                if (readLog[0] == 0)
                {
                    txtSending.Text = LocRM.GetString("strFail"); 
                    return;
                }
                else
                {
                    txtSending.Text = "OK";
                    DisinfectLog disinfectLog = new DisinfectLog(readLog, serialNo);
                    disinfectLog.ShowDialog();
                }
            }
            else
            {
                byte[] readLog = new byte[40];
                readLog[0] = 0x00;
                readLog[1] = (byte)Commands.READ_LAST_DISINFECTION;
                readLog[2] = 0x00;

                if (comms.sendData(readLog))
                {
                    txtSending.Text = "OK";
                   

                }
                else
                {
                    txtSending.Text = LocRM.GetString("strFail"); 
                }

                lblLastDisinfection.Visible = true;
                lblBy.Visible = true;
                lblDisinfectedWhen.Visible = true;
                lblDisinfector.Visible = true;
                lblHint.Visible = false;
                btnTrigger.Enabled = false;
                writeDisinfectData();
                
            }
        }

        /// <summary>
        /// Sends a zero-length frame: CLEAR_DISINFECTION_LOG for SATURN valves,
        /// CLEAR_DISINFECTION_STATUS for the others.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            Comms comms = new Comms();

            if (Comms.valveModel == SATURN)
            {
                txtSending.Text = LocRM.GetString("strClearing");
                byte[] writeData = new byte[40];

                writeData[0] = 0;
                writeData[1] = (byte)Commands.CLEAR_DISINFECTION_LOG;
                writeData[2] = 0x00;
                if (comms.sendData(writeData))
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
                byte[] writeData = new byte[40];
                writeData[0] = 0x00;
                writeData[1] = (byte)Commands.CLEAR_DISINFECTION_STATUS;
                writeData[2] = 0x00;

                if (comms.sendData(writeData))
                {
                    txtSending.Text = "OK";
                }
                else
                {
                    txtSending.Text = LocRM.GetString("strFail");
                }
            }
        }

        /// <summary>
        /// Counts block down to 0, then stops itself on the next tick.
        /// </summary>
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
            // No is the default button, so pressing Enter does not exit.
            if (MessageBox.Show("Exit application?", "",
                                        MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Exclamation,
                                        MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                Application.Exit();
            }
        }

        /// <summary>
        /// Decodes Comms.disinfectDate with the same compact layout as the other dates. An
        /// impossible date leaves both labels unchanged.
        /// </summary>
        private void writeDisinfectData()
        {
            bool realDate = true;

            // Next is the last disinfection date and time
            // First breakdown the date
            int yy = Comms.disinfectDate[0] + 2000;
            int dd = Comms.disinfectDate[1];
            int mm = Comms.disinfectDate[2] >> 4;
            int mins = ((Comms.disinfectDate[2] & 0x0F) << 8) + Comms.disinfectDate[3];
            int hh = mins / 60;
            int min = mins % 60;

            try
            {
                // first check its real
                date = new DateTime(yy, mm, dd, hh, min, 0);
            }
            catch { realDate = false; }

          
            if (realDate)
            {
                // Convert to strings
                string sDate = date.ToShortDateString();
                string sTime = date.ToShortTimeString();

                // The user ID is two bytes, big-endian.
                lblDisinfector.Text = ((Comms.disinfectID[0] << 8) + Comms.disinfectID[1]).ToString();
                lblDisinfectedWhen.Text = sDate + LocRM.GetString("strAt") + sTime;
            }
        }

        private void btnHelpOutlet1_Click(object sender, EventArgs e)
        {
            // The designer also wires btnHelpOutlet2 to this handler, so both outlet panels open
            // page 1.
            var helpFile = new HelpBox(1); // Opens the Help file outlet 1 page
            helpFile.Show();
        }

        private void btnHelpDisinfection_Click(object sender, EventArgs e)
        {
            var helpFile = new HelpBox(2);
            helpFile.Show();
        }

        private void btnHelpDisinfectConfig_Click(object sender, EventArgs e)
        {
            var helpFile = new HelpBox(4);
            helpFile.Show();
        }

        private void brnHwelpValve_Click(object sender, EventArgs e)
        {
            var helpFile = new HelpBox(5);
            helpFile.Show();
        }

        private void btnHelpEngineer_Click(object sender, EventArgs e)
        {
            var helpFile = new HelpBox(3);
            helpFile.Show();
        }

        private void mnuHelp_Click(object sender, EventArgs e)
        {
            var helpFile = new HelpBox(8); // Opens the main Help file
            helpFile.Show();
        }

        private void mnuAbout_Click(object sender, EventArgs e)
        {
            // Shows the application's product name and this assembly's version number.
            MessageBox.Show(Application.ProductName + " " + typeof(Recipe_Saturn).Assembly.GetName().Version, "About");
        }


        #region Dirty Data events

        /// <summary>
        /// The handlers below only mark their section dirty: outlet 1 check boxes, flow minutes,
        /// outlet 2 check boxes, reduced flow, the valve's flush, wait and enable controls, and the
        /// Default spinners.
        /// </summary>
        private void chkFullCold_CheckedChanged(object sender, EventArgs e)
        {
            dirtyDataOutlet1 = true;
        }

        private void chkDisinfect_CheckedChanged(object sender, EventArgs e)
        {
            dirtyDataOutlet1 = true;
        }

        private void chkDutyFlush_CheckedChanged(object sender, EventArgs e)
        {
            dirtyDataOutlet1 = true;
        }

        private void nmrFlow1Mins_ValueChanged(object sender, EventArgs e)
        {
            dirtyDataFlow = true;
        }

        private void chkFullCold2_CheckedChanged(object sender, EventArgs e)
        {
            dirtyDataOutlet2 = true;
        }

        private void chkDisinfect2_CheckedChanged(object sender, EventArgs e)
        {
            dirtyDataOutlet2 = true;
        }

        private void chkDutyFlush2_CheckedChanged(object sender, EventArgs e)
        {
            dirtyDataOutlet2 = true;
        }

        private void nmrFlow2Mins_ValueChanged(object sender, EventArgs e)
        {
            dirtyDataFlow = true;
        }

        private void chkFlow_CheckedChanged(object sender, EventArgs e)
        {
            dirtyDataDisinfect = true;
        }
        private void nmrFlushTemp_ValueChanged(object sender, EventArgs e)
        {
            dirtyDataValve = true;
        }

        private void nmrFlushTime_ValueChanged(object sender, EventArgs e)
        {
            dirtyDataValve = true;
        }

        private void nmrWaitDays_ValueChanged(object sender, EventArgs e)
        {
            dirtyDataValve = true;
        }

        private void chkValveDisinfect_CheckedChanged(object sender, EventArgs e)
        {
            dirtyDataValve = true;
        }

        private void chkValveDutyFlush_CheckedChanged(object sender, EventArgs e)
        {
            dirtyDataValve = true;
        }

        private void nmrOutlet2Default_ValueChanged(object sender, EventArgs e)
        {
            dirtyDataOutlet2 = true;
        }

        private void nmrOutlet1Default_ValueChanged(object sender, EventArgs e)
        {
            dirtyDataOutlet1 = true;
        }

        #endregion

        private void Recipe_Saturn_Load(object sender, EventArgs e)
        {

        }
    }
}
