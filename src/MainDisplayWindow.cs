using System.IO.Ports;
using System.Windows.Forms;

namespace DIIOToolbox
{
    public partial class MainDisplayWindow : Form
    {
        private TabControl Tab_MainTabControl;
        private TabPage CommSettings;
        private TabPage DeviceInfo;
        private GroupBox gbNotice;
        private TextBox tbNoticeDescription;
        private Label label24;
        private TextBox tbNoticeCode;
        private Label label25;
        private Label label26;
        private TextBox tbNoticeType;
        private Label label27;
        private GroupBox gbDebug;
        private TextBox TBx_TxdToChar;
        private TextBox TBx_RcdToChar;
        private Label label2;
        private Label label3;
        private Label label1;
        private Label label5;
        private Panel panel1;
        private TabPage PowSuppMonitor;
        private TabPage MBMonitor;
        private GroupBox gbSetNewComms;
        private ComboBox cbNewCommParity;
        private Label label108;
        private Button BtSendNewComm;
        private NumericUpDown udNewCommSetAdd;
        private Label label23;
        private ComboBox cbNewCommSetSBits;
        private ComboBox cbNewCommSetDBits;
        private Label label4;
        private Label label21;
        private Label label22;
        private ComboBox cbNewCommSetBaud;
        private GroupBox groupBox6;
        private Label label109;
        private TextBox tbSerialNumber;
        private Label label43;
        private TextBox tbHardware;
        private TextBox tbDeviceDescription;
        private NumericUpDown udDeviceCheckAdd;
        private TextBox tbReleased;
        private TextBox tbFirmware;
        private TextBox tbDeviceCode;
        private Label label20;
        private Label label19;
        private Label label18;
        private Label label17;
        private Button btCheckConnection;
        private GroupBox groupBox4;
        private Label label107;
        private ComboBox cbCommSetParity;
        private ComboBox cbCommSetSBits;
        private ComboBox cbCommSetDBits;
        private Label label16;
        private Label label15;
        private Label label14;
        private ComboBox cbCommSetBaud;
        private Button btCloseCommPort;
        private Label label13;
        private NumericUpDown udComPort;
        private Button btOpenCommPort;
        private Button btListCommPorts;
        private GroupBox gbSetDevice;
        private Label label54;
        private GroupBox gbTCPIPSettings;
        private NumericUpDown udIPAdd1;
        private NumericUpDown udSMAdd4;
        private NumericUpDown udSMAdd3;
        private NumericUpDown udSMAdd2;
        private NumericUpDown udSMAdd1;
        private Label label9;
        private NumericUpDown udGWAdd4;
        private NumericUpDown udGWAdd3;
        private NumericUpDown udGWAdd2;
        private NumericUpDown udGWAdd1;
        private Label label8;
        private Label label7;
        private NumericUpDown udIPAdd4;
        private NumericUpDown udIPAdd3;
        private NumericUpDown udIPAdd2;
        private Label label6;
        private Button btGetCurrentIP;
        private Button btSendNewIP;
        private Label label12;
        private Label label11;
        private TextBox tbMACAdd6;
        private TextBox tbMACAdd5;
        private Label label10;
        private TextBox tbMACAdd4;
        private TextBox tbMACAdd3;
        private TextBox tbMACAdd2;
        private TextBox tbMACAdd1;
        private TabPage ConfigData;
        private NumericUpDown udNewMACAdd1;
        private Button btSetMAC;
        private NumericUpDown udPICSerialNoYr;
        private NumericUpDown udPICSerialNoPr;
        private NumericUpDown udPICSerialNoMd;
        private Button btSetFingerPrint;
        private NumericUpDown udNewMACAdd6;
        private NumericUpDown udNewMACAdd5;
        private NumericUpDown udNewMACAdd4;
        private NumericUpDown udNewMACAdd3;
        private NumericUpDown udNewMACAdd2;
        private Label label64;
        private Label label63;
        private Label label62;
        private Label label61;
        /// <summary>
        /// SerialPort raises DataReceived on a thread-pool thread, not the UI thread, so any
        /// handler that touches these controls or fields from that event must marshal back through
        /// Invoke or BeginInvoke.
        /// </summary>
        private SerialPort serialPort1;
        /// <summary>
        /// These are System.Windows.Forms timers, so their Tick handlers run on the UI thread one
        /// after another. Fields shared only between ticks and button handlers are therefore never
        /// touched by two threads at once.
        /// </summary>
        private Timer timer1;
        private Button btAdmin;
        private Button btUser;
        private GroupBox gbCurrentModAdd;
        private NumericUpDown udNewDeviceCode;
        private Label label28;
        private Label label67;
        private NumericUpDown udNewFirmwareU;
        private NumericUpDown udNewFirmwareD;
        private NumericUpDown udNewHardwareD;
        private Label label29;
        private NumericUpDown udNewHardwareU;
        private Label label68;
        private Label label65;
        private NumericUpDown udNewRelYear;
        private Label label69;
        private Label label70;
        private Label label71;
        private NumericUpDown udNewRelDay;
        private NumericUpDown udNewRelMonth;
        private Label label72;
        private Label label73;
        private Label label74;
        private Button btExitApp;
        private OpenFileDialog openFileDialog1;
        private SaveFileDialog saveFileDialog1;
        private DataGridView dgModbusMonitor;
        private GroupBox groupBox2;
        private DataGridView dgModMonControl;
        private RadioButton rbModMonDisplay01;
        private RadioButton rbModMonDisplay05;
        private RadioButton rbModMonDisplay04;
        private RadioButton rbModMonDisplay03;
        private RadioButton rbModMonDisplay02;
        private GroupBox groupBox3;
        private Label label89;
        private Label label90;
        private Label label91;
        private Label label98;
        private Label label88;
        private Label label86;
        private Label label85;
        private Label label82;
        private Label label77;
        private RadioButton rbModMonDisplay15;
        private RadioButton rbModMonDisplay14;
        private RadioButton rbModMonDisplay13;
        private RadioButton rbModMonDisplay12;
        private RadioButton rbModMonDisplay10;
        private RadioButton rbModMonDisplay11;
        private RadioButton rbModMonDisplay09;
        private RadioButton rbModMonDisplay06;
        private RadioButton rbModMonDisplay08;
        private RadioButton rbModMonDisplay07;
        private Label label99;
        private Label label100;
        private Label label101;
        private Label label102;
        private Label label103;
        private Label label104;
        private TextBox tbModMonMainTitle1;
        private GroupBox groupBox7;
        private Button btModMonSelectLog;
        private Button btModMonSave;
        private Button btModMonLoad;
        private Button btModMonStop1;
        private Button btModMonStart1;
        private CheckBox cbModMonLogEnable;
        private Button btModMonResetStats;
        private Button btModMonAnWrite;
        private NumericUpDown udModMonAddCnt;
        private Button btModMonDgWrite;
        private TextBox tbNoticeDescModMon;
        private TextBox tbNoticeTypeModMon;
        private RadioButton rbModMonDigiOff;
        private RadioButton rbModMonDigiOn;
        private NumericUpDown udModMonNewAnValue;
        private Label label87;
        private Label label84;
        private OpenFileDialog openFileDialog2;
        private SaveFileDialog saveFileDialog2;
        private Timer tmModbusMonitor;
        private Label label94;
        private Timer tmModMonInd;
        private TextBox tbModPolInd1;
        private TabPage MBMonitorConfig;
        private TextBox tbModMonMainTitle2;
        private Label label97;
        private Label label106;
        private Label label110;
        private RadioButton rbModMonDisplay16;
        private Label label111;
        private RadioButton rbModMonDisplay28;
        private Label label112;
        private Label label113;
        private RadioButton rbModMonDisplay17;
        private Label label114;
        private RadioButton rbModMonDisplay27;
        private Label label115;
        private RadioButton rbModMonDisplay18;
        private Label label116;
        private RadioButton rbModMonDisplay25;
        private Label label117;
        private RadioButton rbModMonDisplay19;
        private Label label118;
        private RadioButton rbModMonDisplay26;
        private Label label119;
        private RadioButton rbModMonDisplay20;
        private Label label120;
        private RadioButton rbModMonDisplay24;
        private RadioButton rbModMonDisplay21;
        private RadioButton rbModMonDisplay23;
        private RadioButton rbModMonDisplay22;
        private TextBox tbModMonModAdd;
        private Label lbIPAddress;
        private Label label123;
        private TextBox tbModMonSetDesc;
        private TextBox tbModMonIPAddress;
        private Label label125;
        private Label label124;
        private TextBox tbModMonSuccessPolls;
        private TextBox tbModMonFailedPolls;
        private Label label121;
        private GroupBox groupBox15;
        private Button btModMonStop2;
        private Button btModMonStart2;
        private GroupBox groupBox17;
        private GroupBox groupBox19;
        private GroupBox groupBox18;
        private NumericUpDown cbModMonTBP;
        private DataGridView dgModMonDescriptions;
        private TextBox tbModPolInd2;
        private Label lbModMonCommsInd2;
        private Label label95;
        private NumericUpDown udModMonDevAddCnt;
        private Label label122;
        private TextBox tbDevicePartNo;
        private Label label105;
        private Panel pnModbusMonitor;
        private Panel pnModbusMonitorConfig;
        private Panel pnCommSettings;
        private Panel pnI2CCCon;
        private Panel pnI2CCMon;
        private Panel pnDIIODeviceSetup;
        private Panel pnModMon;
        private Panel pnConfigData;
        private Panel pnModMonDevDetails;
        private Label lbModMonCommsInd1;
        private RadioButton rbModMonUnSigned;
        private RadioButton rbModMonSigned;
        private NumericUpDown udModMonValDecimals;
        private DataGridViewTextBoxColumn dgModbusMonitorPoll;
        private DataGridViewTextBoxColumn dgModbusMonitorAddress;
        private DataGridViewTextBoxColumn dgModbusMonitorDescription;
        private DataGridViewTextBoxColumn dgModbusMonitorScalFac;
        private DataGridViewTextBoxColumn dgModbusMonitorValue;
        private DataGridViewTextBoxColumn dgModbusMonitorDescriptionUnits;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private DataGridViewTextBoxColumn Column11;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private GroupBox gbHTTPScaling;
        private Button btSetHTTPScaling;
        private ComboBox cbHTTPScaling;
        private Button btGetHTTPScaling;
        private NumericUpDown udModMonIP1;
        private Label label92;
        private NumericUpDown udModMonIP4;
        private NumericUpDown udModMonIP3;
        private NumericUpDown udModMonIP2;
        private Label label96;
        /// <summary>
        /// Modbus TCP polling, writes and power-supply monitoring each have their own UI timer. A
        /// flag set in one tick handler is only seen by another handler on a later tick, never in
        /// the middle of one.
        /// </summary>
        private Timer tmModbusTCPMonitor;
        private GroupBox groupBox1;
        private Label label134;
        private NumericUpDown btModModTCPTimeout;
        private TextBox tbIPRecdDebugging;
        private TextBox tbIPSentDebugging;
        private Timer tmModbusTCPWriteAn;
        private Timer tmModbusTCPWriteDg;
        private PictureBox pictureBox1;
        private PictureBox pbInnovative;
        private Label lbCommsProvider;
        private Label lbPowerSuppProvider;
        private PictureBox pbDoZeener;
        private GroupBox groupBox5;
        private Button btBCTStop;
        private Button btBCTStart;
        private Button btBCTDisable;
        private Button btBCTEnable;
        private GroupBox groupBox11;
        private Button btStopUpdate;
        private Button btContUpdate;
        private Label label50;
        private NumericUpDown udMonitorAdd;
        private Label label35;
        private TextBox tbPS1_Watchdog;
        private Button btUpdateOnce;
        private Label lbComms;
        private GroupBox groupBox12;
        private Label label34;
        private Label lbPS1BL;
        private Label lbPS1CommsFail;
        private Label label59;
        private Label lbPS1BM;
        private Label lbPS1BatBad;
        private Label label58;
        private Label lbPS1SD;
        private Label lbPS1MQ;
        private Label lbPS1BQ;
        private Label lbPS1OL;
        private Label lbPS1MF;
        private GroupBox groupBox10;
        private Label lbPS1BCTJStopped;
        private Label lbPS1BCTJStarted;
        private Label label49;
        private Label label48;
        private Label lbPS1BCTJDisabled;
        private Label lbPS1BCTJEnabled;
        private Label lbPS1Ret;
        private Label lbPS1BCTDisabled;
        private Label lbPS1BCond;
        private Label lbPS1BatGood;
        private Label lbPS1BattDischarging;
        private Label lbPS1BattCharging;
        private Label lbPS1BO;
        private Label lbPS1BP;
        private Label lbPS1BCT;
        private Label lbPS1CC;
        private GroupBox groupBox8;
        private TextBox lbPS1TempSign;
        private TextBox tbPS1Vout;
        private Label label46;
        private Label label31;
        private Label label47;
        private Label label41;
        private TextBox tbPS1Temp;
        private TextBox tbPS1IBat;
        private Label label30;
        private Label label42;
        private Label label32;
        private Label label33;
        private TextBox tbPS1IPSU;
        private Label label75;
        private TextBox tbSettingsDesc;
        private GroupBox gbDiagnostics;
        private Label label81;
        private Label label80;
        private Label label79;
        private Label label78;
        private Label label36;
        private Label label76;
        private Label label37;
        private TextBox tbDiagRunHrsMSB;
        private TextBox tbDiagPakLength;
        private TextBox tbDiagMasComF;
        private TextBox tbDiagRunTimer;
        private TextBox tbDiagRunHrsLSB;
        private TextBox tbDiagRstMas;
        private TextBox tbDiagRstSlv;
        private GroupBox groupBox13;
        private Label label38;
        private Label label39;
        private Label label40;
        private Label label51;
        private Label label52;
        private Label label53;
        private Label label55;
        private Label label66;
        private Label label56;
        private Label label57;
        private Label label60;
        private TextBox tbPS1MfiBCT;
        private TextBox tbPS1CCDays;
        private TextBox tbPS1CCHrs;
        private TextBox tbPS1CCMins;
        private TextBox tbPS1BCTim;
        private TextBox tbPS1BCCL;
        private TextBox tbPS1VDisco;
        private TextBox tbPS1VBatl;
        private TextBox tbPS1VShut;
        private TextBox tbPS1VPres;
        private Label label83;
        private TextBox tbPS1BatDetect;
        private Label label93;
        private Label label126;
        private Label label127;
        private Label label128;
        private Label label129;
        private Label label130;
        private Label label131;
        private Label label132;
        private Label label133;
        private Label label135;
        private GroupBox groupBox9;
        private Button btResetCounters;
        private Label label136;
        private TextBox tbSuccessPolls;
        private Label label137;
        private TextBox tbFailedPolls;
        private Label label139;
        private Label label138;
        private NumericUpDown udPSMonIPAdd4;
        private NumericUpDown udPSMonIPAdd3;
        private NumericUpDown udPSMonIPAdd2;
        private NumericUpDown udPSMonIPAdd1;
        private Label label141;
        private Label label140;
        private Timer timer2;
        private Timer tmPSMonDigiButtonDisable;
        private GroupBox groupBox16;
        private GroupBox groupBox14;
        private Label lbInput4;
        private Label lbInput3;
        private Label lbInput2;
        private Label lbInput1;
        private Label label151;
        private Label label150;
        private Label lbOutput2;
        private Label lbOutput1;
        private GroupBox groupBox20;
        private Button btDisableOutput2;
        private Button btEnableOutput2;
        private Button btDisableOutput1;
        private Button btEnableOutput1;
        private Label label152;
        private PictureBox pictureBox4;
        private PictureBox pictureBox3;
        private PictureBox pictureBox2;
        private Timer tmPSModbusTCPMonitor;
        private PictureBox pictureBox5;
        private TabControl tabControl2;
        private TabPage Connections;
        private TabPage WiringDiags;
        private TabPage GeneralInfo;
        private PictureBox pictureBox6;
        private Label label154;
        private Label label153;
        private TextBox textBox2;
        private TextBox textBox1;
        private PictureBox pictureBox7;
        private Button btSetSerial;
        private DataGridViewCheckBoxColumn Enable;
        private DataGridViewTextBoxColumn MBMonitorDescription;
        private DataGridViewTextBoxColumn MBMonitorModAdd;
        private DataGridViewTextBoxColumn MBMonitorIPAdd;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn Length;
        private DataGridViewComboBoxColumn Function;
        private DataGridViewTextBoxColumn Failed;
        private DataGridViewTextBoxColumn Success;
        private GroupBox groupBox21;
        private Button btSNMPSet;
        private NumericUpDown udSNMPNMSIPAdd2;
        private NumericUpDown udSNMPNMSIPAdd3;
        private TextBox tbReadWriteKey;
        private TextBox tbReadOnlyKey;
        private NumericUpDown udSNMPNMSIPAdd4;
        private Label label44;
        private NumericUpDown udSNMPNMSIPAdd1;
        private Label label45;
        private CheckBox cbSNMPEnableTraps;
        private Button btSNMPGet;
        private Label label143;
        private Label label142;
        private Label label144;
        private Timer timer3;
        private NumericUpDown udSNMPPort;
        private Label label145;

        /// <summary>
        /// These are form-wide loop and scratch variables. Any handler may overwrite them, so a
        /// value must not be expected to survive across a call into another method of this form.
        /// </summary>
        int i, x, y, z;
        string Str_ReceivedChars;
        string InstallPath;
        string DeviceCode, DeviceDescription, DevicePartNo;
        string ErrorSuccessCode;
        string ErrorSuccessType;
        string ErrorSuccessDescription;
        string[] LoadedSettings;
        string[] LoadedSettings1;
        string ESCPart1;
        string ESCPart2;
        bool AdminMode;
        int HTTPScaling;
        /// <summary>
        /// In Modbus RTU the CRC is computed over the frame bytes before the CRC itself. A frame of
        /// n data bytes is sent as n + 2 bytes.
        /// </summary>
        int CRCPacketLength;
        /// <summary>
        /// The Modbus RTU CRC-16 is sent low byte first, then high byte. Keeping the two halves
        /// apart avoids getting that order wrong when the frame is built or a reply is checked.
        /// </summary>
        byte CRCLow;
        byte CRCHigh;
        string LoadedFileDate;
        string FileToLoad;
        string FileToSave;
        int Int_CharCode;
        int Int_Timer1Counter;
        int Int_RcdDataPointer;
        /// <summary>
        /// These request flags live for the whole form, so one left set after a failed or abandoned
        /// exchange stays set until some handler clears it.
        /// </summary>
        bool BtPressedGetSpecs;
        bool BtPressedSendCodes;
        bool BtPressedGetIP;
        bool BtPressedSendIP;
        bool BtPressedSetMAC;
        bool BtPressedSendNewFingerPrint;
        bool BtPressedSetSNMP;
        bool BtPressedGetSNMP;
        bool BtPressedSetI2CAdd;
        bool BtPressedSetNewI2CAdd;
        bool BtPressedSetI2CAddMon;
        bool BtPressedSendNewComm;
        bool BtPressedPollI2CCard;
        bool BtPressedWriteFingerprint;
        bool BtPressedPollI2CCardWdg;
        bool BtPressedI2CSinglePoll;
        bool BtPressedSetHTTPScaling;
        bool BtPressedGetHTTPScaling;
        int SendStringLen;
        int RcdStringLen;
        int DZCDevicesCurrentIndex;
        int DIIODevicesQty;
        int DIIOMiscDevicesQty;
        int DIIOI2CDevicesQty;
        string DIIODeviceCurrent;
        string DIIODeviceCodeCurrent;
        int CurrentModMonTable;
        int PollControl;
        int PollControlPrevious;
        int PollControlIndex;
        int PollControlIndexPrevious;
        bool PollControlSendAna;
        bool PollControlSendDigi;
        int RegisterSetPoll;
        bool ModPollTransferError;
        bool ModbusPollEnabled;
        bool PSPollSingleUpdate;
        bool MBTCPProcessingPing;
        bool MBTCPPingSuccess;
        bool MBTCPMBPollSuccess;
        bool MBTCPProcessingPoll;
        bool MBTCPProcessingWrite;
        bool MBTCPWriteDigi;
        bool MBTCPWriteAna;
        bool MBTCPWritePingSuccess;
        bool MBTCPProcessingWritePing;
        bool MBTCPMBWriteSuccess;
        bool MBTCPPSMonProcessingPing;
        bool MBTCPPSMonPingSuccess;
        bool MBTCPPSMonContUpdate;
        int EtherPollControl;
        /// <summary>
        /// The Modbus TCP MBAP header holds the transaction identifier in two bytes. Only 0 to
        /// 65535 fits, so this int must wrap or be masked before it is written into a frame. The
        /// device echoes the same value back.
        /// </summary>
        int MBTCPTransIdent;
        int PSModbusTCPMonitorStep;
        /// <summary>
        /// These poll counters are plain ints, so they overflow past int.MaxValue on a very long
        /// run unless they are reset first.
        /// </summary>
        int SuccessPolls;
        int FailedPolls;
        int ErrorsBefore;
        int PreviousFailedPolls;
        int TransferStepCount;
        bool TransferError;
        bool Comms_StepComplete01;
        bool Comms_StepComplete03;
        bool Comms_StepComplete05;
        bool ContinuousUpdate;
        int PS1_Watchdog;
        /// <summary>
        /// Readings are held as decimal, so a register value scaled by a power of ten is exact. For
        /// example, a raw 1234 divided by 100 gives exactly 12.34 with no binary rounding in the
        /// display.
        /// </summary>
        decimal PS1_VOut;
        decimal PS1_IBat;
        decimal PS1_IPSU;
        decimal PS1_Temp;
        /// <summary>
        /// Alarm and status bits can be unpacked from this one byte, so it has to be refreshed
        /// before the bool flags below are derived from it.
        /// </summary>
        byte PS1_Digitals;
        bool PS1_CC;
        bool PS1_OL;
        bool PS1_MF;
        bool PS1_BCT;
        bool PS1_BP;
        bool PS1_BM;
        bool PS1_BL;
        bool PS1_BB;
        bool PS1_MQ;
        bool PS1_BQ;
        bool PS1_SD;
        bool PS1_BO;
        bool PS1_BCond;
        bool PS1_Ret;
        /// <summary>
        /// Sign flags are kept apart from the magnitude fields. A reading shown to the user depends
        /// on both the value and its sign flag being taken from the same poll.
        /// </summary>
        bool PS1_TempSign;
        bool PS1_BatSign;
        bool PS1_BCTStarted;
        bool PS1_BCTStopped;
        bool PS1_BCTEnabled;
        bool PS1_BCTDisabled;
        bool PS1_CommsFail;
        bool PS1_sbQ;
        bool PS1_sbM;
        bool PS1_sbO;
        bool PS1_sbL;
        bool PS1_sbP;
        bool StatusDO1;
        bool StatusDO2;
        bool StatusDI1;
        bool StatusDI2;
        bool StatusDI3;
        bool StatusDI4;
        /// <summary>
        /// Button flags record a pending command press until a poll or timer step handles it.
        /// Setting one does nothing until that step runs.
        /// </summary>
        bool ButtonBCTEnable;
        bool ButtonBCTDisable;
        bool ButtonBCTStart;
        bool ButtonBCTStop;
        bool ButtonEnableOutput1;
        bool ButtonEnableOutput2;
        bool ButtonDisableOutput1;
        bool ButtonDisableOutput2;
        bool SerialDigitalControl;
        bool StartStopButtonDisable;
        /// <summary>
        /// These setpoint and timing values are decimal for the same reason as the live readings:
        /// scaled register values stay exact when shown.
        /// </summary>
        decimal PS1_BatDetect;
        decimal PS1_VPres;
        decimal PS1_VShut;
        decimal PS1_VBatl;
        decimal PS1_VDisco;
        decimal PS1_BCCL;
        decimal PS1_BCTim;
        decimal PS1_CCMins;
        decimal PS1_CCHrs;
        decimal PS1_CCDays;
        decimal PS1_MfiBCT;
        string HelpText;
    }
}
