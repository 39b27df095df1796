namespace IxsaLix
{
    partial class Recipe_Saturn
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnlBath;
        private System.Windows.Forms.CheckBox chkDutyFlush2;
        private System.Windows.Forms.CheckBox chkDisinfect2;
        private System.Windows.Forms.CheckBox chkFullCold2;
        private System.Windows.Forms.NumericUpDown nmrOutlet2Min;
        private System.Windows.Forms.NumericUpDown nmrOutlet2Default;
        private System.Windows.Forms.NumericUpDown nmrOutlet2Max;
        private System.Windows.Forms.Panel pnlValve;
        private System.Windows.Forms.Panel pnlDisinfectionConfig;
        private System.Windows.Forms.NumericUpDown nmrWaitDays;
        private System.Windows.Forms.NumericUpDown nmrWaitHours;
        private System.Windows.Forms.NumericUpDown nmrFlushTime;
        private System.Windows.Forms.NumericUpDown nmrFlushTemp;
        private System.Windows.Forms.Panel pnlShower;
        private System.Windows.Forms.NumericUpDown nmrOutlet1Min;
        private System.Windows.Forms.NumericUpDown nmrOutlet1Default;
        private System.Windows.Forms.NumericUpDown nmrOutlet1Max;
        private System.Windows.Forms.CheckBox chkValveDutyFlush;
        private System.Windows.Forms.CheckBox chkValveDisinfect;
        private System.Windows.Forms.CheckBox chkFlow;
        private System.Windows.Forms.ComboBox cboType;
        private System.Windows.Forms.NumericUpDown nmrLowerTemp;
        private System.Windows.Forms.NumericUpDown nmrMaxTime;
        private System.Windows.Forms.NumericUpDown nmrUpperTemp;
        private System.Windows.Forms.NumericUpDown nmrWarmupTime;
        private System.Windows.Forms.NumericUpDown nmrLowerTime;
        private System.Windows.Forms.NumericUpDown nmrFlow2Secs;
        private System.Windows.Forms.NumericUpDown nmrFlow2Mins;
        private System.Windows.Forms.NumericUpDown nmrFlow1Mins;
        private System.Windows.Forms.NumericUpDown nmrFlow1Secs;
        private System.Windows.Forms.Label lblOutlet2;
        private System.Windows.Forms.Label lblValve;
        private System.Windows.Forms.Label lblDisinfectConfig;
        private System.Windows.Forms.Label lblOutlet1;
        private System.Windows.Forms.Button btnRead;
        private System.Windows.Forms.Button btnWrite;
        private System.Windows.Forms.TextBox txtStatus;
        private System.Windows.Forms.Label lblHeading;
        private System.Windows.Forms.Label lblFlowTime2;
        private System.Windows.Forms.Label lblOptions2;
        private System.Windows.Forms.Label lblMin2;
        private System.Windows.Forms.Label lblDefault2;
        private System.Windows.Forms.Label lblMax2;
        private System.Windows.Forms.Label lblDays;
        private System.Windows.Forms.Label lblFlushTime;
        private System.Windows.Forms.Label lblFlushTemp;
        private System.Windows.Forms.Label lblTopTemp;
        private System.Windows.Forms.Label lblFlow;
        private System.Windows.Forms.Label lblDuration;
        private System.Windows.Forms.Label lblWarmup;
        private System.Windows.Forms.Label lblMinTime;
        private System.Windows.Forms.Label lblMinTemp;
        private System.Windows.Forms.Label lblSecs;
        private System.Windows.Forms.Label lblMins;
        private System.Windows.Forms.Label lblMin;
        private System.Windows.Forms.Label lblDefault;
        private System.Windows.Forms.Label lblMax;
        private System.Windows.Forms.Label lblFlowTime;
        private System.Windows.Forms.Label lblSetpoints;
        private System.Windows.Forms.Label lblOptions;
        private System.Windows.Forms.CheckBox chkDutyFlush;
        private System.Windows.Forms.CheckBox chkDisinfect;
        private System.Windows.Forms.CheckBox chkFullCold;
        private System.Windows.Forms.Label lblSecs2;
        private System.Windows.Forms.Label lblMins2;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.Label lblWait;
        private System.Windows.Forms.Label lblDutyFlush;
        private System.Windows.Forms.Label lblSetpoints2;
        private System.Windows.Forms.Label lblCalibration;
        private System.Windows.Forms.Label lblLocation;
        private System.Windows.Forms.Label lblCommissioned;
        private System.Windows.Forms.Label lblServicedBy;
        private System.Windows.Forms.Button btnCommission;
        private System.Windows.Forms.Button btnService;
        private System.Windows.Forms.Panel pnlInfo;
        private System.Windows.Forms.Panel pnlService;
        private System.Windows.Forms.TextBox txtLocation;
        private System.Windows.Forms.Label lblPanelVersion;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.Label lblFirmware;
        private System.Windows.Forms.Label lblSerial;
        private System.Windows.Forms.Label lblSerialNo;
        private System.Windows.Forms.Label lblInterface;
        private System.Windows.Forms.Label lblMandate;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.NumericUpDown nmrCalibration;
        private System.Windows.Forms.Label lblServicer;
        private System.Windows.Forms.Label lblCommissioner;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Label lblIndividual;
        private System.Windows.Forms.Button btnCalibrate;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem fileMenu;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuFileSave;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.Label lblDisinfector;
        private System.Windows.Forms.TextBox txtTimer;
        private System.Windows.Forms.Label lblDisinfectedWhen;
        private System.Windows.Forms.TextBox txtSending;
        private System.Windows.Forms.Label lblBy;
        private System.Windows.Forms.Label lblLastDisinfection;
        private System.Windows.Forms.Label lblHint;
        private System.Windows.Forms.TextBox txtLight;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnLog;
        private System.Windows.Forms.Button btnTrigger;
        private System.Windows.Forms.Button btnArm;
        private System.Windows.Forms.Panel pnlDisinfection;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuExit;
        private System.Windows.Forms.Label lblDisinfection;
        private System.Windows.Forms.Panel pnlValveLog;
        private System.Windows.Forms.Label lblHoursSince;
        private System.Windows.Forms.Label lblDaysSince;
        private System.Windows.Forms.Label lblNumber;
        private System.Windows.Forms.Label lblTotalMins;
        private System.Windows.Forms.Label lblActivations;
        private System.Windows.Forms.Label lblSinceLastActivated;
        private System.Windows.Forms.Label lblHoursUsed;
        private System.Windows.Forms.Label lblDaysLastUsed;
        private System.Windows.Forms.Label lblSinceLastDisinfect;
        private System.Windows.Forms.Label lblHoursDisinfected;
        private System.Windows.Forms.Label lblDaysDisinfected;
        private System.Windows.Forms.Label lblMinutesOn;
        private System.Windows.Forms.Label lblValveOn;
        private System.Windows.Forms.Label lblUsage;
        private System.Windows.Forms.ToolStripMenuItem mnuAbout;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblErrorReason;
        private System.Windows.Forms.Button btnHelpOutlet2;
        private System.Windows.Forms.Button btnHelpOutlet1;
        private System.Windows.Forms.Button btnHelpEngineer;
        private System.Windows.Forms.Button brnHwelpValve;
        private System.Windows.Forms.Button btnHelpDisinfectConfig;
        private System.Windows.Forms.Button btnHelpDisinfection;
        private System.Windows.Forms.Label lblEngineer;
        private System.Windows.Forms.Label lblHours;
        private System.Windows.Forms.ToolStripMenuItem mnuHelp;
        private System.Windows.Forms.ToolStripMenuItem disinfectionToolStripMenuItem;
        private System.Windows.Forms.Label lblValveType;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Recipe_Saturn));
            this.pnlBath = new System.Windows.Forms.Panel();
            this.btnHelpOutlet2 = new System.Windows.Forms.Button();
            this.lblSetpoints2 = new System.Windows.Forms.Label();
            this.lblSecs2 = new System.Windows.Forms.Label();
            this.lblMins2 = new System.Windows.Forms.Label();
            this.lblFlowTime2 = new System.Windows.Forms.Label();
            this.lblOptions2 = new System.Windows.Forms.Label();
            this.lblMin2 = new System.Windows.Forms.Label();
            this.lblDefault2 = new System.Windows.Forms.Label();
            this.lblMax2 = new System.Windows.Forms.Label();
            this.lblOutlet2 = new System.Windows.Forms.Label();
            this.nmrFlow2Secs = new System.Windows.Forms.NumericUpDown();
            this.nmrFlow2Mins = new System.Windows.Forms.NumericUpDown();
            this.chkDutyFlush2 = new System.Windows.Forms.CheckBox();
            this.chkDisinfect2 = new System.Windows.Forms.CheckBox();
            this.chkFullCold2 = new System.Windows.Forms.CheckBox();
            this.nmrOutlet2Min = new System.Windows.Forms.NumericUpDown();
            this.nmrOutlet2Default = new System.Windows.Forms.NumericUpDown();
            this.nmrOutlet2Max = new System.Windows.Forms.NumericUpDown();
            this.pnlValve = new System.Windows.Forms.Panel();
            this.lblHours = new System.Windows.Forms.Label();
            this.lblWait = new System.Windows.Forms.Label();
            this.brnHwelpValve = new System.Windows.Forms.Button();
            this.lblDutyFlush = new System.Windows.Forms.Label();
            this.lblDays = new System.Windows.Forms.Label();
            this.lblFlushTime = new System.Windows.Forms.Label();
            this.lblFlushTemp = new System.Windows.Forms.Label();
            this.lblValve = new System.Windows.Forms.Label();
            this.chkValveDutyFlush = new System.Windows.Forms.CheckBox();
            this.chkValveDisinfect = new System.Windows.Forms.CheckBox();
            this.nmrWaitDays = new System.Windows.Forms.NumericUpDown();
            this.nmrWaitHours = new System.Windows.Forms.NumericUpDown();
            this.nmrFlushTime = new System.Windows.Forms.NumericUpDown();
            this.nmrFlushTemp = new System.Windows.Forms.NumericUpDown();
            this.pnlDisinfectionConfig = new System.Windows.Forms.Panel();
            this.btnHelpDisinfectConfig = new System.Windows.Forms.Button();
            this.lblType = new System.Windows.Forms.Label();
            this.lblTopTemp = new System.Windows.Forms.Label();
            this.lblFlow = new System.Windows.Forms.Label();
            this.lblDuration = new System.Windows.Forms.Label();
            this.lblWarmup = new System.Windows.Forms.Label();
            this.lblMinTime = new System.Windows.Forms.Label();
            this.lblMinTemp = new System.Windows.Forms.Label();
            this.lblDisinfectConfig = new System.Windows.Forms.Label();
            this.chkFlow = new System.Windows.Forms.CheckBox();
            this.cboType = new System.Windows.Forms.ComboBox();
            this.nmrLowerTemp = new System.Windows.Forms.NumericUpDown();
            this.nmrMaxTime = new System.Windows.Forms.NumericUpDown();
            this.nmrUpperTemp = new System.Windows.Forms.NumericUpDown();
            this.nmrWarmupTime = new System.Windows.Forms.NumericUpDown();
            this.nmrLowerTime = new System.Windows.Forms.NumericUpDown();
            this.pnlShower = new System.Windows.Forms.Panel();
            this.btnHelpOutlet1 = new System.Windows.Forms.Button();
            this.lblOptions = new System.Windows.Forms.Label();
            this.chkDutyFlush = new System.Windows.Forms.CheckBox();
            this.lblFlowTime = new System.Windows.Forms.Label();
            this.chkDisinfect = new System.Windows.Forms.CheckBox();
            this.chkFullCold = new System.Windows.Forms.CheckBox();
            this.lblSetpoints = new System.Windows.Forms.Label();
            this.lblSecs = new System.Windows.Forms.Label();
            this.lblMins = new System.Windows.Forms.Label();
            this.lblMin = new System.Windows.Forms.Label();
            this.lblDefault = new System.Windows.Forms.Label();
            this.lblMax = new System.Windows.Forms.Label();
            this.lblOutlet1 = new System.Windows.Forms.Label();
            this.nmrFlow1Mins = new System.Windows.Forms.NumericUpDown();
            this.nmrFlow1Secs = new System.Windows.Forms.NumericUpDown();
            this.nmrOutlet1Min = new System.Windows.Forms.NumericUpDown();
            this.nmrOutlet1Default = new System.Windows.Forms.NumericUpDown();
            this.nmrOutlet1Max = new System.Windows.Forms.NumericUpDown();
            this.btnRead = new System.Windows.Forms.Button();
            this.btnWrite = new System.Windows.Forms.Button();
            this.txtStatus = new System.Windows.Forms.TextBox();
            this.lblHeading = new System.Windows.Forms.Label();
            this.lblCalibration = new System.Windows.Forms.Label();
            this.lblLocation = new System.Windows.Forms.Label();
            this.lblCommissioned = new System.Windows.Forms.Label();
            this.lblServicedBy = new System.Windows.Forms.Label();
            this.btnCommission = new System.Windows.Forms.Button();
            this.btnService = new System.Windows.Forms.Button();
            this.pnlInfo = new System.Windows.Forms.Panel();
            this.lblInfo = new System.Windows.Forms.Label();
            this.lblPanelVersion = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.lblFirmware = new System.Windows.Forms.Label();
            this.lblSerial = new System.Windows.Forms.Label();
            this.lblSerialNo = new System.Windows.Forms.Label();
            this.lblInterface = new System.Windows.Forms.Label();
            this.lblMandate = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.pnlService = new System.Windows.Forms.Panel();
            this.lblEngineer = new System.Windows.Forms.Label();
            this.btnHelpEngineer = new System.Windows.Forms.Button();
            this.lblIndividual = new System.Windows.Forms.Label();
            this.btnCalibrate = new System.Windows.Forms.Button();
            this.lblServicer = new System.Windows.Forms.Label();
            this.lblCommissioner = new System.Windows.Forms.Label();
            this.nmrCalibration = new System.Windows.Forms.NumericUpDown();
            this.txtLocation = new System.Windows.Forms.TextBox();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.fileMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFileSave = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.disinfectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.lblDisinfector = new System.Windows.Forms.Label();
            this.txtTimer = new System.Windows.Forms.TextBox();
            this.lblDisinfectedWhen = new System.Windows.Forms.Label();
            this.txtSending = new System.Windows.Forms.TextBox();
            this.lblBy = new System.Windows.Forms.Label();
            this.lblLastDisinfection = new System.Windows.Forms.Label();
            this.lblHint = new System.Windows.Forms.Label();
            this.txtLight = new System.Windows.Forms.TextBox();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnLog = new System.Windows.Forms.Button();
            this.btnTrigger = new System.Windows.Forms.Button();
            this.btnArm = new System.Windows.Forms.Button();
            this.pnlDisinfection = new System.Windows.Forms.Panel();
            this.btnHelpDisinfection = new System.Windows.Forms.Button();
            this.lblDisinfection = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.pnlValveLog = new System.Windows.Forms.Panel();
            this.lblHoursSince = new System.Windows.Forms.Label();
            this.lblDaysSince = new System.Windows.Forms.Label();
            this.lblNumber = new System.Windows.Forms.Label();
            this.lblTotalMins = new System.Windows.Forms.Label();
            this.lblActivations = new System.Windows.Forms.Label();
            this.lblSinceLastActivated = new System.Windows.Forms.Label();
            this.lblHoursUsed = new System.Windows.Forms.Label();
            this.lblDaysLastUsed = new System.Windows.Forms.Label();
            this.lblSinceLastDisinfect = new System.Windows.Forms.Label();
            this.lblHoursDisinfected = new System.Windows.Forms.Label();
            this.lblDaysDisinfected = new System.Windows.Forms.Label();
            this.lblMinutesOn = new System.Windows.Forms.Label();
            this.lblValveOn = new System.Windows.Forms.Label();
            this.lblUsage = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblErrorReason = new System.Windows.Forms.Label();
            this.lblValveType = new System.Windows.Forms.Label();
            this.pnlBath.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nmrFlow2Secs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrFlow2Mins)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrOutlet2Min)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrOutlet2Default)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrOutlet2Max)).BeginInit();
            this.pnlValve.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nmrWaitDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrWaitHours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrFlushTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrFlushTemp)).BeginInit();
            this.pnlDisinfectionConfig.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nmrLowerTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrMaxTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrUpperTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrWarmupTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrLowerTime)).BeginInit();
            this.pnlShower.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nmrFlow1Mins)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrFlow1Secs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrOutlet1Min)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrOutlet1Default)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrOutlet1Max)).BeginInit();
            this.pnlInfo.SuspendLayout();
            this.pnlService.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nmrCalibration)).BeginInit();
            this.menuStrip.SuspendLayout();
            this.pnlDisinfection.SuspendLayout();
            this.pnlValveLog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBath
            // 
            this.pnlBath.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlBath.Controls.Add(this.btnHelpOutlet2);
            this.pnlBath.Controls.Add(this.lblSetpoints2);
            this.pnlBath.Controls.Add(this.lblSecs2);
            this.pnlBath.Controls.Add(this.lblMins2);
            this.pnlBath.Controls.Add(this.lblFlowTime2);
            this.pnlBath.Controls.Add(this.lblOptions2);
            this.pnlBath.Controls.Add(this.lblMin2);
            this.pnlBath.Controls.Add(this.lblDefault2);
            this.pnlBath.Controls.Add(this.lblMax2);
            this.pnlBath.Controls.Add(this.lblOutlet2);
            this.pnlBath.Controls.Add(this.nmrFlow2Secs);
            this.pnlBath.Controls.Add(this.nmrFlow2Mins);
            this.pnlBath.Controls.Add(this.chkDutyFlush2);
            this.pnlBath.Controls.Add(this.chkDisinfect2);
            this.pnlBath.Controls.Add(this.chkFullCold2);
            this.pnlBath.Controls.Add(this.nmrOutlet2Min);
            this.pnlBath.Controls.Add(this.nmrOutlet2Default);
            this.pnlBath.Controls.Add(this.nmrOutlet2Max);
            resources.ApplyResources(this.pnlBath, "pnlBath");
            this.pnlBath.Name = "pnlBath";
            // 
            // btnHelpOutlet2
            // 
            resources.ApplyResources(this.btnHelpOutlet2, "btnHelpOutlet2");
            this.btnHelpOutlet2.ForeColor = System.Drawing.Color.Blue;
            this.btnHelpOutlet2.Name = "btnHelpOutlet2";
            this.btnHelpOutlet2.UseVisualStyleBackColor = true;
            this.btnHelpOutlet2.Click += new System.EventHandler(this.btnHelpOutlet1_Click);
            // 
            // lblSetpoints2
            // 
            resources.ApplyResources(this.lblSetpoints2, "lblSetpoints2");
            this.lblSetpoints2.Name = "lblSetpoints2";
            // 
            // lblSecs2
            // 
            resources.ApplyResources(this.lblSecs2, "lblSecs2");
            this.lblSecs2.Name = "lblSecs2";
            // 
            // lblMins2
            // 
            resources.ApplyResources(this.lblMins2, "lblMins2");
            this.lblMins2.Name = "lblMins2";
            // 
            // lblFlowTime2
            // 
            resources.ApplyResources(this.lblFlowTime2, "lblFlowTime2");
            this.lblFlowTime2.Name = "lblFlowTime2";
            // 
            // lblOptions2
            // 
            resources.ApplyResources(this.lblOptions2, "lblOptions2");
            this.lblOptions2.Name = "lblOptions2";
            // 
            // lblMin2
            // 
            resources.ApplyResources(this.lblMin2, "lblMin2");
            this.lblMin2.Name = "lblMin2";
            // 
            // lblDefault2
            // 
            resources.ApplyResources(this.lblDefault2, "lblDefault2");
            this.lblDefault2.Name = "lblDefault2";
            // 
            // lblMax2
            // 
            resources.ApplyResources(this.lblMax2, "lblMax2");
            this.lblMax2.Name = "lblMax2";
            // 
            // lblOutlet2
            // 
            resources.ApplyResources(this.lblOutlet2, "lblOutlet2");
            this.lblOutlet2.Name = "lblOutlet2";
            // 
            // nmrFlow2Secs
            // 
            resources.ApplyResources(this.nmrFlow2Secs, "nmrFlow2Secs");
            this.nmrFlow2Secs.Name = "nmrFlow2Secs";
            this.nmrFlow2Secs.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nmrFlow2Secs.ValueChanged += new System.EventHandler(this.nmrFlow2Secs_ValueChanged);
            // 
            // nmrFlow2Mins
            // 
            resources.ApplyResources(this.nmrFlow2Mins, "nmrFlow2Mins");
            this.nmrFlow2Mins.Name = "nmrFlow2Mins";
            this.nmrFlow2Mins.ValueChanged += new System.EventHandler(this.nmrFlow2Mins_ValueChanged);
            // 
            // chkDutyFlush2
            // 
            resources.ApplyResources(this.chkDutyFlush2, "chkDutyFlush2");
            this.chkDutyFlush2.Name = "chkDutyFlush2";
            this.chkDutyFlush2.UseVisualStyleBackColor = true;
            this.chkDutyFlush2.CheckedChanged += new System.EventHandler(this.chkDutyFlush2_CheckedChanged);
            // 
            // chkDisinfect2
            // 
            resources.ApplyResources(this.chkDisinfect2, "chkDisinfect2");
            this.chkDisinfect2.Name = "chkDisinfect2";
            this.chkDisinfect2.UseVisualStyleBackColor = true;
            this.chkDisinfect2.CheckedChanged += new System.EventHandler(this.chkDisinfect2_CheckedChanged);
            // 
            // chkFullCold2
            // 
            resources.ApplyResources(this.chkFullCold2, "chkFullCold2");
            this.chkFullCold2.Name = "chkFullCold2";
            this.chkFullCold2.UseVisualStyleBackColor = true;
            this.chkFullCold2.CheckedChanged += new System.EventHandler(this.chkFullCold2_CheckedChanged);
            // 
            // nmrOutlet2Min
            // 
            resources.ApplyResources(this.nmrOutlet2Min, "nmrOutlet2Min");
            this.nmrOutlet2Min.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nmrOutlet2Min.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.nmrOutlet2Min.Name = "nmrOutlet2Min";
            this.nmrOutlet2Min.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.nmrOutlet2Min.ValueChanged += new System.EventHandler(this.nmrOutlet2Min_ValueChanged);
            // 
            // nmrOutlet2Default
            // 
            resources.ApplyResources(this.nmrOutlet2Default, "nmrOutlet2Default");
            this.nmrOutlet2Default.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nmrOutlet2Default.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.nmrOutlet2Default.Name = "nmrOutlet2Default";
            this.nmrOutlet2Default.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.nmrOutlet2Default.ValueChanged += new System.EventHandler(this.nmrOutlet2Default_ValueChanged);
            // 
            // nmrOutlet2Max
            // 
            resources.ApplyResources(this.nmrOutlet2Max, "nmrOutlet2Max");
            this.nmrOutlet2Max.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nmrOutlet2Max.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.nmrOutlet2Max.Name = "nmrOutlet2Max";
            this.nmrOutlet2Max.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nmrOutlet2Max.ValueChanged += new System.EventHandler(this.nmrOutlet2Max_ValueChanged);
            // 
            // pnlValve
            // 
            this.pnlValve.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlValve.Controls.Add(this.lblHours);
            this.pnlValve.Controls.Add(this.lblWait);
            this.pnlValve.Controls.Add(this.brnHwelpValve);
            this.pnlValve.Controls.Add(this.lblDutyFlush);
            this.pnlValve.Controls.Add(this.lblDays);
            this.pnlValve.Controls.Add(this.lblFlushTime);
            this.pnlValve.Controls.Add(this.lblFlushTemp);
            this.pnlValve.Controls.Add(this.lblValve);
            this.pnlValve.Controls.Add(this.chkValveDutyFlush);
            this.pnlValve.Controls.Add(this.chkValveDisinfect);
            this.pnlValve.Controls.Add(this.nmrWaitDays);
            this.pnlValve.Controls.Add(this.nmrWaitHours);
            this.pnlValve.Controls.Add(this.nmrFlushTime);
            this.pnlValve.Controls.Add(this.nmrFlushTemp);
            resources.ApplyResources(this.pnlValve, "pnlValve");
            this.pnlValve.Name = "pnlValve";
            // 
            // lblHours
            // 
            resources.ApplyResources(this.lblHours, "lblHours");
            this.lblHours.Name = "lblHours";
            // 
            // lblWait
            // 
            resources.ApplyResources(this.lblWait, "lblWait");
            this.lblWait.Name = "lblWait";
            // 
            // brnHwelpValve
            // 
            resources.ApplyResources(this.brnHwelpValve, "brnHwelpValve");
            this.brnHwelpValve.ForeColor = System.Drawing.Color.Blue;
            this.brnHwelpValve.Name = "brnHwelpValve";
            this.brnHwelpValve.UseVisualStyleBackColor = true;
            this.brnHwelpValve.Click += new System.EventHandler(this.brnHwelpValve_Click);
            // 
            // lblDutyFlush
            // 
            resources.ApplyResources(this.lblDutyFlush, "lblDutyFlush");
            this.lblDutyFlush.Name = "lblDutyFlush";
            // 
            // lblDays
            // 
            resources.ApplyResources(this.lblDays, "lblDays");
            this.lblDays.Name = "lblDays";
            // 
            // lblFlushTime
            // 
            resources.ApplyResources(this.lblFlushTime, "lblFlushTime");
            this.lblFlushTime.Name = "lblFlushTime";
            // 
            // lblFlushTemp
            // 
            resources.ApplyResources(this.lblFlushTemp, "lblFlushTemp");
            this.lblFlushTemp.Name = "lblFlushTemp";
            // 
            // lblValve
            // 
            resources.ApplyResources(this.lblValve, "lblValve");
            this.lblValve.BackColor = System.Drawing.SystemColors.Control;
            this.lblValve.Name = "lblValve";
            // 
            // chkValveDutyFlush
            // 
            resources.ApplyResources(this.chkValveDutyFlush, "chkValveDutyFlush");
            this.chkValveDutyFlush.Name = "chkValveDutyFlush";
            this.chkValveDutyFlush.UseVisualStyleBackColor = true;
            this.chkValveDutyFlush.CheckedChanged += new System.EventHandler(this.chkValveDutyFlush_CheckedChanged);
            // 
            // chkValveDisinfect
            // 
            resources.ApplyResources(this.chkValveDisinfect, "chkValveDisinfect");
            this.chkValveDisinfect.Name = "chkValveDisinfect";
            this.chkValveDisinfect.UseVisualStyleBackColor = true;
            this.chkValveDisinfect.CheckedChanged += new System.EventHandler(this.chkValveDisinfect_CheckedChanged);
            // 
            // nmrWaitDays
            // 
            resources.ApplyResources(this.nmrWaitDays, "nmrWaitDays");
            this.nmrWaitDays.Name = "nmrWaitDays";
            this.nmrWaitDays.ValueChanged += new System.EventHandler(this.nmrWaitDays_ValueChanged);
            // 
            // nmrWaitHours
            // 
            resources.ApplyResources(this.nmrWaitHours, "nmrWaitHours");
            this.nmrWaitHours.Name = "nmrWaitHours";
            this.nmrWaitHours.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nmrWaitHours.ValueChanged += new System.EventHandler(this.nmrWaitHours_ValueChanged);
            // 
            // nmrFlushTime
            // 
            resources.ApplyResources(this.nmrFlushTime, "nmrFlushTime");
            this.nmrFlushTime.Name = "nmrFlushTime";
            this.nmrFlushTime.ValueChanged += new System.EventHandler(this.nmrFlushTime_ValueChanged);
            // 
            // nmrFlushTemp
            // 
            resources.ApplyResources(this.nmrFlushTemp, "nmrFlushTemp");
            this.nmrFlushTemp.Name = "nmrFlushTemp";
            this.nmrFlushTemp.ValueChanged += new System.EventHandler(this.nmrFlushTemp_ValueChanged);
            // 
            // pnlDisinfectionConfig
            // 
            this.pnlDisinfectionConfig.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlDisinfectionConfig.Controls.Add(this.btnHelpDisinfectConfig);
            this.pnlDisinfectionConfig.Controls.Add(this.lblType);
            this.pnlDisinfectionConfig.Controls.Add(this.lblTopTemp);
            this.pnlDisinfectionConfig.Controls.Add(this.lblFlow);
            this.pnlDisinfectionConfig.Controls.Add(this.lblDuration);
            this.pnlDisinfectionConfig.Controls.Add(this.lblWarmup);
            this.pnlDisinfectionConfig.Controls.Add(this.lblMinTime);
            this.pnlDisinfectionConfig.Controls.Add(this.lblMinTemp);
            this.pnlDisinfectionConfig.Controls.Add(this.lblDisinfectConfig);
            this.pnlDisinfectionConfig.Controls.Add(this.chkFlow);
            this.pnlDisinfectionConfig.Controls.Add(this.cboType);
            this.pnlDisinfectionConfig.Controls.Add(this.nmrLowerTemp);
            this.pnlDisinfectionConfig.Controls.Add(this.nmrMaxTime);
            this.pnlDisinfectionConfig.Controls.Add(this.nmrUpperTemp);
            this.pnlDisinfectionConfig.Controls.Add(this.nmrWarmupTime);
            this.pnlDisinfectionConfig.Controls.Add(this.nmrLowerTime);
            resources.ApplyResources(this.pnlDisinfectionConfig, "pnlDisinfectionConfig");
            this.pnlDisinfectionConfig.Name = "pnlDisinfectionConfig";
            // 
            // btnHelpDisinfectConfig
            // 
            resources.ApplyResources(this.btnHelpDisinfectConfig, "btnHelpDisinfectConfig");
            this.btnHelpDisinfectConfig.ForeColor = System.Drawing.Color.Blue;
            this.btnHelpDisinfectConfig.Name = "btnHelpDisinfectConfig";
            this.btnHelpDisinfectConfig.UseVisualStyleBackColor = true;
            this.btnHelpDisinfectConfig.Click += new System.EventHandler(this.btnHelpDisinfectConfig_Click);
            // 
            // lblType
            // 
            resources.ApplyResources(this.lblType, "lblType");
            this.lblType.Name = "lblType";
            // 
            // lblTopTemp
            // 
            resources.ApplyResources(this.lblTopTemp, "lblTopTemp");
            this.lblTopTemp.Name = "lblTopTemp";
            // 
            // lblFlow
            // 
            resources.ApplyResources(this.lblFlow, "lblFlow");
            this.lblFlow.Name = "lblFlow";
            // 
            // lblDuration
            // 
            resources.ApplyResources(this.lblDuration, "lblDuration");
            this.lblDuration.Name = "lblDuration";
            // 
            // lblWarmup
            // 
            resources.ApplyResources(this.lblWarmup, "lblWarmup");
            this.lblWarmup.Name = "lblWarmup";
            // 
            // lblMinTime
            // 
            resources.ApplyResources(this.lblMinTime, "lblMinTime");
            this.lblMinTime.Name = "lblMinTime";
            // 
            // lblMinTemp
            // 
            resources.ApplyResources(this.lblMinTemp, "lblMinTemp");
            this.lblMinTemp.Name = "lblMinTemp";
            // 
            // lblDisinfectConfig
            // 
            resources.ApplyResources(this.lblDisinfectConfig, "lblDisinfectConfig");
            this.lblDisinfectConfig.Name = "lblDisinfectConfig";
            // 
            // chkFlow
            // 
            resources.ApplyResources(this.chkFlow, "chkFlow");
            this.chkFlow.Name = "chkFlow";
            this.chkFlow.UseVisualStyleBackColor = true;
            this.chkFlow.CheckedChanged += new System.EventHandler(this.chkFlow_CheckedChanged);
            // 
            // cboType
            // 
            this.cboType.FormattingEnabled = true;
            resources.ApplyResources(this.cboType, "cboType");
            this.cboType.Name = "cboType";
            this.cboType.SelectedIndexChanged += new System.EventHandler(this.cboType_SelectedIndexChanged);
            // 
            // nmrLowerTemp
            // 
            resources.ApplyResources(this.nmrLowerTemp, "nmrLowerTemp");
            this.nmrLowerTemp.Name = "nmrLowerTemp";
            this.nmrLowerTemp.ValueChanged += new System.EventHandler(this.nmrLowerTemp_ValueChanged);
            // 
            // nmrMaxTime
            // 
            resources.ApplyResources(this.nmrMaxTime, "nmrMaxTime");
            this.nmrMaxTime.Name = "nmrMaxTime";
            this.nmrMaxTime.ValueChanged += new System.EventHandler(this.nmrMaxTime_ValueChanged);
            // 
            // nmrUpperTemp
            // 
            resources.ApplyResources(this.nmrUpperTemp, "nmrUpperTemp");
            this.nmrUpperTemp.Name = "nmrUpperTemp";
            this.nmrUpperTemp.ValueChanged += new System.EventHandler(this.nmrUpperTemp_ValueChanged);
            // 
            // nmrWarmupTime
            // 
            resources.ApplyResources(this.nmrWarmupTime, "nmrWarmupTime");
            this.nmrWarmupTime.Name = "nmrWarmupTime";
            this.nmrWarmupTime.ValueChanged += new System.EventHandler(this.nmrWarmupTime_ValueChanged);
            // 
            // nmrLowerTime
            // 
            resources.ApplyResources(this.nmrLowerTime, "nmrLowerTime");
            this.nmrLowerTime.Name = "nmrLowerTime";
            this.nmrLowerTime.ValueChanged += new System.EventHandler(this.nmrLowerTime_ValueChanged);
            // 
            // pnlShower
            // 
            this.pnlShower.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlShower.Controls.Add(this.btnHelpOutlet1);
            this.pnlShower.Controls.Add(this.lblOptions);
            this.pnlShower.Controls.Add(this.chkDutyFlush);
            this.pnlShower.Controls.Add(this.lblFlowTime);
            this.pnlShower.Controls.Add(this.chkDisinfect);
            this.pnlShower.Controls.Add(this.chkFullCold);
            this.pnlShower.Controls.Add(this.lblSetpoints);
            this.pnlShower.Controls.Add(this.lblSecs);
            this.pnlShower.Controls.Add(this.lblMins);
            this.pnlShower.Controls.Add(this.lblMin);
            this.pnlShower.Controls.Add(this.lblDefault);
            this.pnlShower.Controls.Add(this.lblMax);
            this.pnlShower.Controls.Add(this.lblOutlet1);
            this.pnlShower.Controls.Add(this.nmrFlow1Mins);
            this.pnlShower.Controls.Add(this.nmrFlow1Secs);
            this.pnlShower.Controls.Add(this.nmrOutlet1Min);
            this.pnlShower.Controls.Add(this.nmrOutlet1Default);
            this.pnlShower.Controls.Add(this.nmrOutlet1Max);
            resources.ApplyResources(this.pnlShower, "pnlShower");
            this.pnlShower.Name = "pnlShower";
            // 
            // btnHelpOutlet1
            // 
            resources.ApplyResources(this.btnHelpOutlet1, "btnHelpOutlet1");
            this.btnHelpOutlet1.ForeColor = System.Drawing.Color.Blue;
            this.btnHelpOutlet1.Name = "btnHelpOutlet1";
            this.btnHelpOutlet1.UseVisualStyleBackColor = true;
            this.btnHelpOutlet1.Click += new System.EventHandler(this.btnHelpOutlet1_Click);
            // 
            // lblOptions
            // 
            resources.ApplyResources(this.lblOptions, "lblOptions");
            this.lblOptions.Name = "lblOptions";
            // 
            // chkDutyFlush
            // 
            resources.ApplyResources(this.chkDutyFlush, "chkDutyFlush");
            this.chkDutyFlush.Name = "chkDutyFlush";
            this.chkDutyFlush.UseVisualStyleBackColor = true;
            this.chkDutyFlush.CheckedChanged += new System.EventHandler(this.chkDutyFlush_CheckedChanged);
            // 
            // lblFlowTime
            // 
            resources.ApplyResources(this.lblFlowTime, "lblFlowTime");
            this.lblFlowTime.Name = "lblFlowTime";
            // 
            // chkDisinfect
            // 
            resources.ApplyResources(this.chkDisinfect, "chkDisinfect");
            this.chkDisinfect.Name = "chkDisinfect";
            this.chkDisinfect.UseVisualStyleBackColor = true;
            this.chkDisinfect.CheckedChanged += new System.EventHandler(this.chkDisinfect_CheckedChanged);
            // 
            // chkFullCold
            // 
            resources.ApplyResources(this.chkFullCold, "chkFullCold");
            this.chkFullCold.Name = "chkFullCold";
            this.chkFullCold.UseVisualStyleBackColor = true;
            this.chkFullCold.CheckedChanged += new System.EventHandler(this.chkFullCold_CheckedChanged);
            // 
            // lblSetpoints
            // 
            resources.ApplyResources(this.lblSetpoints, "lblSetpoints");
            this.lblSetpoints.Name = "lblSetpoints";
            // 
            // lblSecs
            // 
            resources.ApplyResources(this.lblSecs, "lblSecs");
            this.lblSecs.Name = "lblSecs";
            // 
            // lblMins
            // 
            resources.ApplyResources(this.lblMins, "lblMins");
            this.lblMins.Name = "lblMins";
            // 
            // lblMin
            // 
            resources.ApplyResources(this.lblMin, "lblMin");
            this.lblMin.Name = "lblMin";
            // 
            // lblDefault
            // 
            resources.ApplyResources(this.lblDefault, "lblDefault");
            this.lblDefault.Name = "lblDefault";
            // 
            // lblMax
            // 
            resources.ApplyResources(this.lblMax, "lblMax");
            this.lblMax.Name = "lblMax";
            // 
            // lblOutlet1
            // 
            resources.ApplyResources(this.lblOutlet1, "lblOutlet1");
            this.lblOutlet1.Name = "lblOutlet1";
            // 
            // nmrFlow1Mins
            // 
            resources.ApplyResources(this.nmrFlow1Mins, "nmrFlow1Mins");
            this.nmrFlow1Mins.Name = "nmrFlow1Mins";
            this.nmrFlow1Mins.ValueChanged += new System.EventHandler(this.nmrFlow1Mins_ValueChanged);
            // 
            // nmrFlow1Secs
            // 
            resources.ApplyResources(this.nmrFlow1Secs, "nmrFlow1Secs");
            this.nmrFlow1Secs.Name = "nmrFlow1Secs";
            this.nmrFlow1Secs.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nmrFlow1Secs.ValueChanged += new System.EventHandler(this.nmrFlow1Secs_ValueChanged);
            // 
            // nmrOutlet1Min
            // 
            resources.ApplyResources(this.nmrOutlet1Min, "nmrOutlet1Min");
            this.nmrOutlet1Min.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nmrOutlet1Min.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.nmrOutlet1Min.Name = "nmrOutlet1Min";
            this.nmrOutlet1Min.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.nmrOutlet1Min.ValueChanged += new System.EventHandler(this.nmrOutlet1Min_ValueChanged);
            // 
            // nmrOutlet1Default
            // 
            resources.ApplyResources(this.nmrOutlet1Default, "nmrOutlet1Default");
            this.nmrOutlet1Default.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nmrOutlet1Default.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.nmrOutlet1Default.Name = "nmrOutlet1Default";
            this.nmrOutlet1Default.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.nmrOutlet1Default.ValueChanged += new System.EventHandler(this.nmrOutlet1Default_ValueChanged);
            // 
            // nmrOutlet1Max
            // 
            resources.ApplyResources(this.nmrOutlet1Max, "nmrOutlet1Max");
            this.nmrOutlet1Max.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nmrOutlet1Max.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.nmrOutlet1Max.Name = "nmrOutlet1Max";
            this.nmrOutlet1Max.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nmrOutlet1Max.ValueChanged += new System.EventHandler(this.nmrOutlet1Max_ValueChanged);
            // 
            // btnRead
            // 
            resources.ApplyResources(this.btnRead, "btnRead");
            this.btnRead.Name = "btnRead";
            this.btnRead.UseVisualStyleBackColor = true;
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // btnWrite
            // 
            resources.ApplyResources(this.btnWrite, "btnWrite");
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // txtStatus
            // 
            resources.ApplyResources(this.txtStatus, "txtStatus");
            this.txtStatus.Name = "txtStatus";
            // 
            // lblHeading
            // 
            resources.ApplyResources(this.lblHeading, "lblHeading");
            this.lblHeading.Name = "lblHeading";
            // 
            // lblCalibration
            // 
            resources.ApplyResources(this.lblCalibration, "lblCalibration");
            this.lblCalibration.Name = "lblCalibration";
            // 
            // lblLocation
            // 
            resources.ApplyResources(this.lblLocation, "lblLocation");
            this.lblLocation.Name = "lblLocation";
            // 
            // lblCommissioned
            // 
            resources.ApplyResources(this.lblCommissioned, "lblCommissioned");
            this.lblCommissioned.Name = "lblCommissioned";
            // 
            // lblServicedBy
            // 
            resources.ApplyResources(this.lblServicedBy, "lblServicedBy");
            this.lblServicedBy.Name = "lblServicedBy";
            // 
            // btnCommission
            // 
            resources.ApplyResources(this.btnCommission, "btnCommission");
            this.btnCommission.Name = "btnCommission";
            this.btnCommission.UseVisualStyleBackColor = true;
            this.btnCommission.Click += new System.EventHandler(this.btnCommission_Click);
            // 
            // btnService
            // 
            resources.ApplyResources(this.btnService, "btnService");
            this.btnService.Name = "btnService";
            this.btnService.UseVisualStyleBackColor = true;
            this.btnService.Click += new System.EventHandler(this.btnService_Click);
            // 
            // pnlInfo
            // 
            this.pnlInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlInfo.Controls.Add(this.lblInfo);
            this.pnlInfo.Controls.Add(this.lblPanelVersion);
            this.pnlInfo.Controls.Add(this.lblDate);
            this.pnlInfo.Controls.Add(this.lblFirmware);
            this.pnlInfo.Controls.Add(this.lblSerial);
            this.pnlInfo.Controls.Add(this.lblSerialNo);
            this.pnlInfo.Controls.Add(this.lblInterface);
            this.pnlInfo.Controls.Add(this.lblMandate);
            this.pnlInfo.Controls.Add(this.lblVersion);
            resources.ApplyResources(this.pnlInfo, "pnlInfo");
            this.pnlInfo.Name = "pnlInfo";
            // 
            // lblInfo
            // 
            resources.ApplyResources(this.lblInfo, "lblInfo");
            this.lblInfo.Name = "lblInfo";
            // 
            // lblPanelVersion
            // 
            resources.ApplyResources(this.lblPanelVersion, "lblPanelVersion");
            this.lblPanelVersion.Name = "lblPanelVersion";
            // 
            // lblDate
            // 
            resources.ApplyResources(this.lblDate, "lblDate");
            this.lblDate.Name = "lblDate";
            // 
            // lblFirmware
            // 
            resources.ApplyResources(this.lblFirmware, "lblFirmware");
            this.lblFirmware.Name = "lblFirmware";
            // 
            // lblSerial
            // 
            resources.ApplyResources(this.lblSerial, "lblSerial");
            this.lblSerial.Name = "lblSerial";
            // 
            // lblSerialNo
            // 
            resources.ApplyResources(this.lblSerialNo, "lblSerialNo");
            this.lblSerialNo.Name = "lblSerialNo";
            // 
            // lblInterface
            // 
            resources.ApplyResources(this.lblInterface, "lblInterface");
            this.lblInterface.Name = "lblInterface";
            // 
            // lblMandate
            // 
            resources.ApplyResources(this.lblMandate, "lblMandate");
            this.lblMandate.Name = "lblMandate";
            // 
            // lblVersion
            // 
            resources.ApplyResources(this.lblVersion, "lblVersion");
            this.lblVersion.Name = "lblVersion";
            // 
            // pnlService
            // 
            this.pnlService.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlService.Controls.Add(this.lblEngineer);
            this.pnlService.Controls.Add(this.btnHelpEngineer);
            this.pnlService.Controls.Add(this.lblIndividual);
            this.pnlService.Controls.Add(this.btnCalibrate);
            this.pnlService.Controls.Add(this.lblServicer);
            this.pnlService.Controls.Add(this.lblCommissioner);
            this.pnlService.Controls.Add(this.nmrCalibration);
            this.pnlService.Controls.Add(this.txtLocation);
            this.pnlService.Controls.Add(this.btnService);
            this.pnlService.Controls.Add(this.btnCommission);
            this.pnlService.Controls.Add(this.lblServicedBy);
            this.pnlService.Controls.Add(this.lblCommissioned);
            this.pnlService.Controls.Add(this.lblLocation);
            this.pnlService.Controls.Add(this.lblCalibration);
            resources.ApplyResources(this.pnlService, "pnlService");
            this.pnlService.Name = "pnlService";
            // 
            // lblEngineer
            // 
            resources.ApplyResources(this.lblEngineer, "lblEngineer");
            this.lblEngineer.Name = "lblEngineer";
            // 
            // btnHelpEngineer
            // 
            resources.ApplyResources(this.btnHelpEngineer, "btnHelpEngineer");
            this.btnHelpEngineer.ForeColor = System.Drawing.Color.Blue;
            this.btnHelpEngineer.Name = "btnHelpEngineer";
            this.btnHelpEngineer.UseVisualStyleBackColor = true;
            this.btnHelpEngineer.Click += new System.EventHandler(this.btnHelpEngineer_Click);
            // 
            // lblIndividual
            // 
            resources.ApplyResources(this.lblIndividual, "lblIndividual");
            this.lblIndividual.Name = "lblIndividual";
            // 
            // btnCalibrate
            // 
            resources.ApplyResources(this.btnCalibrate, "btnCalibrate");
            this.btnCalibrate.Name = "btnCalibrate";
            this.btnCalibrate.UseVisualStyleBackColor = true;
            this.btnCalibrate.Click += new System.EventHandler(this.btnCalibrate_Click);
            // 
            // lblServicer
            // 
            resources.ApplyResources(this.lblServicer, "lblServicer");
            this.lblServicer.Name = "lblServicer";
            // 
            // lblCommissioner
            // 
            resources.ApplyResources(this.lblCommissioner, "lblCommissioner");
            this.lblCommissioner.Name = "lblCommissioner";
            // 
            // nmrCalibration
            // 
            resources.ApplyResources(this.nmrCalibration, "nmrCalibration");
            this.nmrCalibration.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nmrCalibration.Name = "nmrCalibration";
            // 
            // txtLocation
            // 
            resources.ApplyResources(this.txtLocation, "txtLocation");
            this.txtLocation.Name = "txtLocation";
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMenu,
            this.disinfectionToolStripMenuItem,
            this.helpToolStripMenuItem});
            resources.ApplyResources(this.menuStrip, "menuStrip");
            this.menuStrip.Name = "menuStrip";
            // 
            // fileMenu
            // 
            this.fileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.mnuFileSave,
            this.toolStripSeparator1,
            this.mnuExit});
            this.fileMenu.Name = "fileMenu";
            resources.ApplyResources(this.fileMenu, "fileMenu");
            // 
            // openToolStripMenuItem
            // 
            resources.ApplyResources(this.openToolStripMenuItem, "openToolStripMenuItem");
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.mnuFileOpen_Click);
            // 
            // mnuFileSave
            // 
            resources.ApplyResources(this.mnuFileSave, "mnuFileSave");
            this.mnuFileSave.Name = "mnuFileSave";
            this.mnuFileSave.Click += new System.EventHandler(this.mnuFileSave_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // mnuExit
            // 
            this.mnuExit.Name = "mnuExit";
            resources.ApplyResources(this.mnuExit, "mnuExit");
            this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
            // 
            // disinfectionToolStripMenuItem
            // 
            this.disinfectionToolStripMenuItem.Name = "disinfectionToolStripMenuItem";
            resources.ApplyResources(this.disinfectionToolStripMenuItem, "disinfectionToolStripMenuItem");
            this.disinfectionToolStripMenuItem.Click += new System.EventHandler(this.disinfectionToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuHelp,
            this.mnuAbout});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            resources.ApplyResources(this.helpToolStripMenuItem, "helpToolStripMenuItem");
            // 
            // mnuHelp
            // 
            this.mnuHelp.Name = "mnuHelp";
            resources.ApplyResources(this.mnuHelp, "mnuHelp");
            this.mnuHelp.Click += new System.EventHandler(this.mnuHelp_Click);
            // 
            // mnuAbout
            // 
            this.mnuAbout.Name = "mnuAbout";
            resources.ApplyResources(this.mnuAbout, "mnuAbout");
            this.mnuAbout.Click += new System.EventHandler(this.mnuAbout_Click);
            // 
            // lblDisinfector
            // 
            resources.ApplyResources(this.lblDisinfector, "lblDisinfector");
            this.lblDisinfector.Name = "lblDisinfector";
            // 
            // txtTimer
            // 
            resources.ApplyResources(this.txtTimer, "txtTimer");
            this.txtTimer.Name = "txtTimer";
            // 
            // lblDisinfectedWhen
            // 
            resources.ApplyResources(this.lblDisinfectedWhen, "lblDisinfectedWhen");
            this.lblDisinfectedWhen.Name = "lblDisinfectedWhen";
            // 
            // txtSending
            // 
            resources.ApplyResources(this.txtSending, "txtSending");
            this.txtSending.Name = "txtSending";
            // 
            // lblBy
            // 
            resources.ApplyResources(this.lblBy, "lblBy");
            this.lblBy.Name = "lblBy";
            // 
            // lblLastDisinfection
            // 
            resources.ApplyResources(this.lblLastDisinfection, "lblLastDisinfection");
            this.lblLastDisinfection.Name = "lblLastDisinfection";
            // 
            // lblHint
            // 
            resources.ApplyResources(this.lblHint, "lblHint");
            this.lblHint.Name = "lblHint";
            // 
            // txtLight
            // 
            resources.ApplyResources(this.txtLight, "txtLight");
            this.txtLight.Name = "txtLight";
            // 
            // btnClear
            // 
            resources.ApplyResources(this.btnClear, "btnClear");
            this.btnClear.Name = "btnClear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnLog
            // 
            resources.ApplyResources(this.btnLog, "btnLog");
            this.btnLog.Name = "btnLog";
            this.btnLog.UseVisualStyleBackColor = true;
            this.btnLog.Click += new System.EventHandler(this.btnLog_Click);
            // 
            // btnTrigger
            // 
            resources.ApplyResources(this.btnTrigger, "btnTrigger");
            this.btnTrigger.Name = "btnTrigger";
            this.btnTrigger.UseVisualStyleBackColor = true;
            this.btnTrigger.Click += new System.EventHandler(this.btnTrigger_Click);
            // 
            // btnArm
            // 
            resources.ApplyResources(this.btnArm, "btnArm");
            this.btnArm.Name = "btnArm";
            this.btnArm.UseVisualStyleBackColor = true;
            this.btnArm.Click += new System.EventHandler(this.btnArm_Click);
            // 
            // pnlDisinfection
            // 
            this.pnlDisinfection.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlDisinfection.Controls.Add(this.lblLastDisinfection);
            this.pnlDisinfection.Controls.Add(this.btnHelpDisinfection);
            this.pnlDisinfection.Controls.Add(this.lblDisinfection);
            this.pnlDisinfection.Controls.Add(this.lblDisinfectedWhen);
            this.pnlDisinfection.Controls.Add(this.lblDisinfector);
            this.pnlDisinfection.Controls.Add(this.txtTimer);
            this.pnlDisinfection.Controls.Add(this.txtSending);
            this.pnlDisinfection.Controls.Add(this.lblBy);
            this.pnlDisinfection.Controls.Add(this.lblHint);
            this.pnlDisinfection.Controls.Add(this.txtLight);
            this.pnlDisinfection.Controls.Add(this.btnClear);
            this.pnlDisinfection.Controls.Add(this.btnLog);
            this.pnlDisinfection.Controls.Add(this.btnTrigger);
            this.pnlDisinfection.Controls.Add(this.btnArm);
            resources.ApplyResources(this.pnlDisinfection, "pnlDisinfection");
            this.pnlDisinfection.Name = "pnlDisinfection";
            // 
            // btnHelpDisinfection
            // 
            resources.ApplyResources(this.btnHelpDisinfection, "btnHelpDisinfection");
            this.btnHelpDisinfection.ForeColor = System.Drawing.Color.Blue;
            this.btnHelpDisinfection.Name = "btnHelpDisinfection";
            this.btnHelpDisinfection.UseVisualStyleBackColor = true;
            this.btnHelpDisinfection.Click += new System.EventHandler(this.btnHelpDisinfection_Click);
            // 
            // lblDisinfection
            // 
            resources.ApplyResources(this.lblDisinfection, "lblDisinfection");
            this.lblDisinfection.Name = "lblDisinfection";
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // pnlValveLog
            // 
            this.pnlValveLog.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlValveLog.Controls.Add(this.lblHoursSince);
            this.pnlValveLog.Controls.Add(this.lblDaysSince);
            this.pnlValveLog.Controls.Add(this.lblNumber);
            this.pnlValveLog.Controls.Add(this.lblTotalMins);
            this.pnlValveLog.Controls.Add(this.lblActivations);
            this.pnlValveLog.Controls.Add(this.lblSinceLastActivated);
            this.pnlValveLog.Controls.Add(this.lblHoursUsed);
            this.pnlValveLog.Controls.Add(this.lblDaysLastUsed);
            this.pnlValveLog.Controls.Add(this.lblSinceLastDisinfect);
            this.pnlValveLog.Controls.Add(this.lblHoursDisinfected);
            this.pnlValveLog.Controls.Add(this.lblDaysDisinfected);
            this.pnlValveLog.Controls.Add(this.lblMinutesOn);
            this.pnlValveLog.Controls.Add(this.lblValveOn);
            this.pnlValveLog.Controls.Add(this.lblUsage);
            resources.ApplyResources(this.pnlValveLog, "pnlValveLog");
            this.pnlValveLog.Name = "pnlValveLog";
            // 
            // lblHoursSince
            // 
            resources.ApplyResources(this.lblHoursSince, "lblHoursSince");
            this.lblHoursSince.Name = "lblHoursSince";
            // 
            // lblDaysSince
            // 
            resources.ApplyResources(this.lblDaysSince, "lblDaysSince");
            this.lblDaysSince.Name = "lblDaysSince";
            // 
            // lblNumber
            // 
            resources.ApplyResources(this.lblNumber, "lblNumber");
            this.lblNumber.Name = "lblNumber";
            // 
            // lblTotalMins
            // 
            resources.ApplyResources(this.lblTotalMins, "lblTotalMins");
            this.lblTotalMins.Name = "lblTotalMins";
            // 
            // lblActivations
            // 
            resources.ApplyResources(this.lblActivations, "lblActivations");
            this.lblActivations.Name = "lblActivations";
            // 
            // lblSinceLastActivated
            // 
            resources.ApplyResources(this.lblSinceLastActivated, "lblSinceLastActivated");
            this.lblSinceLastActivated.Name = "lblSinceLastActivated";
            // 
            // lblHoursUsed
            // 
            this.lblHoursUsed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblHoursUsed, "lblHoursUsed");
            this.lblHoursUsed.Name = "lblHoursUsed";
            // 
            // lblDaysLastUsed
            // 
            this.lblDaysLastUsed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblDaysLastUsed, "lblDaysLastUsed");
            this.lblDaysLastUsed.Name = "lblDaysLastUsed";
            // 
            // lblSinceLastDisinfect
            // 
            resources.ApplyResources(this.lblSinceLastDisinfect, "lblSinceLastDisinfect");
            this.lblSinceLastDisinfect.Name = "lblSinceLastDisinfect";
            // 
            // lblHoursDisinfected
            // 
            this.lblHoursDisinfected.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblHoursDisinfected, "lblHoursDisinfected");
            this.lblHoursDisinfected.Name = "lblHoursDisinfected";
            // 
            // lblDaysDisinfected
            // 
            this.lblDaysDisinfected.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblDaysDisinfected, "lblDaysDisinfected");
            this.lblDaysDisinfected.Name = "lblDaysDisinfected";
            // 
            // lblMinutesOn
            // 
            this.lblMinutesOn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblMinutesOn, "lblMinutesOn");
            this.lblMinutesOn.Name = "lblMinutesOn";
            // 
            // lblValveOn
            // 
            this.lblValveOn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblValveOn, "lblValveOn");
            this.lblValveOn.Name = "lblValveOn";
            // 
            // lblUsage
            // 
            resources.ApplyResources(this.lblUsage, "lblUsage");
            this.lblUsage.Name = "lblUsage";
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // lblErrorReason
            // 
            resources.ApplyResources(this.lblErrorReason, "lblErrorReason");
            this.lblErrorReason.Name = "lblErrorReason";
            // 
            // lblValveType
            // 
            resources.ApplyResources(this.lblValveType, "lblValveType");
            this.lblValveType.Name = "lblValveType";
            // 
            // Recipe_Saturn
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblValveType);
            this.Controls.Add(this.lblErrorReason);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.pnlValveLog);
            this.Controls.Add(this.pnlDisinfection);
            this.Controls.Add(this.pnlService);
            this.Controls.Add(this.pnlInfo);
            this.Controls.Add(this.lblHeading);
            this.Controls.Add(this.txtStatus);
            this.Controls.Add(this.btnWrite);
            this.Controls.Add(this.btnRead);
            this.Controls.Add(this.pnlShower);
            this.Controls.Add(this.pnlDisinfectionConfig);
            this.Controls.Add(this.pnlValve);
            this.Controls.Add(this.pnlBath);
            this.Controls.Add(this.menuStrip);
            this.MainMenuStrip = this.menuStrip;
            this.Name = "Recipe_Saturn";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Recipe_Saturn_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Recipe_Saturn_FormClosing);
            this.pnlBath.ResumeLayout(false);
            this.pnlBath.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nmrFlow2Secs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrFlow2Mins)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrOutlet2Min)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrOutlet2Default)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrOutlet2Max)).EndInit();
            this.pnlValve.ResumeLayout(false);
            this.pnlValve.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nmrWaitDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrWaitHours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrFlushTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrFlushTemp)).EndInit();
            this.pnlDisinfectionConfig.ResumeLayout(false);
            this.pnlDisinfectionConfig.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nmrLowerTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrMaxTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrUpperTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrWarmupTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrLowerTime)).EndInit();
            this.pnlShower.ResumeLayout(false);
            this.pnlShower.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nmrFlow1Mins)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrFlow1Secs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrOutlet1Min)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrOutlet1Default)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrOutlet1Max)).EndInit();
            this.pnlInfo.ResumeLayout(false);
            this.pnlInfo.PerformLayout();
            this.pnlService.ResumeLayout(false);
            this.pnlService.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nmrCalibration)).EndInit();
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.pnlDisinfection.ResumeLayout(false);
            this.pnlDisinfection.PerformLayout();
            this.pnlValveLog.ResumeLayout(false);
            this.pnlValveLog.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
