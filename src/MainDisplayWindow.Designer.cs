namespace DIIOToolbox
{
    partial class MainDisplayWindow
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.Tab_MainTabControl = new System.Windows.Forms.TabControl();
            this.CommSettings = new System.Windows.Forms.TabPage();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.cbSNMPEnableTraps = new System.Windows.Forms.CheckBox();
            this.udSNMPNMSIPAdd2 = new System.Windows.Forms.NumericUpDown();
            this.udSNMPNMSIPAdd3 = new System.Windows.Forms.NumericUpDown();
            this.btSNMPGet = new System.Windows.Forms.Button();
            this.btSNMPSet = new System.Windows.Forms.Button();
            this.tbReadWriteKey = new System.Windows.Forms.TextBox();
            this.tbReadOnlyKey = new System.Windows.Forms.TextBox();
            this.udSNMPNMSIPAdd4 = new System.Windows.Forms.NumericUpDown();
            this.label44 = new System.Windows.Forms.Label();
            this.udSNMPPort = new System.Windows.Forms.NumericUpDown();
            this.udSNMPNMSIPAdd1 = new System.Windows.Forms.NumericUpDown();
            this.label143 = new System.Windows.Forms.Label();
            this.label142 = new System.Windows.Forms.Label();
            this.label145 = new System.Windows.Forms.Label();
            this.label144 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.gbSetDevice = new System.Windows.Forms.GroupBox();
            this.label74 = new System.Windows.Forms.Label();
            this.udNewRelYear = new System.Windows.Forms.NumericUpDown();
            this.label67 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.udNewFirmwareU = new System.Windows.Forms.NumericUpDown();
            this.udNewFirmwareD = new System.Windows.Forms.NumericUpDown();
            this.label70 = new System.Windows.Forms.Label();
            this.udNewHardwareD = new System.Windows.Forms.NumericUpDown();
            this.label29 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.udNewHardwareU = new System.Windows.Forms.NumericUpDown();
            this.udNewDeviceCode = new System.Windows.Forms.NumericUpDown();
            this.label28 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.udNewRelDay = new System.Windows.Forms.NumericUpDown();
            this.label63 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.udNewRelMonth = new System.Windows.Forms.NumericUpDown();
            this.label61 = new System.Windows.Forms.Label();
            this.udNewMACAdd6 = new System.Windows.Forms.NumericUpDown();
            this.udNewMACAdd5 = new System.Windows.Forms.NumericUpDown();
            this.udNewMACAdd4 = new System.Windows.Forms.NumericUpDown();
            this.udNewMACAdd3 = new System.Windows.Forms.NumericUpDown();
            this.udNewMACAdd2 = new System.Windows.Forms.NumericUpDown();
            this.udNewMACAdd1 = new System.Windows.Forms.NumericUpDown();
            this.btSetMAC = new System.Windows.Forms.Button();
            this.udPICSerialNoYr = new System.Windows.Forms.NumericUpDown();
            this.udPICSerialNoPr = new System.Windows.Forms.NumericUpDown();
            this.udPICSerialNoMd = new System.Windows.Forms.NumericUpDown();
            this.btSetFingerPrint = new System.Windows.Forms.Button();
            this.label68 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.label152 = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.gbHTTPScaling = new System.Windows.Forms.GroupBox();
            this.btGetHTTPScaling = new System.Windows.Forms.Button();
            this.btSetHTTPScaling = new System.Windows.Forms.Button();
            this.cbHTTPScaling = new System.Windows.Forms.ComboBox();
            this.lbPowerSuppProvider = new System.Windows.Forms.Label();
            this.btExitApp = new System.Windows.Forms.Button();
            this.gbCurrentModAdd = new System.Windows.Forms.GroupBox();
            this.udDeviceCheckAdd = new System.Windows.Forms.NumericUpDown();
            this.label17 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.gbTCPIPSettings = new System.Windows.Forms.GroupBox();
            this.btGetCurrentIP = new System.Windows.Forms.Button();
            this.btSendNewIP = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.tbMACAdd6 = new System.Windows.Forms.TextBox();
            this.tbMACAdd5 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tbMACAdd4 = new System.Windows.Forms.TextBox();
            this.udSMAdd4 = new System.Windows.Forms.NumericUpDown();
            this.tbMACAdd3 = new System.Windows.Forms.TextBox();
            this.udSMAdd3 = new System.Windows.Forms.NumericUpDown();
            this.tbMACAdd2 = new System.Windows.Forms.TextBox();
            this.udSMAdd2 = new System.Windows.Forms.NumericUpDown();
            this.tbMACAdd1 = new System.Windows.Forms.TextBox();
            this.udSMAdd1 = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.udGWAdd4 = new System.Windows.Forms.NumericUpDown();
            this.udGWAdd3 = new System.Windows.Forms.NumericUpDown();
            this.udGWAdd2 = new System.Windows.Forms.NumericUpDown();
            this.udGWAdd1 = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.udIPAdd4 = new System.Windows.Forms.NumericUpDown();
            this.udIPAdd3 = new System.Windows.Forms.NumericUpDown();
            this.udIPAdd2 = new System.Windows.Forms.NumericUpDown();
            this.udIPAdd1 = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.gbSetNewComms = new System.Windows.Forms.GroupBox();
            this.cbNewCommParity = new System.Windows.Forms.ComboBox();
            this.label108 = new System.Windows.Forms.Label();
            this.BtSendNewComm = new System.Windows.Forms.Button();
            this.cbNewCommSetBaud = new System.Windows.Forms.ComboBox();
            this.cbNewCommSetDBits = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.udNewCommSetAdd = new System.Windows.Forms.NumericUpDown();
            this.cbNewCommSetSBits = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.label122 = new System.Windows.Forms.Label();
            this.tbDevicePartNo = new System.Windows.Forms.TextBox();
            this.label105 = new System.Windows.Forms.Label();
            this.label109 = new System.Windows.Forms.Label();
            this.tbSerialNumber = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.tbHardware = new System.Windows.Forms.TextBox();
            this.btCheckConnection = new System.Windows.Forms.Button();
            this.tbDeviceDescription = new System.Windows.Forms.TextBox();
            this.tbReleased = new System.Windows.Forms.TextBox();
            this.tbFirmware = new System.Windows.Forms.TextBox();
            this.tbDeviceCode = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label107 = new System.Windows.Forms.Label();
            this.cbCommSetParity = new System.Windows.Forms.ComboBox();
            this.cbCommSetSBits = new System.Windows.Forms.ComboBox();
            this.cbCommSetDBits = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.cbCommSetBaud = new System.Windows.Forms.ComboBox();
            this.btCloseCommPort = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.udComPort = new System.Windows.Forms.NumericUpDown();
            this.btOpenCommPort = new System.Windows.Forms.Button();
            this.btListCommPorts = new System.Windows.Forms.Button();
            this.pbInnovative = new System.Windows.Forms.PictureBox();
            this.PowSuppMonitor = new System.Windows.Forms.TabPage();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.btDisableOutput2 = new System.Windows.Forms.Button();
            this.btEnableOutput2 = new System.Windows.Forms.Button();
            this.btDisableOutput1 = new System.Windows.Forms.Button();
            this.btEnableOutput1 = new System.Windows.Forms.Button();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.label151 = new System.Windows.Forms.Label();
            this.label150 = new System.Windows.Forms.Label();
            this.lbOutput2 = new System.Windows.Forms.Label();
            this.lbOutput1 = new System.Windows.Forms.Label();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.lbInput4 = new System.Windows.Forms.Label();
            this.lbInput3 = new System.Windows.Forms.Label();
            this.lbInput2 = new System.Windows.Forms.Label();
            this.lbInput1 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.btBCTStop = new System.Windows.Forms.Button();
            this.btBCTStart = new System.Windows.Forms.Button();
            this.btBCTDisable = new System.Windows.Forms.Button();
            this.btBCTEnable = new System.Windows.Forms.Button();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.btSetSerial = new System.Windows.Forms.Button();
            this.label138 = new System.Windows.Forms.Label();
            this.btStopUpdate = new System.Windows.Forms.Button();
            this.udPSMonIPAdd4 = new System.Windows.Forms.NumericUpDown();
            this.udPSMonIPAdd3 = new System.Windows.Forms.NumericUpDown();
            this.btContUpdate = new System.Windows.Forms.Button();
            this.udPSMonIPAdd2 = new System.Windows.Forms.NumericUpDown();
            this.label50 = new System.Windows.Forms.Label();
            this.udPSMonIPAdd1 = new System.Windows.Forms.NumericUpDown();
            this.udMonitorAdd = new System.Windows.Forms.NumericUpDown();
            this.label35 = new System.Windows.Forms.Label();
            this.tbPS1_Watchdog = new System.Windows.Forms.TextBox();
            this.btUpdateOnce = new System.Windows.Forms.Button();
            this.label141 = new System.Windows.Forms.Label();
            this.label140 = new System.Windows.Forms.Label();
            this.label139 = new System.Windows.Forms.Label();
            this.lbComms = new System.Windows.Forms.Label();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.label34 = new System.Windows.Forms.Label();
            this.lbPS1BL = new System.Windows.Forms.Label();
            this.lbPS1CommsFail = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.lbPS1BM = new System.Windows.Forms.Label();
            this.lbPS1BatBad = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.lbPS1SD = new System.Windows.Forms.Label();
            this.lbPS1MQ = new System.Windows.Forms.Label();
            this.lbPS1BQ = new System.Windows.Forms.Label();
            this.lbPS1OL = new System.Windows.Forms.Label();
            this.lbPS1MF = new System.Windows.Forms.Label();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.lbPS1BCTJStopped = new System.Windows.Forms.Label();
            this.lbPS1BCTJStarted = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.lbPS1BCTJDisabled = new System.Windows.Forms.Label();
            this.lbPS1BCTJEnabled = new System.Windows.Forms.Label();
            this.lbPS1Ret = new System.Windows.Forms.Label();
            this.lbPS1BCTDisabled = new System.Windows.Forms.Label();
            this.lbPS1BCond = new System.Windows.Forms.Label();
            this.lbPS1BatGood = new System.Windows.Forms.Label();
            this.lbPS1BattDischarging = new System.Windows.Forms.Label();
            this.lbPS1BattCharging = new System.Windows.Forms.Label();
            this.lbPS1BO = new System.Windows.Forms.Label();
            this.lbPS1BP = new System.Windows.Forms.Label();
            this.lbPS1BCT = new System.Windows.Forms.Label();
            this.lbPS1CC = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.lbPS1TempSign = new System.Windows.Forms.TextBox();
            this.tbPS1Vout = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.tbPS1Temp = new System.Windows.Forms.TextBox();
            this.tbPS1IBat = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.tbPS1IPSU = new System.Windows.Forms.TextBox();
            this.ConfigData = new System.Windows.Forms.TabPage();
            this.label75 = new System.Windows.Forms.Label();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.btResetCounters = new System.Windows.Forms.Button();
            this.label136 = new System.Windows.Forms.Label();
            this.tbSuccessPolls = new System.Windows.Forms.TextBox();
            this.label137 = new System.Windows.Forms.Label();
            this.tbFailedPolls = new System.Windows.Forms.TextBox();
            this.tbSettingsDesc = new System.Windows.Forms.TextBox();
            this.gbDiagnostics = new System.Windows.Forms.GroupBox();
            this.label81 = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.label79 = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.tbDiagRunHrsMSB = new System.Windows.Forms.TextBox();
            this.tbDiagPakLength = new System.Windows.Forms.TextBox();
            this.tbDiagMasComF = new System.Windows.Forms.TextBox();
            this.tbDiagRunTimer = new System.Windows.Forms.TextBox();
            this.tbDiagRunHrsLSB = new System.Windows.Forms.TextBox();
            this.tbDiagRstMas = new System.Windows.Forms.TextBox();
            this.tbDiagRstSlv = new System.Windows.Forms.TextBox();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.tbPS1MfiBCT = new System.Windows.Forms.TextBox();
            this.tbPS1CCDays = new System.Windows.Forms.TextBox();
            this.tbPS1CCHrs = new System.Windows.Forms.TextBox();
            this.tbPS1CCMins = new System.Windows.Forms.TextBox();
            this.tbPS1BCTim = new System.Windows.Forms.TextBox();
            this.tbPS1BCCL = new System.Windows.Forms.TextBox();
            this.tbPS1VDisco = new System.Windows.Forms.TextBox();
            this.tbPS1VBatl = new System.Windows.Forms.TextBox();
            this.tbPS1VShut = new System.Windows.Forms.TextBox();
            this.tbPS1VPres = new System.Windows.Forms.TextBox();
            this.label83 = new System.Windows.Forms.Label();
            this.tbPS1BatDetect = new System.Windows.Forms.TextBox();
            this.label93 = new System.Windows.Forms.Label();
            this.label126 = new System.Windows.Forms.Label();
            this.label127 = new System.Windows.Forms.Label();
            this.label128 = new System.Windows.Forms.Label();
            this.label129 = new System.Windows.Forms.Label();
            this.label130 = new System.Windows.Forms.Label();
            this.label131 = new System.Windows.Forms.Label();
            this.label132 = new System.Windows.Forms.Label();
            this.label133 = new System.Windows.Forms.Label();
            this.label135 = new System.Windows.Forms.Label();
            this.pbDoZeener = new System.Windows.Forms.PictureBox();
            this.lbCommsProvider = new System.Windows.Forms.Label();
            this.MBMonitor = new System.Windows.Forms.TabPage();
            this.pnModbusMonitor = new System.Windows.Forms.Panel();
            this.label96 = new System.Windows.Forms.Label();
            this.dgModbusMonitor = new System.Windows.Forms.DataGridView();
            this.dgModbusMonitorPoll = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgModbusMonitorAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgModbusMonitorDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgModbusMonitorScalFac = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgModbusMonitorValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgModbusMonitorDescriptionUnits = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label125 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rbModMonDigiOff = new System.Windows.Forms.RadioButton();
            this.label92 = new System.Windows.Forms.Label();
            this.rbModMonDigiOn = new System.Windows.Forms.RadioButton();
            this.label95 = new System.Windows.Forms.Label();
            this.btModMonDgWrite = new System.Windows.Forms.Button();
            this.udModMonIP4 = new System.Windows.Forms.NumericUpDown();
            this.udModMonIP3 = new System.Windows.Forms.NumericUpDown();
            this.udModMonIP2 = new System.Windows.Forms.NumericUpDown();
            this.udModMonIP1 = new System.Windows.Forms.NumericUpDown();
            this.udModMonDevAddCnt = new System.Windows.Forms.NumericUpDown();
            this.label87 = new System.Windows.Forms.Label();
            this.label84 = new System.Windows.Forms.Label();
            this.udModMonNewAnValue = new System.Windows.Forms.NumericUpDown();
            this.tbNoticeDescModMon = new System.Windows.Forms.TextBox();
            this.tbNoticeTypeModMon = new System.Windows.Forms.TextBox();
            this.btModMonAnWrite = new System.Windows.Forms.Button();
            this.udModMonAddCnt = new System.Windows.Forms.NumericUpDown();
            this.label124 = new System.Windows.Forms.Label();
            this.tbModMonSuccessPolls = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.dgModMonDescriptions = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label97 = new System.Windows.Forms.Label();
            this.label106 = new System.Windows.Forms.Label();
            this.label110 = new System.Windows.Forms.Label();
            this.rbModMonDisplay16 = new System.Windows.Forms.RadioButton();
            this.label111 = new System.Windows.Forms.Label();
            this.rbModMonDisplay28 = new System.Windows.Forms.RadioButton();
            this.label112 = new System.Windows.Forms.Label();
            this.label113 = new System.Windows.Forms.Label();
            this.rbModMonDisplay17 = new System.Windows.Forms.RadioButton();
            this.label114 = new System.Windows.Forms.Label();
            this.rbModMonDisplay27 = new System.Windows.Forms.RadioButton();
            this.label115 = new System.Windows.Forms.Label();
            this.rbModMonDisplay18 = new System.Windows.Forms.RadioButton();
            this.label116 = new System.Windows.Forms.Label();
            this.rbModMonDisplay25 = new System.Windows.Forms.RadioButton();
            this.label117 = new System.Windows.Forms.Label();
            this.rbModMonDisplay19 = new System.Windows.Forms.RadioButton();
            this.label118 = new System.Windows.Forms.Label();
            this.rbModMonDisplay26 = new System.Windows.Forms.RadioButton();
            this.label119 = new System.Windows.Forms.Label();
            this.rbModMonDisplay20 = new System.Windows.Forms.RadioButton();
            this.label120 = new System.Windows.Forms.Label();
            this.rbModMonDisplay24 = new System.Windows.Forms.RadioButton();
            this.rbModMonDisplay21 = new System.Windows.Forms.RadioButton();
            this.rbModMonDisplay23 = new System.Windows.Forms.RadioButton();
            this.rbModMonDisplay22 = new System.Windows.Forms.RadioButton();
            this.label99 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.label100 = new System.Windows.Forms.Label();
            this.rbModMonDisplay15 = new System.Windows.Forms.RadioButton();
            this.label101 = new System.Windows.Forms.Label();
            this.rbModMonDisplay14 = new System.Windows.Forms.RadioButton();
            this.label102 = new System.Windows.Forms.Label();
            this.rbModMonDisplay01 = new System.Windows.Forms.RadioButton();
            this.label103 = new System.Windows.Forms.Label();
            this.rbModMonDisplay13 = new System.Windows.Forms.RadioButton();
            this.label104 = new System.Windows.Forms.Label();
            this.label89 = new System.Windows.Forms.Label();
            this.rbModMonDisplay02 = new System.Windows.Forms.RadioButton();
            this.label90 = new System.Windows.Forms.Label();
            this.rbModMonDisplay12 = new System.Windows.Forms.RadioButton();
            this.label91 = new System.Windows.Forms.Label();
            this.rbModMonDisplay03 = new System.Windows.Forms.RadioButton();
            this.label98 = new System.Windows.Forms.Label();
            this.rbModMonDisplay10 = new System.Windows.Forms.RadioButton();
            this.label88 = new System.Windows.Forms.Label();
            this.rbModMonDisplay04 = new System.Windows.Forms.RadioButton();
            this.label86 = new System.Windows.Forms.Label();
            this.rbModMonDisplay11 = new System.Windows.Forms.RadioButton();
            this.label85 = new System.Windows.Forms.Label();
            this.rbModMonDisplay05 = new System.Windows.Forms.RadioButton();
            this.label82 = new System.Windows.Forms.Label();
            this.rbModMonDisplay09 = new System.Windows.Forms.RadioButton();
            this.rbModMonDisplay06 = new System.Windows.Forms.RadioButton();
            this.rbModMonDisplay08 = new System.Windows.Forms.RadioButton();
            this.rbModMonDisplay07 = new System.Windows.Forms.RadioButton();
            this.tbModMonFailedPolls = new System.Windows.Forms.TextBox();
            this.udModMonValDecimals = new System.Windows.Forms.NumericUpDown();
            this.tbModMonMainTitle1 = new System.Windows.Forms.TextBox();
            this.label121 = new System.Windows.Forms.Label();
            this.tbModMonModAdd = new System.Windows.Forms.TextBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.lbModMonCommsInd1 = new System.Windows.Forms.Label();
            this.rbModMonUnSigned = new System.Windows.Forms.RadioButton();
            this.rbModMonSigned = new System.Windows.Forms.RadioButton();
            this.btModMonStop1 = new System.Windows.Forms.Button();
            this.btModMonStart1 = new System.Windows.Forms.Button();
            this.tbModPolInd1 = new System.Windows.Forms.TextBox();
            this.lbIPAddress = new System.Windows.Forms.Label();
            this.label123 = new System.Windows.Forms.Label();
            this.tbModMonIPAddress = new System.Windows.Forms.TextBox();
            this.tbModMonSetDesc = new System.Windows.Forms.TextBox();
            this.MBMonitorConfig = new System.Windows.Forms.TabPage();
            this.pnModbusMonitorConfig = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label134 = new System.Windows.Forms.Label();
            this.btModModTCPTimeout = new System.Windows.Forms.NumericUpDown();
            this.pnModMonDevDetails = new System.Windows.Forms.Panel();
            this.tbModMonMainTitle2 = new System.Windows.Forms.TextBox();
            this.dgModMonControl = new System.Windows.Forms.DataGridView();
            this.Enable = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.MBMonitorDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MBMonitorModAdd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MBMonitorIPAdd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Length = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Function = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Failed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Success = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.label94 = new System.Windows.Forms.Label();
            this.btModMonResetStats = new System.Windows.Forms.Button();
            this.cbModMonTBP = new System.Windows.Forms.NumericUpDown();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.btModMonStop2 = new System.Windows.Forms.Button();
            this.tbModPolInd2 = new System.Windows.Forms.TextBox();
            this.btModMonStart2 = new System.Windows.Forms.Button();
            this.lbModMonCommsInd2 = new System.Windows.Forms.Label();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.btModMonSelectLog = new System.Windows.Forms.Button();
            this.cbModMonLogEnable = new System.Windows.Forms.CheckBox();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.btModMonSave = new System.Windows.Forms.Button();
            this.btModMonLoad = new System.Windows.Forms.Button();
            this.DeviceInfo = new System.Windows.Forms.TabPage();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.Connections = new System.Windows.Forms.TabPage();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.WiringDiags = new System.Windows.Forms.TabPage();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.GeneralInfo = new System.Windows.Forms.TabPage();
            this.label154 = new System.Windows.Forms.Label();
            this.label153 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.btAdmin = new System.Windows.Forms.Button();
            this.btUser = new System.Windows.Forms.Button();
            this.gbNotice = new System.Windows.Forms.GroupBox();
            this.tbNoticeDescription = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.tbNoticeCode = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.tbNoticeType = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.gbDebug = new System.Windows.Forms.GroupBox();
            this.tbIPRecdDebugging = new System.Windows.Forms.TextBox();
            this.tbIPSentDebugging = new System.Windows.Forms.TextBox();
            this.TBx_RcdToChar = new System.Windows.Forms.TextBox();
            this.TBx_TxdToChar = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog2 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog2 = new System.Windows.Forms.SaveFileDialog();
            this.tmModbusMonitor = new System.Windows.Forms.Timer(this.components);
            this.tmModMonInd = new System.Windows.Forms.Timer(this.components);
            this.pnCommSettings = new System.Windows.Forms.Panel();
            this.pnI2CCCon = new System.Windows.Forms.Panel();
            this.pnI2CCMon = new System.Windows.Forms.Panel();
            this.pnDIIODeviceSetup = new System.Windows.Forms.Panel();
            this.pnModMon = new System.Windows.Forms.Panel();
            this.pnConfigData = new System.Windows.Forms.Panel();
            this.tmModbusTCPMonitor = new System.Windows.Forms.Timer(this.components);
            this.tmModbusTCPWriteAn = new System.Windows.Forms.Timer(this.components);
            this.tmModbusTCPWriteDg = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.tmPSMonDigiButtonDisable = new System.Windows.Forms.Timer(this.components);
            this.tmPSModbusTCPMonitor = new System.Windows.Forms.Timer(this.components);
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.Tab_MainTabControl.SuspendLayout();
            this.CommSettings.SuspendLayout();
            this.groupBox21.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udSNMPNMSIPAdd2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udSNMPNMSIPAdd3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udSNMPNMSIPAdd4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udSNMPPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udSNMPNMSIPAdd1)).BeginInit();
            this.gbSetDevice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udNewRelYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udNewFirmwareU)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udNewFirmwareD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udNewHardwareD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udNewHardwareU)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udNewDeviceCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udNewRelDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udNewRelMonth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udNewMACAdd6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udNewMACAdd5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udNewMACAdd4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udNewMACAdd3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udNewMACAdd2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udNewMACAdd1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udPICSerialNoYr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udPICSerialNoPr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udPICSerialNoMd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.gbHTTPScaling.SuspendLayout();
            this.gbCurrentModAdd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udDeviceCheckAdd)).BeginInit();
            this.gbTCPIPSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udSMAdd4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udSMAdd3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udSMAdd2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udSMAdd1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udGWAdd4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udGWAdd3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udGWAdd2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udGWAdd1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udIPAdd4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udIPAdd3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udIPAdd2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udIPAdd1)).BeginInit();
            this.gbSetNewComms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udNewCommSetAdd)).BeginInit();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udComPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbInnovative)).BeginInit();
            this.PowSuppMonitor.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udPSMonIPAdd4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udPSMonIPAdd3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udPSMonIPAdd2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udPSMonIPAdd1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udMonitorAdd)).BeginInit();
            this.groupBox12.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.ConfigData.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.gbDiagnostics.SuspendLayout();
            this.groupBox13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbDoZeener)).BeginInit();
            this.MBMonitor.SuspendLayout();
            this.pnModbusMonitor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgModbusMonitor)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udModMonIP4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udModMonIP3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udModMonIP2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udModMonIP1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udModMonDevAddCnt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udModMonNewAnValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udModMonAddCnt)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgModMonDescriptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udModMonValDecimals)).BeginInit();
            this.groupBox7.SuspendLayout();
            this.MBMonitorConfig.SuspendLayout();
            this.pnModbusMonitorConfig.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btModModTCPTimeout)).BeginInit();
            this.pnModMonDevDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgModMonControl)).BeginInit();
            this.groupBox19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbModMonTBP)).BeginInit();
            this.groupBox15.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.DeviceInfo.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.Connections.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.WiringDiags.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            this.GeneralInfo.SuspendLayout();
            this.gbNotice.SuspendLayout();
            this.gbDebug.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // Tab_MainTabControl
            // 
            this.Tab_MainTabControl.Controls.Add(this.CommSettings);
            this.Tab_MainTabControl.Controls.Add(this.PowSuppMonitor);
            this.Tab_MainTabControl.Controls.Add(this.ConfigData);
            this.Tab_MainTabControl.Controls.Add(this.MBMonitor);
            this.Tab_MainTabControl.Controls.Add(this.MBMonitorConfig);
            this.Tab_MainTabControl.Controls.Add(this.DeviceInfo);
            this.Tab_MainTabControl.Location = new System.Drawing.Point(50, 4);
            this.Tab_MainTabControl.Name = "Tab_MainTabControl";
            this.Tab_MainTabControl.SelectedIndex = 0;
            this.Tab_MainTabControl.Size = new System.Drawing.Size(845, 637);
            this.Tab_MainTabControl.TabIndex = 0;
            // 
            // CommSettings
            // 
            this.CommSettings.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CommSettings.Controls.Add(this.groupBox21);
            this.CommSettings.Controls.Add(this.gbSetDevice);
            this.CommSettings.Controls.Add(this.label152);
            this.CommSettings.Controls.Add(this.pictureBox3);
            this.CommSettings.Controls.Add(this.pictureBox2);
            this.CommSettings.Controls.Add(this.gbHTTPScaling);
            this.CommSettings.Controls.Add(this.lbPowerSuppProvider);
            this.CommSettings.Controls.Add(this.btExitApp);
            this.CommSettings.Controls.Add(this.gbCurrentModAdd);
            this.CommSettings.Controls.Add(this.label54);
            this.CommSettings.Controls.Add(this.gbTCPIPSettings);
            this.CommSettings.Controls.Add(this.gbSetNewComms);
            this.CommSettings.Controls.Add(this.groupBox6);
            this.CommSettings.Controls.Add(this.groupBox4);
            this.CommSettings.Controls.Add(this.pbInnovative);
            this.CommSettings.Location = new System.Drawing.Point(4, 22);
            this.CommSettings.Name = "CommSettings";
            this.CommSettings.Padding = new System.Windows.Forms.Padding(3);
            this.CommSettings.Size = new System.Drawing.Size(837, 611);
            this.CommSettings.TabIndex = 0;
            this.CommSettings.Text = "Comm. Settings   ";
            this.CommSettings.Enter += new System.EventHandler(this.MainTab1_Entered);
            // 
            // groupBox21
            // 
            this.groupBox21.Controls.Add(this.cbSNMPEnableTraps);
            this.groupBox21.Controls.Add(this.udSNMPNMSIPAdd2);
            this.groupBox21.Controls.Add(this.udSNMPNMSIPAdd3);
            this.groupBox21.Controls.Add(this.btSNMPGet);
            this.groupBox21.Controls.Add(this.btSNMPSet);
            this.groupBox21.Controls.Add(this.tbReadWriteKey);
            this.groupBox21.Controls.Add(this.tbReadOnlyKey);
            this.groupBox21.Controls.Add(this.udSNMPNMSIPAdd4);
            this.groupBox21.Controls.Add(this.label44);
            this.groupBox21.Controls.Add(this.udSNMPPort);
            this.groupBox21.Controls.Add(this.udSNMPNMSIPAdd1);
            this.groupBox21.Controls.Add(this.label143);
            this.groupBox21.Controls.Add(this.label142);
            this.groupBox21.Controls.Add(this.label145);
            this.groupBox21.Controls.Add(this.label144);
            this.groupBox21.Controls.Add(this.label45);
            this.groupBox21.Location = new System.Drawing.Point(11, 325);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Size = new System.Drawing.Size(331, 172);
            this.groupBox21.TabIndex = 174;
            this.groupBox21.TabStop = false;
            this.groupBox21.Text = "SNMP Settings";
            // 
            // cbSNMPEnableTraps
            // 
            this.cbSNMPEnableTraps.AutoSize = true;
            this.cbSNMPEnableTraps.Checked = true;
            this.cbSNMPEnableTraps.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbSNMPEnableTraps.Location = new System.Drawing.Point(100, 112);
            this.cbSNMPEnableTraps.Name = "cbSNMPEnableTraps";
            this.cbSNMPEnableTraps.Size = new System.Drawing.Size(15, 14);
            this.cbSNMPEnableTraps.TabIndex = 52;
            this.cbSNMPEnableTraps.UseVisualStyleBackColor = true;
            // 
            // udSNMPNMSIPAdd2
            // 
            this.udSNMPNMSIPAdd2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.udSNMPNMSIPAdd2.Location = new System.Drawing.Point(153, 20);
            this.udSNMPNMSIPAdd2.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.udSNMPNMSIPAdd2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udSNMPNMSIPAdd2.Name = "udSNMPNMSIPAdd2";
            this.udSNMPNMSIPAdd2.Size = new System.Drawing.Size(39, 20);
            this.udSNMPNMSIPAdd2.TabIndex = 2;
            this.udSNMPNMSIPAdd2.Value = new decimal(new int[] {
            168,
            0,
            0,
            0});
            // 
            // udSNMPNMSIPAdd3
            // 
            this.udSNMPNMSIPAdd3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.udSNMPNMSIPAdd3.Location = new System.Drawing.Point(206, 20);
            this.udSNMPNMSIPAdd3.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.udSNMPNMSIPAdd3.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udSNMPNMSIPAdd3.Name = "udSNMPNMSIPAdd3";
            this.udSNMPNMSIPAdd3.Size = new System.Drawing.Size(39, 20);
            this.udSNMPNMSIPAdd3.TabIndex = 3;
            this.udSNMPNMSIPAdd3.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            // 
            // btSNMPGet
            // 
            this.btSNMPGet.Location = new System.Drawing.Point(174, 130);
            this.btSNMPGet.Name = "btSNMPGet";
            this.btSNMPGet.Size = new System.Drawing.Size(146, 30);
            this.btSNMPGet.TabIndex = 123;
            this.btSNMPGet.Text = "Get Current SNMP Settings";
            this.btSNMPGet.UseVisualStyleBackColor = true;
            this.btSNMPGet.Click += new System.EventHandler(this.btSNMPGet_Click);
            // 
            // btSNMPSet
            // 
            this.btSNMPSet.Location = new System.Drawing.Point(174, 94);
            this.btSNMPSet.Name = "btSNMPSet";
            this.btSNMPSet.Size = new System.Drawing.Size(146, 30);
            this.btSNMPSet.TabIndex = 123;
            this.btSNMPSet.Text = "Send New SNMP Settings";
            this.btSNMPSet.UseVisualStyleBackColor = true;
            this.btSNMPSet.Click += new System.EventHandler(this.btSNMPSet_Click);
            // 
            // tbReadWriteKey
            // 
            this.tbReadWriteKey.BackColor = System.Drawing.Color.White;
            this.tbReadWriteKey.Location = new System.Drawing.Point(100, 80);
            this.tbReadWriteKey.MaxLength = 8;
            this.tbReadWriteKey.Name = "tbReadWriteKey";
            this.tbReadWriteKey.Size = new System.Drawing.Size(64, 20);
            this.tbReadWriteKey.TabIndex = 51;
            this.tbReadWriteKey.Text = "private";
            this.tbReadWriteKey.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbReadWriteKey.Leave += new System.EventHandler(this.tbReadWriteKey_Leave);
            this.tbReadWriteKey.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbReadWriteKey_KeyPress);
            this.tbReadWriteKey.TextChanged += new System.EventHandler(this.tbReadWriteKey_TextChanged);
            // 
            // tbReadOnlyKey
            // 
            this.tbReadOnlyKey.BackColor = System.Drawing.Color.White;
            this.tbReadOnlyKey.Location = new System.Drawing.Point(100, 51);
            this.tbReadOnlyKey.MaxLength = 8;
            this.tbReadOnlyKey.Name = "tbReadOnlyKey";
            this.tbReadOnlyKey.Size = new System.Drawing.Size(64, 20);
            this.tbReadOnlyKey.TabIndex = 50;
            this.tbReadOnlyKey.Text = "public";
            this.tbReadOnlyKey.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbReadOnlyKey.Leave += new System.EventHandler(this.tbReadOnlyKey_Leave);
            this.tbReadOnlyKey.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbReadOnlyKey_KeyPress);
            this.tbReadOnlyKey.TextChanged += new System.EventHandler(this.tbReadOnlyKey_TextChanged);
            // 
            // udSNMPNMSIPAdd4
            // 
            this.udSNMPNMSIPAdd4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.udSNMPNMSIPAdd4.Location = new System.Drawing.Point(259, 20);
            this.udSNMPNMSIPAdd4.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.udSNMPNMSIPAdd4.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udSNMPNMSIPAdd4.Name = "udSNMPNMSIPAdd4";
            this.udSNMPNMSIPAdd4.Size = new System.Drawing.Size(39, 20);
            this.udSNMPNMSIPAdd4.TabIndex = 4;
            this.udSNMPNMSIPAdd4.Value = new decimal(new int[] {
            150,
            0,
            0,
            0});
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label44.Location = new System.Drawing.Point(141, 23);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(117, 19);
            this.label44.TabIndex = 58;
            this.label44.Text = ".            .            .";
            // 
            // udSNMPPort
            // 
            this.udSNMPPort.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.udSNMPPort.Location = new System.Drawing.Point(100, 136);
            this.udSNMPPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.udSNMPPort.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udSNMPPort.Name = "udSNMPPort";
            this.udSNMPPort.Size = new System.Drawing.Size(64, 20);
            this.udSNMPPort.TabIndex = 1;
            this.udSNMPPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.udSNMPPort.Value = new decimal(new int[] {
            161,
            0,
            0,
            0});
            // 
            // udSNMPNMSIPAdd1
            // 
            this.udSNMPNMSIPAdd1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.udSNMPNMSIPAdd1.Location = new System.Drawing.Point(100, 20);
            this.udSNMPNMSIPAdd1.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.udSNMPNMSIPAdd1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udSNMPNMSIPAdd1.Name = "udSNMPNMSIPAdd1";
            this.udSNMPNMSIPAdd1.Size = new System.Drawing.Size(39, 20);
            this.udSNMPNMSIPAdd1.TabIndex = 1;
            this.udSNMPNMSIPAdd1.Value = new decimal(new int[] {
            192,
            0,
            0,
            0});
            // 
            // label143
            // 
            this.label143.AutoSize = true;
            this.label143.Location = new System.Drawing.Point(8, 83);
            this.label143.Name = "label143";
            this.label143.Size = new System.Drawing.Size(87, 13);
            this.label143.TabIndex = 64;
            this.label143.Text = "Read/Write Key:";
            // 
            // label142
            // 
            this.label142.AutoSize = true;
            this.label142.Location = new System.Drawing.Point(13, 55);
            this.label142.Name = "label142";
            this.label142.Size = new System.Drawing.Size(81, 13);
            this.label142.TabIndex = 64;
            this.label142.Text = "Read Only Key:";
            // 
            // label145
            // 
            this.label145.AutoSize = true;
            this.label145.Location = new System.Drawing.Point(21, 139);
            this.label145.Name = "label145";
            this.label145.Size = new System.Drawing.Size(71, 13);
            this.label145.TabIndex = 64;
            this.label145.Text = "Protocol Port:";
            // 
            // label144
            // 
            this.label144.AutoSize = true;
            this.label144.Location = new System.Drawing.Point(21, 111);
            this.label144.Name = "label144";
            this.label144.Size = new System.Drawing.Size(73, 13);
            this.label144.TabIndex = 64;
            this.label144.Text = "Enable Traps:";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(6, 23);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(88, 13);
            this.label45.TabIndex = 64;
            this.label45.Text = "NMS IP Address:";
            // 
            // gbSetDevice
            // 
            this.gbSetDevice.Controls.Add(this.label74);
            this.gbSetDevice.Controls.Add(this.udNewRelYear);
            this.gbSetDevice.Controls.Add(this.label67);
            this.gbSetDevice.Controls.Add(this.label69);
            this.gbSetDevice.Controls.Add(this.udNewFirmwareU);
            this.gbSetDevice.Controls.Add(this.udNewFirmwareD);
            this.gbSetDevice.Controls.Add(this.label70);
            this.gbSetDevice.Controls.Add(this.udNewHardwareD);
            this.gbSetDevice.Controls.Add(this.label29);
            this.gbSetDevice.Controls.Add(this.label71);
            this.gbSetDevice.Controls.Add(this.udNewHardwareU);
            this.gbSetDevice.Controls.Add(this.udNewDeviceCode);
            this.gbSetDevice.Controls.Add(this.label28);
            this.gbSetDevice.Controls.Add(this.label64);
            this.gbSetDevice.Controls.Add(this.udNewRelDay);
            this.gbSetDevice.Controls.Add(this.label63);
            this.gbSetDevice.Controls.Add(this.label62);
            this.gbSetDevice.Controls.Add(this.udNewRelMonth);
            this.gbSetDevice.Controls.Add(this.label61);
            this.gbSetDevice.Controls.Add(this.udNewMACAdd6);
            this.gbSetDevice.Controls.Add(this.udNewMACAdd5);
            this.gbSetDevice.Controls.Add(this.udNewMACAdd4);
            this.gbSetDevice.Controls.Add(this.udNewMACAdd3);
            this.gbSetDevice.Controls.Add(this.udNewMACAdd2);
            this.gbSetDevice.Controls.Add(this.udNewMACAdd1);
            this.gbSetDevice.Controls.Add(this.btSetMAC);
            this.gbSetDevice.Controls.Add(this.udPICSerialNoYr);
            this.gbSetDevice.Controls.Add(this.udPICSerialNoPr);
            this.gbSetDevice.Controls.Add(this.udPICSerialNoMd);
            this.gbSetDevice.Controls.Add(this.btSetFingerPrint);
            this.gbSetDevice.Controls.Add(this.label68);
            this.gbSetDevice.Controls.Add(this.label65);
            this.gbSetDevice.Controls.Add(this.label72);
            this.gbSetDevice.Controls.Add(this.label73);
            this.gbSetDevice.Location = new System.Drawing.Point(356, 441);
            this.gbSetDevice.Name = "gbSetDevice";
            this.gbSetDevice.Size = new System.Drawing.Size(460, 149);
            this.gbSetDevice.TabIndex = 117;
            this.gbSetDevice.TabStop = false;
            this.gbSetDevice.Text = "Serial Number Settings and MAC Address (Administrative Mode)";
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label74.Location = new System.Drawing.Point(120, 75);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(47, 12);
            this.label74.TabIndex = 170;
            this.label74.Text = "Released:";
            // 
            // udNewRelYear
            // 
            this.udNewRelYear.BackColor = System.Drawing.Color.PapayaWhip;
            this.udNewRelYear.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.udNewRelYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.udNewRelYear.Location = new System.Drawing.Point(277, 77);
            this.udNewRelYear.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.udNewRelYear.Name = "udNewRelYear";
            this.udNewRelYear.Size = new System.Drawing.Size(42, 22);
            this.udNewRelYear.TabIndex = 164;
            this.udNewRelYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label67.Location = new System.Drawing.Point(122, 22);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(68, 12);
            this.label67.TabIndex = 157;
            this.label67.Text = "Firmware Rev:";
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label69.Location = new System.Drawing.Point(278, 65);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(23, 12);
            this.label69.TabIndex = 167;
            this.label69.Text = "Year";
            // 
            // udNewFirmwareU
            // 
            this.udNewFirmwareU.BackColor = System.Drawing.Color.PapayaWhip;
            this.udNewFirmwareU.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.udNewFirmwareU.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.udNewFirmwareU.Location = new System.Drawing.Point(124, 35);
            this.udNewFirmwareU.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.udNewFirmwareU.Name = "udNewFirmwareU";
            this.udNewFirmwareU.Size = new System.Drawing.Size(42, 22);
            this.udNewFirmwareU.TabIndex = 159;
            this.udNewFirmwareU.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // udNewFirmwareD
            // 
            this.udNewFirmwareD.BackColor = System.Drawing.Color.PapayaWhip;
            this.udNewFirmwareD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.udNewFirmwareD.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.udNewFirmwareD.Location = new System.Drawing.Point(172, 35);
            this.udNewFirmwareD.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.udNewFirmwareD.Name = "udNewFirmwareD";
            this.udNewFirmwareD.Size = new System.Drawing.Size(42, 22);
            this.udNewFirmwareD.TabIndex = 160;
            this.udNewFirmwareD.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label70.Location = new System.Drawing.Point(222, 65);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(32, 12);
            this.label70.TabIndex = 166;
            this.label70.Text = "Month";
            // 
            // udNewHardwareD
            // 
            this.udNewHardwareD.BackColor = System.Drawing.Color.PapayaWhip;
            this.udNewHardwareD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.udNewHardwareD.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.udNewHardwareD.Location = new System.Drawing.Point(60, 35);
            this.udNewHardwareD.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.udNewHardwareD.Name = "udNewHardwareD";
            this.udNewHardwareD.Size = new System.Drawing.Size(42, 22);
            this.udNewHardwareD.TabIndex = 156;
            this.udNewHardwareD.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.Location = new System.Drawing.Point(9, 22);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(69, 12);
            this.label29.TabIndex = 153;
            this.label29.Text = "Hardware Rev:";
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label71.Location = new System.Drawing.Point(168, 65);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(22, 12);
            this.label71.TabIndex = 165;
            this.label71.Text = "Day";
            // 
            // udNewHardwareU
            // 
            this.udNewHardwareU.BackColor = System.Drawing.Color.PapayaWhip;
            this.udNewHardwareU.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.udNewHardwareU.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.udNewHardwareU.Location = new System.Drawing.Point(11, 35);
            this.udNewHardwareU.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.udNewHardwareU.Name = "udNewHardwareU";
            this.udNewHardwareU.Size = new System.Drawing.Size(42, 22);
            this.udNewHardwareU.TabIndex = 155;
            this.udNewHardwareU.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // udNewDeviceCode
            // 
            this.udNewDeviceCode.BackColor = System.Drawing.Color.PapayaWhip;
            this.udNewDeviceCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.udNewDeviceCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.udNewDeviceCode.Location = new System.Drawing.Point(11, 77);
            this.udNewDeviceCode.Maximum = new decimal(new int[] {
            65536,
            0,
            0,
            0});
            this.udNewDeviceCode.Name = "udNewDeviceCode";
            this.udNewDeviceCode.Size = new System.Drawing.Size(69, 22);
            this.udNewDeviceCode.TabIndex = 150;
            this.udNewDeviceCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.Location = new System.Drawing.Point(10, 64);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(28, 12);
            this.label28.TabIndex = 149;
            this.label28.Text = "Type:";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label64.Location = new System.Drawing.Point(9, 105);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(65, 12);
            this.label64.TabIndex = 137;
            this.label64.Text = "MAC Address";
            // 
            // udNewRelDay
            // 
            this.udNewRelDay.BackColor = System.Drawing.Color.PapayaWhip;
            this.udNewRelDay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.udNewRelDay.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.udNewRelDay.Location = new System.Drawing.Point(168, 77);
            this.udNewRelDay.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.udNewRelDay.Name = "udNewRelDay";
            this.udNewRelDay.Size = new System.Drawing.Size(42, 22);
            this.udNewRelDay.TabIndex = 162;
            this.udNewRelDay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label63.Location = new System.Drawing.Point(356, 22);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(84, 12);
            this.label63.TabIndex = 136;
            this.label63.Text = "Production Number";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
        }

        #endregion
    }
}
