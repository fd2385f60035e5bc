/*
 * Sets up the main window and handles replies received from the connected device. On load it picks
 * one of two layouts, fills serial-setting defaults and runs device initialisation. It then gives
 * 28 Modbus poll sets default values, draws the Modbus tables, and reads the default poll file
 * from the working directory, which overwrites those defaults. The file reader walks a fixed
 * sequence of bracketed section headings, checking a prefix of each before reading its
 * comma-separated data lines. Each Timer handler checks the reply in ReceivedDataArray (entry
 * count in Int_RcdDataPointer), recomputes its CRC through PacketBuffer, CRCPacketLength and
 * ComputeCRC, shows any data, reports through ErrorSuccessCode and GlobalErrorCode, and clears its
 * request flag.
 */
using System;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Net.NetworkInformation;
using System.Threading;
using System.Windows.Forms;

namespace DIIOToolbox
{
    public partial class MainDisplayWindow : Form
    {
        // Variables.

        // Generic Variables.
        private int[] SerialBuffer = new int[5000];
        private int TimeoutCounter = 7;

        // Used to transmit a command to the master port.
        private byte[] DataToSend = new byte[64];

        // Mirror of the received data.
        private int[] PacketBuffer = new int[5000];

        // Used to receive commands from the master port.
        private int[] ReceivedDataArray = new int[100];

        // Used to transmit and older to the external comms.
        private byte[] StringToSend = new byte[100];

        // Used to receive and older from the external comms.
        private byte[] StringToReceive = new byte[100];

        // Variables to store the connected device codes.
        private int[] TALDANODevicesCodes = new int[200];
        private int[] TALDANODevicesSerMod = new int[200];
        private int[] TALDANODevicesEthMod = new int[200];
        private int[] TALDANODevicesI2CCCf = new int[200];
        private int[] TALDANODevicesRefCod = new int[200];
        private int[] TALDANODevicesFlsBlk = new int[200];
        private int[] TALDANODevicesSerMMn = new int[200];
        private int[] TALDANODevicesEthMMn = new int[200];

        // Various pointers.
        private int TALDANODevicesPointer = 1;

        // Device Variables.
        private string[] DIIODevicePartNos = new string[100];
        /// <summary>
        /// The five DIIO device string arrays have 100 slots each; MainWindow_Load reads
        /// DIIODevicesDesc and DIIODeviceCodes at index 0 to pick the starting device, so those
        /// slots must be filled by then.
        /// </summary>
        private string[] DIIODevicesDesc = new string[100];
        private string[] DIIODeviceCodes = new string[100];
        private string[] DIIODeviceDefFiles = new string[100];
        private string[] DIIODeviceModPolFiles = new string[100];

        // Miscellaneuos Variables.
        private string[] MiscDevicesPartNos = new string[100];
        private string[] MiscDevicesCodes = new string[100];
        private string[] MiscDevicesDesc = new string[100];

        // I2C Device Variables.
        private string[] I2CDevicesPartNos = new string[100];
        /// <summary>
        /// The I2C device arrays, both the text arrays and the integer block arrays, share the size
        /// 100, matching the first dimension of the RAM and Flash block description arrays below.
        /// </summary>
        private string[] I2CDevicesCodes = new string[100];
        private string[] I2CDevicesDesc = new string[100];
        private string[] DIIOI2CDefFiles = new string[100];
        private string[] I2CDevicesRAMComp = new string[100];
        private string[] I2CDevicesFlashComp = new string[100];
        private int[] I2CDevicesRAMReadBlk = new int[100];
        private int[] I2CDevicesRAMWriteBlk = new int[100];
        private int[] I2CDevicesFlashBlk = new int[100];

        // Store the data read from Flash + RAM.
        private int[,] I2CFlashData = new int[11, 61];
        private int[] I2CRAMData = new int[100];

        // Store the Read and Write I2C RAM block descriptions.
        private string[,,] I2CRAMReadBlocksDesc = new string[100, 51, 11];
        /// <summary>
        /// Indexed [device, entry, field] with sizes 100, 51 and 11, so the device index runs over
        /// the same 100 slots as the I2C device arrays.
        /// </summary>
        private string[,,] I2CRAMWriteBlocksDesc = new string[100, 51, 11];

        // Store the block descriptions for each Flash Block read.
        private string[,,] I2CFlashBlockDescription = new string[100, 11, 31];

        // Configuration Block Variables.
        // One array for each block, each Block is 64 Bytes long.
        private byte[] CFGParamValueBlock01 = new byte[64];
        /// <summary>
        /// Ten separate 64-byte blocks, 640 bytes in all; each block is the same length as the
        /// 64-byte DataToSend buffer.
        /// </summary>
        private byte[] CFGParamValueBlock02 = new byte[64];
        private byte[] CFGParamValueBlock03 = new byte[64];
        private byte[] CFGParamValueBlock04 = new byte[64];
        private byte[] CFGParamValueBlock05 = new byte[64];
        private byte[] CFGParamValueBlock06 = new byte[64];
        private byte[] CFGParamValueBlock07 = new byte[64];
        private byte[] CFGParamValueBlock08 = new byte[64];
        private byte[] CFGParamValueBlock09 = new byte[64];
        private byte[] CFGParamValueBlock10 = new byte[64];

        // Configuration Arrays.
        // Internal Name of the Configuration block Element.
        private int[] CFGParamValue = new int[301];

        // Full Desciption of the Configuration Block Element.
        private string[] CFGParamDesc = new string[301];

        // The Bounds of the Configuration Block Element.
        private int[] CFGParamRangeFrom = new int[301];
        /// <summary>
        /// All four configuration element arrays have 301 slots, so an index that is valid for one
        /// of them is valid for the others.
        /// </summary>
        private int[] CFGParamRangeTo = new int[301];

        // Legacy Variables.
        private int[] MappingArrayBlP1 = new int[301];
        private int[] MappingArrayLcP1 = new int[301];
        private int[] MappingArrayBlP2 = new int[301];
        private int[] MappingArrayLcP2 = new int[301];

        // Modbus Arrays.

        // Each of the arrays below need the value for Index 0 to be assigned but not used.
        // The comms and protocol stacks act as if the array starts at Index 1.

        // Modbus Enables and Poll Descriptions.
        private bool[] ModbusPollEnable = new bool[33];
        /// <summary>
        /// Sized 33, so poll sets 1 to 32 fit with index 0 left unused; MainWindow_Load and the
        /// file loader only fill poll sets 1 to 28.
        /// </summary>
        private string[] ModbusPollDescription = new string[33];

        // Modbus Start, Length and Poll functions for each Poll.
        private int[] ModbusPollStart = new int[33];
        private int[] ModbusPollLength = new int[33];
        private int[] ModbusPollFunc = new int[33];
        private int[] ModbusPollFailed = new int[33];
        private int[] ModbusPollSuccess = new int[33];
        private int[] ModbusPollDeviceAddress = new int[33];
        /// <summary>
        /// Four octets per poll set are held as separate ints in positions 0 to 3. The loader fills
        /// them by splitting a dotted text field.
        /// </summary>
        private int[,] ModbusPollDeviceIPAddress = new int[33, 4];

        // Description, Value, Scale and Unit arrays for each register within each Poll.
        private string[,] ModbusPollRegistersDesc = new string[33, 33];
        /// <summary>
        /// Indexed [poll set, register]. The code here fills registers 1 to 30 of poll sets 1 to 28
        /// for Desc, Scale and Units. Value and Addr are not set by MainWindow_Load or by the
        /// loader, so they stay null until something else writes them.
        /// </summary>
        private string[,] ModbusPollRegistersValue = new string[33, 33];
        private string[,] ModbusPollRegistersAddr = new string[33, 33];
        private decimal[,] ModbusPollRegistersScale = new decimal[33, 33];
        private string[,] ModbusPollRegistersUnits = new string[33, 33];

        // Declare, define Threads etc.
        AutoResetEvent resetEvent = new AutoResetEvent(false);


        // Network Modbus using Ping.
        Ping pingSender1 = new Ping();
        /// <summary>
        /// Three separate Ping instances are created with the form. Each Ping handles one request
        /// at a time, so separate instances are needed to have several pings outstanding together.
        /// </summary>
        Ping pingSender2 = new Ping();
        Ping pingSender3 = new Ping();

        // SNMP Keys.
        char[] SNMPReadOnlyKey = new char[8];
        char[] SNMPReadWriteKey = new char[8];


        // *************************************************************************************************************
        // **************** Program Start up Functions *****************************************************************
        // *************************************************************************************************************

        // Constructor.
        public MainDisplayWindow()
        {
            // Builds the designer-made controls only. Defaults, device initialisation and file
            // loading are all done in MainWindow_Load, after this.
            InitializeComponent();
        }


        // Main Window Load, Comes before the Form Displayed.
        private void MainWindow_Load(object sender, EventArgs e)
        {
            // Setup Admin or User Mode.
            AdminMode = false;

            // Load Installation directory.
            InstallPath = Directory.GetCurrentDirectory();

            // Admin layout: shows the admin and user buttons and the set-device group, hides the
            // provider labels and pictures, and uses a 900 by 768 client area. gbHTTPScaling is
            // assigned twice in this branch; the later true wins, so it ends up visible.
            if (AdminMode == true)
            {
                btAdmin.Visible = true;
                btUser.Visible = true;
                gbSetDevice.Visible = true;
                gbHTTPScaling.Visible = false;

                ClientSize = new System.Drawing.Size(900, 768);
                
                lbCommsProvider.Visible = false;
                lbPowerSuppProvider.Visible = false;
                pbDoZeener.Visible = false;
                pbInnovative.Visible = false;
                
                gbHTTPScaling.Visible = true;
            }

            // User layout: the reverse of the admin branch, with a shorter 900 by 695 client area.
            // gbHTTPScaling is assigned twice here too; the later false wins, so it ends up
            // hidden. Exactly one of the two branches runs, since both test the same bool.
            if (AdminMode == false)
            {
                btAdmin.Visible = false;
                btUser.Visible = false;
                gbSetDevice.Visible = false;
                gbHTTPScaling.Visible = true;

                ClientSize = new System.Drawing.Size(900, 695);
                
                lbCommsProvider.Visible = true;
                lbPowerSuppProvider.Visible = true;
                pbDoZeener.Visible = true;
                pbInnovative.Visible = true;
                
                gbHTTPScaling.Visible = false;
            }

            // Setup default serial comms.

            cbCommSetBaud.Text = "9600";
            // Both serial setting groups start from the same values: 9600 baud, 8 data bits, 1
            // stop bit and no parity.
            cbCommSetDBits.Text = "8";
            cbCommSetSBits.Text = "1";
            cbCommSetParity.Text = "None";
            
            cbNewCommSetBaud.Text = "9600";
            cbNewCommSetDBits.Text = "8";
            cbNewCommSetSBits.Text = "1";
            cbNewCommParity.Text = "None";


            // ***********************************************************************
            // Loads the DeviceFile, sets up the CDevices Combo box for when user presses Communications Setup.
            InitialiseDIIOProgrammer();
            // ***********************************************************************


            cbHTTPScaling.Text = "100";

            // Set the intial default document / form to be displayed. Ensure the Device Index is 0.
            DIIODeviceCurrent = DIIODevicesDesc[0];
            // Index 0 is read only after InitialiseDIIOProgrammer has run. Before that call both
            // string arrays still hold null, so these assignments must stay after it.
            DIIODeviceCodeCurrent = DIIODeviceCodes[0];

            // ***********************************************************************
            // Start of: Modbus stuff.

            rbModMonDisplay01.Checked = true;

            // Poll sets 1 to 28 get defaults. Each description carries its set number, so set 5
            // becomes "Not Configured - 5". Each set also gets device address 1, all four IP
            // octets 0, start 1, length 30, function 3, and zeroed failure and success counts.
            for (x = 1; x <= 28; x++)
            {
                ModbusPollDescription[x] = "Not Configured - " + Convert.ToString(x);
            }
            for (x = 1; x <= 28; x++)
            {
                ModbusPollDeviceAddress[x] = 1;
            }
            for (x = 1; x <= 28; x++)
            {
                // Zero the Modbus IP address.
                ModbusPollDeviceIPAddress[x, 0] = 0;
                ModbusPollDeviceIPAddress[x, 1] = 0;
                ModbusPollDeviceIPAddress[x, 2] = 0;
                ModbusPollDeviceIPAddress[x, 3] = 0;
            }
            for (x = 1; x <= 28; x++)
            {
                ModbusPollStart[x] = 1;
            }
            for (x = 1; x <= 28; x++)
            {
                ModbusPollLength[x] = 30;
            }
            for (x = 1; x <= 28; x++)
            {
                ModbusPollFunc[x] = 3;
            }
            for (x = 1; x <= 28; x++)
            {
                ModbusPollFailed[x] = 0;
            }
            for (x = 1; x <= 28; x++)
            {
                ModbusPollSuccess[x] = 0;
            }
            for (x = 1; x <= 28; x++)
            {
                // Each register 1 to 30 gets a description naming both its set and its register,
                // so set 2 register 7 becomes "Not Configured - 2 - 7". It also gets scale 1 and
                // units "No Units". The 30 registers match the default poll length of 30.
                for (y = 1; y <= 30; y++)
                {
                    ModbusPollRegistersDesc[x, y] = "Not Configured - " + Convert.ToString(x) + " - " + Convert.ToString(y);
                    ModbusPollRegistersScale[x, y] = 1;
                    ModbusPollRegistersUnits[x, y] = "No Units";
                }
            }
            // The tables are drawn from the defaults first, so they show values even when the poll
            // file below is missing or fails to load. A good load calls PopulateModMonConfigTable
            // again but not PopulateModMonTable.
            PopulateModMonConfigTable();
            PopulateModMonTable();
            // End of: Modbus stuff.
            // ***********************************************************************

            ErrorSuccessCode = "01018";
            // GlobalErrorCode takes no arguments, so the code travels through the ErrorSuccessCode
            // field. Every report in this file sets that field immediately before the call.
            GlobalErrorCode();

            // Load the Modbus Poll file, if it exists.
            FileToLoad = InstallPath + "\\EtherMBLinkDefault.dmp";
            // FileToLoad is the loader's only input, so it must be set first. InstallPath came
            // from Directory.GetCurrentDirectory, which is the process working directory and need
            // not be the program's own folder. The default file is therefore looked up relative to
            // wherever the program was started. A missing file makes the StreamReader constructor
            // throw, and the loader turns that into its failure code.
            LoadModbusPollConfigFile();
        }


        // Loads the Modbus Config File.
        // Provided there wasn't an error, the Modbus comms will be enabled.
        public void LoadModbusPollConfigFile()
        {

            // ***********************************************************
            // Read Modbus Configuration File.

            try
            {
                // Every section is found by position, not by search. After each data line exactly
                // one line is skipped, and the next line must start with the expected bracketed
                // heading. A mismatch sets the failure code and returns from inside the using
                // block, which still closes the file. A file that ends early makes ReadLine return
                // null and Substring then throws; a line shorter than the checked prefix throws as
                // well. Both cases land in the catch below.
                using (StreamReader myStream = new StreamReader(FileToLoad))
                {
                    // Check first data line corresponds to the required file type header.
                    string stringReader = myStream.ReadLine();
                    // Only the first 55 characters are compared, so text after the header on the
                    // same line is accepted. A shorter first line throws
                    // ArgumentOutOfRangeException, which is reported through the catch.
                    stringReader = stringReader.Substring(0, 55);
                    if (stringReader == "[Belvenia Controls Modbus Poll Configuration File v1.0]")
                    {
                        // Intial header line is correct so read on and extract the relevant information.
                        // Read Configuration Name.

                        // Move past the line - Description Heading - [Configuration Name].
                        stringReader = myStream.ReadLine();

                        // This is the which is the Configuration Name - Read it as a string....
                        stringReader = myStream.ReadLine();

                        // Validate we have read the correct header line.
                        // A sort of test to check that we have found the correct appropriate header line.
                        stringReader = stringReader.Substring(0, 20);
                        // The line after the file header is skipped unread. This line must begin
                        // with the 20-character name heading, and the whole of the following line
                        // is taken as the configuration name, commas included.
                        if (stringReader == "[Configuration Name]")
                        {
                            // Move back to where we should be loading the Configuration Name.
                            stringReader = myStream.ReadLine();

                            // Set the Configuration File Name.
                            tbModMonMainTitle1.Text = stringReader;
                            tbModMonMainTitle2.Text = stringReader;

                            // Move to the date line.
                            stringReader = myStream.ReadLine();

                            // Need to test here to ensure we are still in the correct place within the configuration file.
                            stringReader = myStream.ReadLine();

                            // Read Configuration Date.
                            // Check if we are in the correct place when we read the next and two following lines of data.
                            stringReader = stringReader.Substring(0, 25);
                            // One line is skipped between the name and this heading; every later
                            // section follows the same data line, skipped line, heading pattern.
                            if (stringReader == "[Configuration Save Date]")
                            {
                                // Read the configuration save date.
                                stringReader = myStream.ReadLine();
                                // The save date is kept as raw text and is not parsed here, so the
                                // loader accepts whatever format the file holds.
                                LoadedFileDate = stringReader;

                                // Move to the date line and test if in the correct place, otherwise indicates problems reading the configuration file.
                                stringReader = myStream.ReadLine();
                                stringReader = myStream.ReadLine();

                                // Check if we are in the correct place when we read the next and two following lines of data.
                                stringReader = stringReader.Substring(0, 14);
                                // Enable flags come from one line of at least 28 comma-separated
                                // fields, with field n-1 going to poll set n.
                                if (stringReader == "[Poll Enables]")
                                {
                                    // Now read the poll enables.
                                    stringReader = myStream.ReadLine();
                                    // Split keeps empty fields, so "True,,False" gives three
                                    // fields, the middle one empty.
                                    LoadedSettings = stringReader.Split(',');

                                    // Matching is exact and case-sensitive: only "True" or "False"
                                    // change a flag. Any other text, such as "true", an empty
                                    // field or a field with spaces, leaves that set's flag as it
                                    // was (false unless set before). Fewer than 28 fields throws
                                    // IndexOutOfRangeException, caught below; extra fields are
                                    // ignored.
                                    for (i = 1; i <= 28; i++)
                                    {
                                        // Check for False and True.
                                        // Zero Base.
                                        if (LoadedSettings[i - 1] == "False")
                                        {
                                            ModbusPollEnable[i] = false;
                                        }
                                        if (LoadedSettings[i - 1] == "True")
                                        {
                                            ModbusPollEnable[i] = true;
                                        }
                                    }

                                    // Now read the poll set descriptions.
                                    stringReader = myStream.ReadLine();
                                    stringReader = myStream.ReadLine();

                                    // Check if we are in the correct place when we read the next and two following lines of data.
                                    stringReader = stringReader.Substring(0, 23);
                                    // Descriptions are copied as they are. A description that
                                    // contains a comma shifts every later set's description by one
                                    // field.
                                    if (stringReader == "[Poll Set Descriptions]")
                                    {
                                        // Now read the poll enables.
                                        stringReader = myStream.ReadLine();
                                        LoadedSettings = stringReader.Split(',');

                                        for (i = 1; i <= 28; i++)
                                        {
                                            ModbusPollDescription[i] = LoadedSettings[i - 1];
                                        }

                                        // Now read the poll modbus addresses.
                                        stringReader = myStream.ReadLine();
                                        stringReader = myStream.ReadLine();

                                        // Check if we are in the correct place when we read the next and two following lines of data.
                                        stringReader = stringReader.Substring(0, 34);
                                        // Device addresses go through Convert.ToInt16. A
                                        // non-numeric or empty field throws FormatException and a
                                        // value outside -32768..32767 throws OverflowException;
                                        // both are reported through the catch.
                                        if (stringReader == "[Poll Set Device Modbus Addresses]")
                                        {
                                            // Now read the poll modbus addresses.
                                            stringReader = myStream.ReadLine();
                                            LoadedSettings = stringReader.Split(',');

                                            for (i = 1; i <= 28; i++)
                                            {
                                                ModbusPollDeviceAddress[i] = Convert.ToInt16(LoadedSettings[i - 1]);
                                            }

                                            // Now read the poll modbus IP addresses.
                                            stringReader = myStream.ReadLine();
                                            stringReader = myStream.ReadLine();

                                            // Check if we are in the correct place when we read the next and two following lines of data.
                                            stringReader = stringReader.Substring(0, 28);
                                            if (stringReader == "[Poll Set Device IP Address]")
                                            {
                                                // Now read the poll modbus IP addresses.
                                                stringReader = myStream.ReadLine();
                                                LoadedSettings = stringReader.Split(',');

                                                // Each of the 28 fields must be four dot-separated
                                                // numbers, and each part becomes one octet in
                                                // ModbusPollDeviceIPAddress[i, 0..3]. A field with
                                                // fewer than four parts throws
                                                // IndexOutOfRangeException; parts beyond the fourth
                                                // are ignored.
                                                for (i = 1; i <= 28; i++)
                                                {
                                                    // Convert the string IP address into a numeric value.
                                                    LoadedSettings1 = LoadedSettings[i - 1].Split('.');
                                                    for (x = 0; x <= 3; x++)
                                                    {
                                                        ModbusPollDeviceIPAddress[i, x] = Convert.ToInt16(LoadedSettings1[x]);
                                                    }
                                                }

                                                // Now read the poll starting addresses.
                                                stringReader = myStream.ReadLine();
                                                stringReader = myStream.ReadLine();

                                                // Check if we are in the correct place when we read the next and two following lines of data.
                                                stringReader = stringReader.Substring(0, 24);
                                                // Start addresses, lengths and functions all follow
                                                // the same pattern as the device addresses: one
                                                // line, 28 fields, each converted with
                                                // Convert.ToInt16.
                                                if (stringReader == "[Poll Set Start Address]")
                                                {
                                                    // Now read the poll start addresses.
                                                    stringReader = myStream.ReadLine();
                                                    LoadedSettings = stringReader.Split(',');

                                                    for (i = 1; i <= 28; i++)
                                                    {
                                                        ModbusPollStart[i] = Convert.ToInt16(LoadedSettings[i - 1]);
                                                    }

                                                    // Now read the poll lengths.
                                                    stringReader = myStream.ReadLine();
                                                    stringReader = myStream.ReadLine();

                                                    // Check if we are in the correct place when we read the next and two following lines of data.
                                                    stringReader = stringReader.Substring(0, 17);
                                                    if (stringReader == "[Poll Set Length]")
                                                    {
                                                        // Now read the poll lengths.
                                                        stringReader = myStream.ReadLine();
                                                        LoadedSettings = stringReader.Split(',');

                                                        for (i = 1; i <= 28; i++)
                                                        {
                                                            ModbusPollLength[i] = Convert.ToInt16(LoadedSettings[i - 1]);
                                                        }

                                                        // Now read the poll functions.
                                                        stringReader = myStream.ReadLine();
                                                        stringReader = myStream.ReadLine();

                                                        // Check if we are in the correct place when we read the next and two following lines of data.
                                                        stringReader = stringReader.Substring(0, 20);
                                                        if (stringReader == "[Poll Set Functions]")
                                                        {
                                                            // Now read the poll functions.
                                                            stringReader = myStream.ReadLine();
                                                            LoadedSettings = stringReader.Split(',');

                                                            for (i = 1; i <= 28; i++)
                                                            {
                                                                ModbusPollFunc[i] = Convert.ToInt16(LoadedSettings[i - 1]);
                                                            }

                                                            // Now current table to be monitored.
                                                            stringReader = myStream.ReadLine();
                                                            stringReader = myStream.ReadLine();

                                                            // Check if we are in the correct place when we read the next and two following lines of data.
                                                            stringReader = stringReader.Substring(0, 25);
                                                            if (stringReader == "[Current Table Monitored]")
                                                            {
                                                                // Now read the poll functions.
                                                                stringReader = myStream.ReadLine();
                                                                LoadedSettings = stringReader.Split(',');

                                                                // Only the first field of this line is read;
                                                                // anything after its first comma is ignored.
                                                                CurrentModMonTable = Convert.ToInt16(LoadedSettings[0]);

                                                                // Now read the scales for each poll set and each register within that poll set.
                                                                stringReader = myStream.ReadLine();
                                                                stringReader = myStream.ReadLine();

                                                                // Check if we are in the correct place when we read the next and two following lines of data.
                                                                stringReader = stringReader.Substring(0, 22);
                                                                // Scales take 28 consecutive lines, one per poll
                                                                // set, each with at least 30 comma-separated values
                                                                // for registers 1 to 30. Convert.ToDecimal parses
                                                                // with the current culture, so the decimal separator
                                                                // in the file must match the culture of the machine
                                                                // loading it. A comma used as a decimal separator
                                                                // would split one value into two fields.
                                                                if (stringReader == "[Poll Register Scales]")
                                                                {
                                                                    for (x = 1; x <= 28; x++)
                                                                    {
                                                                        stringReader = myStream.ReadLine();
                                                                        LoadedSettings = stringReader.Split(',');

                                                                        for (i = 1; i <= 30; i++)
                                                                        {
                                                                            ModbusPollRegistersScale[x, i] = Convert.ToDecimal(LoadedSettings[i - 1]);
                                                                        }
                                                                    }

                                                                    // Now read the units for each poll set each register within that poll set.
                                                                    stringReader = myStream.ReadLine();
                                                                    stringReader = myStream.ReadLine();

                                                                    // Check if we are in the correct place when we read the next and two following lines of data.
                                                                    stringReader = stringReader.Substring(0, 21);
                                                                    // Units also take 28 lines of 30 fields each, copied
                                                                    // as text without conversion.
                                                                    if (stringReader == "[Poll Register Units]")
                                                                    {
                                                                        for (x = 1; x <= 28; x++)
                                                                        {
                                                                            stringReader = myStream.ReadLine();
                                                                            LoadedSettings = stringReader.Split(',');

                                                                            for (i = 1; i <= 30; i++)
                                                                            {
                                                                                ModbusPollRegistersUnits[x, i] = LoadedSettings[i - 1];
                                                                            }
                                                                        }

                                                                        // Now read the description for each register within each poll set.
                                                                        stringReader = myStream.ReadLine();
                                                                        stringReader = myStream.ReadLine();

                                                                        // Check if we are in the correct place when we read the next and two following lines of data.
                                                                        stringReader = stringReader.Substring(0, 28);
                                                                        if (stringReader == "[Poll Register Descriptions]")
                                                                        {
                                                                            for (x = 1; x <= 28; x++)
                                                                            {
                                                                                stringReader = myStream.ReadLine();
                                                                                LoadedSettings = stringReader.Split(',');

                                                                                for (i = 1; i <= 30; i++)
                                                                                {
                                                                                    // Only LoadedSettings[0] is kept, so a description
                                                                                    // line may carry further comma fields after the
                                                                                    // text. The description itself therefore ends at its
                                                                                    // first comma.
                                                                                    ModbusPollRegistersDesc[x, i] = LoadedSettings[0];

                                                                                    stringReader = myStream.ReadLine();
                                                                                    LoadedSettings = stringReader.Split(',');
                                                                                }
                                                                            }

                                                                            // Check - [End Of File]
                                                                            stringReader = myStream.ReadLine();
                                                                            // The end marker must be the line directly after the
                                                                            // last description block, and its first 13
                                                                            // characters are compared.
                                                                            stringReader = stringReader.Substring(0, 13);
                                                                            if (stringReader == "[End Of File]")
                                                                            {
                                                                                // The configuration file has loaded without any apparent errors.
                                                                                ErrorSuccessCode = "01026";
                                                                                GlobalErrorCode();
                                                                            }
                                                                            else
                                                                            {
                                                                                // The end of file marker is missing: the settings read so far are kept,
                                                                                // and the load is reported as failed.
                                                                                ErrorSuccessCode = "02025";
                                                                                // Unlike the other failure branches this one does
                                                                                // not return, so the code after the using block
                                                                                // still repopulates the config table from the values
                                                                                // read.
                                                                                GlobalErrorCode();
                                                                            }
                                                                        }
                                                                        else
                                                                        {
                                                                            // The configuration file has not loaded correctly.
                                                                            ErrorSuccessCode = "02025";
                                                                            GlobalErrorCode();
                                                                            // Returning here skips PopulateModMonConfigTable.
                                                                            // Arrays already filled by earlier sections keep
                                                                            // their new values, so a file that fails part way
                                                                            // leaves a mix of file values and earlier values.
                                                                            return;
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        // The configuration file has not loaded correctly.
                                                                        ErrorSuccessCode = "02025";
                                                                        GlobalErrorCode();
                                                                        return;
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    // The configuration file has not loaded correctly.
                                                                    ErrorSuccessCode = "02025";
                                                                    GlobalErrorCode();
                                                                    return;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                // The configuration file has not loaded correctly.
                                                                ErrorSuccessCode = "02025";
                                                                GlobalErrorCode();
                                                                return;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // The configuration file has not loaded correctly.
                                                            ErrorSuccessCode = "02025";
                                                            GlobalErrorCode();
                                                            return;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // The configuration file has not loaded correctly.
                                                        ErrorSuccessCode = "02025";
                                                        GlobalErrorCode();
                                                        return;
                                                    }
                                                }
                                                else
                                                {
                                                    // The configuration file has not loaded correctly.
                                                    ErrorSuccessCode = "02025";
                                                    GlobalErrorCode();
                                                    return;
                                                }
                                            }
                                            else
                                            {
                                                // The configuration file has not loaded correctly.
                                                ErrorSuccessCode = "02025";
                                                GlobalErrorCode();
                                                return;
                                            }
                                        }
                                        else
                                        {
                                            // The configuration file has not loaded correctly.
                                            ErrorSuccessCode = "02025";
                                            GlobalErrorCode();
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        // The configuration file has not loaded correctly.
                                        ErrorSuccessCode = "02025";
                                        GlobalErrorCode();
                                        return;
                                    }
                                }
                                else
                                {
                                    // The configuration file has not loaded correctly.
                                    ErrorSuccessCode = "02025";
                                    GlobalErrorCode();
                                    return;
                                }
                            }
                            else
                            {
                                // The configuration file has not loaded correctly.
                                ErrorSuccessCode = "02025";
                                GlobalErrorCode();
                                return;
                            }
                        }
                        else
                        {
                            // The configuration file has not loaded correctly.
                            ErrorSuccessCode = "02025";
                            GlobalErrorCode();
                            return;
                        }
                    }
                    else
                    {
                        // The configuration file has not loaded correctly.
                        ErrorSuccessCode = "02025";
                        GlobalErrorCode();
                        return;
                    }
                }

                // Fill the comboboxes as required.
                PopulateModMonConfigTable();

            }
            // *********************************

            catch (Exception)
            {
                // Any exception ends up here with the same failure code the heading checks use: a
                // missing file, a short or missing line, a bad number, or too few fields for a
                // section. The using block has closed the file by then, and the config table is
                // not repopulated.
                ErrorSuccessCode = "02025";
                GlobalErrorCode();
            }

            // *********************************

        }


        // *************************************************************************************************************
        // **************** Communications Handling ********************************************************************
        // *************************************************************************************************************
        public void TimerBtPressedGetSpecs()
        {
            // Handles the reply to a specification request. ReceivedDataArray is used from index
            // 1, so a valid reply has entries 1 to 20. Entries 1 to 18 are the CRC input, and
            // entries 19 and 20 must equal CRCLow and CRCHigh.
            string tempserno;
            string tempsermod;
            string tempserser;
            byte[] btNumLo = new byte[4];
            byte[] btNumMed = new byte[4];
            byte[] btNumHi = new byte[4];

            // A reply of any other length, or with entry 3 other than 2, fills every field with
            // "No Comms!". Its code differs from the CRC-mismatch code below, so the two cases can
            // be told apart.
            if ((Int_RcdDataPointer == 20) && (ReceivedDataArray[3] == 2))
            {
                // The copy shifts entries 1..18 down to PacketBuffer[0..17]. ComputeCRC takes no
                // arguments; its input is PacketBuffer and CRCPacketLength, both filled just
                // before the call, and it leaves its result in CRCLow and CRCHigh, which are
                // compared just after.
                for (x = 1; x <= Int_RcdDataPointer - 2; x++)
                {
                    PacketBuffer[x - 1] = ReceivedDataArray[x];
                }
                CRCPacketLength = (Int_RcdDataPointer - 2);
                ComputeCRC();
                // The fixed positions 19 and 20 equal Int_RcdDataPointer - 1 and
                // Int_RcdDataPointer here, because the length was already checked as 20.
                if ((CRCLow == ReceivedDataArray[19]) && (CRCHigh == ReceivedDataArray[20]))
                {
                    // Entry 4 is the high byte and entry 5 the low byte of the device code; for
                    // example, 1 and 44 give 1 * 256 + 44 = 300.
                    tbDeviceCode.Text = Convert.ToString((Convert.ToInt16(ReceivedDataArray[4]) * 256 + ReceivedDataArray[5]));
                    tbHardware.Text = "v" + Convert.ToString(ReceivedDataArray[6]) + "." + Convert.ToString(ReceivedDataArray[7]);
                    tbFirmware.Text = "v" + Convert.ToString(ReceivedDataArray[8]) + "." + Convert.ToString(ReceivedDataArray[9]);
                    // The release is shown as the numbers in entries 10, 11 and 12 joined by
                    // dashes, in that order and without zero padding.
                    tbReleased.Text = Convert.ToString(ReceivedDataArray[10]) + "-" + Convert.ToString(ReceivedDataArray[11]) + "-" + Convert.ToString(ReceivedDataArray[12]);
                    // The serial number is rebuilt from three byte groups: one byte from entry 13,
                    // two bytes from entries 14 and 15, and three bytes from entries 16 to 18. In
                    // each group the lower entry goes into the lower buffer position. The unused
                    // top bytes of each 4-byte buffer stay 0. Convert.ToByte throws
                    // OverflowException for an entry above 255, and this method does not catch it.
                    btNumLo[0] = Convert.ToByte(ReceivedDataArray[13]);
                    btNumMed[0] = Convert.ToByte(ReceivedDataArray[14]);
                    btNumMed[1] = Convert.ToByte(ReceivedDataArray[15]);
                    btNumHi[0] = Convert.ToByte(ReceivedDataArray[16]);
                    btNumHi[1] = Convert.ToByte(ReceivedDataArray[17]);
                    btNumHi[2] = Convert.ToByte(ReceivedDataArray[18]);

                    // BitConverter.ToUInt32 follows the machine byte order given by
                    // BitConverter.IsLittleEndian. On a little-endian machine buffer position 0 is
                    // the least significant byte, so entries 14 = 57 and 15 = 48 give 48 * 256 +
                    // 57 = 12345.
                    tempserser = Convert.ToString(BitConverter.ToUInt32(btNumLo, 0));
                    tempsermod = Convert.ToString(BitConverter.ToUInt32(btNumMed, 0));
                    tempserno = Convert.ToString(BitConverter.ToUInt32(btNumHi, 0));

                    // The first group is padded only from one digit to two. A one-byte value can
                    // reach 255, so this group shows two or three digits.
                    if (tempserser.Length == 1)
                    {
                        tempserser = "0" + tempserser;
                    }
                    // The middle group is padded to five digits, enough for its two-byte maximum
                    // of 65535; for example, 42 becomes "00042".
                    switch (tempsermod.Length)
                    {
                        case 1:
                            {
                                tempsermod = "0000" + tempsermod;
                            }
                            break;
                        case 2:
                            {
                                tempsermod = "000" + tempsermod;
                            }
                            break;
                        case 3:
                            {
                                tempsermod = "00" + tempsermod;
                            }
                            break;
                        case 4:
                            {
                                tempsermod = "0" + tempsermod;
                            }
                            break;
                        default:
                            {
                            }
                            break;
                    }
                    // The last group is padded to eight digits, enough for its three-byte maximum
                    // of 16777215; for example, 12345 becomes "00012345".
                    switch (tempserno.Length)
                    {
                        case 1:
                            {
                                tempserno = "0000000" + tempserno;
                            }
                            break;
                        case 2:
                            {
                                tempserno = "000000" + tempserno;
                            }
                            break;
                        case 3:
                            {
                                tempserno = "00000" + tempserno;
                            }
                            break;
                        case 4:
                            {
                                tempserno = "0000" + tempserno;
                            }
                            break;
                        case 5:
                            {
                                tempserno = "000" + tempserno;
                            }
                            break;
                        case 6:
                            {
                                tempserno = "00" + tempserno;
                            }
                            break;
                        case 7:
                            {
                                tempserno = "0" + tempserno;
                            }
                            break;
                        default:
                            {
                            }
                            break;
                    }

                    // For example, groups 7, 42 and 12345 display as "07-00042-00012345".
                    tbSerialNumber.Text = tempserser + "-" + tempsermod + "-" + tempserno;
                    ErrorSuccessCode = "01003";
                    GlobalErrorCode();
                }
                else
                {
                    tbSerialNumber.Text = "No Comms!";
                    tbDeviceCode.Text = "No Comms!";
                    tbDevicePartNo.Text = "No Comms!";
                    tbDeviceDescription.Text = "No Comms!";
                    tbFirmware.Text = "No Comms!";
                    tbHardware.Text = "No Comms!";
                    tbReleased.Text = "No Comms!";
                    ErrorSuccessCode = "02006";
                    GlobalErrorCode();
                }
            }
            else
            {
                tbSerialNumber.Text = "No Comms!";
                tbDeviceCode.Text = "No Comms!";
                tbDevicePartNo.Text = "No Comms!";
                tbDeviceDescription.Text = "No Comms!";
                tbFirmware.Text = "No Comms!";
                tbHardware.Text = "No Comms!";
                tbReleased.Text = "No Comms!";
                ErrorSuccessCode = "02004";
                GlobalErrorCode();
            }
            // The request flag is cleared on every path, whether the reply passed or failed.
            BtPressedGetSpecs = false;
        }


        // New Serial Comms Settings are sent to the DIIO.
        public void TimerBtPressedSendNewComm()
        {
            // Acknowledgement check: 5 entries, with entry 3 equal to 1. Nothing from the reply is
            // shown; only a code is reported.
            if ((Int_RcdDataPointer == 5) && (ReceivedDataArray[3] == 1))
            {
                for (x = 1; x <= Int_RcdDataPointer - 2; x++)
                {
                    PacketBuffer[x - 1] = ReceivedDataArray[x];
                }
                // For a 5-entry reply CRCPacketLength is 3, so PacketBuffer[0..2] holds entries 1
                // to 3. Entries 4 and 5, indexed as Int_RcdDataPointer - 1 and Int_RcdDataPointer,
                // hold the received low and high CRC bytes.
                CRCPacketLength = (Int_RcdDataPointer - 2);
                ComputeCRC();
                if ((CRCLow == ReceivedDataArray[Int_RcdDataPointer - 1])
                    && (CRCHigh == ReceivedDataArray[Int_RcdDataPointer]))
                {
                    ErrorSuccessCode = "01004";
                    GlobalErrorCode();
                }
                else
                {
                    ErrorSuccessCode = "02006";
                    GlobalErrorCode();
                }
                // BtPressedSendNewComm is cleared only inside the matched-frame branch. A reply of
                // the wrong length or command reports its code and leaves the flag set.
                BtPressedSendNewComm = false;
            }
            else
            {
                ErrorSuccessCode = "02005";
                GlobalErrorCode();
            }
        }


        // Send new Device Code to the EtherMBLink.
        public void TimerBtSendCodes()
        {
            // Same 5-entry acknowledgement shape as the serial settings reply, with command value
            // 3. In this handler the flag is cleared after both branches.
            if ((Int_RcdDataPointer == 5) && (ReceivedDataArray[3] == 3))
            {
                for (x = 1; x <= Int_RcdDataPointer - 2; x++)
                {
                    PacketBuffer[x - 1] = ReceivedDataArray[x];
                }
                CRCPacketLength = (Int_RcdDataPointer - 2);
                ComputeCRC();
                if ((CRCLow == ReceivedDataArray[Int_RcdDataPointer - 1])
                    && (CRCHigh == ReceivedDataArray[Int_RcdDataPointer]))
                {
                    ErrorSuccessCode = "01013";
                    GlobalErrorCode();
                }
                else
                {
                    ErrorSuccessCode = "02006";
                    GlobalErrorCode();
                }
            }
            else
            {
                ErrorSuccessCode = "02009";
                GlobalErrorCode();
            }
            BtPressedSendCodes = false;
        }


        // Send Ethernet IP Address Commands to EtherMBLink.
        public void TimerBtSendIP()
        {
            // Acknowledgement with command value 25. Its wrong-frame code is the same one the
            // serial settings handler uses, so the code alone does not tell those two replies
            // apart.
            if ((Int_RcdDataPointer == 5) && (ReceivedDataArray[3] == 25))
            {
                for (x = 1; x <= Int_RcdDataPointer - 2; x++)
                {
                    PacketBuffer[x - 1] = ReceivedDataArray[x];
                }
                CRCPacketLength = (Int_RcdDataPointer - 2);
                ComputeCRC();
                if ((CRCLow == ReceivedDataArray[Int_RcdDataPointer - 1])
                    && (CRCHigh == ReceivedDataArray[Int_RcdDataPointer]))
                {
                    ErrorSuccessCode = "01006";
                    GlobalErrorCode();
                }
                else
                {
                    ErrorSuccessCode = "02006";
                    GlobalErrorCode();
                }
            }
            else
            {
                ErrorSuccessCode = "02005";
                GlobalErrorCode();
            }
            BtPressedSendIP = false;
        }


        // Get Ethernet IP Address Commands from EtherMBLink.
        public void TimerBtGetIP()
        {
            // Accepted only at 32 entries with entry 3 equal to 26. The CRC covers entries 1 to 30
            // and is checked against positions 31 and 32, which equal Int_RcdDataPointer - 1 and
            // Int_RcdDataPointer at this length.
            if ((Int_RcdDataPointer == 32) && (ReceivedDataArray[3] == 26))
            {
                for (x = 1; x <= Int_RcdDataPointer - 2; x++)
                {
                    PacketBuffer[x - 1] = ReceivedDataArray[x];
                }
                CRCPacketLength = (Int_RcdDataPointer - 2);
                ComputeCRC();
                if ((CRCLow == ReceivedDataArray[31])
                    && (CRCHigh == ReceivedDataArray[32]))
                {
                    // Entries 4-7, 8-11 and 12-15 fill the udIPAdd, udGWAdd and udSMAdd boxes
                    // octet by octet. Entries 16 to 19 and 26 to 30 are covered by the CRC but not
                    // shown. Assigning a NumericUpDown Value outside that control's
                    // Minimum..Maximum throws ArgumentOutOfRangeException.
                    udIPAdd1.Value = Convert.ToInt16(ReceivedDataArray[4]);
                    udIPAdd2.Value = Convert.ToInt16(ReceivedDataArray[5]);
                    udIPAdd3.Value = Convert.ToInt16(ReceivedDataArray[6]);
                    udIPAdd4.Value = Convert.ToInt16(ReceivedDataArray[7]);
                    udGWAdd1.Value = Convert.ToInt16(ReceivedDataArray[8]);
                    udGWAdd2.Value = Convert.ToInt16(ReceivedDataArray[9]);
                    udGWAdd3.Value = Convert.ToInt16(ReceivedDataArray[10]);
                    udGWAdd4.Value = Convert.ToInt16(ReceivedDataArray[11]);
                    udSMAdd1.Value = Convert.ToInt16(ReceivedDataArray[12]);
                    udSMAdd2.Value = Convert.ToInt16(ReceivedDataArray[13]);
                    udSMAdd3.Value = Convert.ToInt16(ReceivedDataArray[14]);
                    udSMAdd4.Value = Convert.ToInt16(ReceivedDataArray[15]);
                    // Entries 20 to 25 go to the six tbMACAdd boxes as decimal text, so a byte of
                    // 171 shows as "171".
                    tbMACAdd1.Text = Convert.ToString(Convert.ToInt16(ReceivedDataArray[20]));
                    tbMACAdd2.Text = Convert.ToString(Convert.ToInt16(ReceivedDataArray[21]));
                    tbMACAdd3.Text = Convert.ToString(Convert.ToInt16(ReceivedDataArray[22]));
                    tbMACAdd4.Text = Convert.ToString(Convert.ToInt16(ReceivedDataArray[23]));
                    tbMACAdd5.Text = Convert.ToString(Convert.ToInt16(ReceivedDataArray[24]));
                    tbMACAdd6.Text = Convert.ToString(Convert.ToInt16(ReceivedDataArray[25]));
                    ErrorSuccessCode = "01007";
                    GlobalErrorCode();
                }
                else
                {
                    // On a CRC mismatch every numeric box is set to 1 rather than 0, and the six
                    // tbMACAdd boxes show "No Data". The wrong-frame branch below does the same
                    // with a different code.
                    udIPAdd1.Value = 1;
                    udIPAdd2.Value = 1;
                    udIPAdd3.Value = 1;
                    udIPAdd4.Value = 1;
                    udGWAdd1.Value = 1;
                    udGWAdd2.Value = 1;
                    udGWAdd3.Value = 1;
                    udGWAdd4.Value = 1;
                    udSMAdd1.Value = 1;
                    udSMAdd2.Value = 1;
                    udSMAdd3.Value = 1;
                    udSMAdd4.Value = 1;
                    tbMACAdd1.Text = "No Data";
                    tbMACAdd2.Text = "No Data";
                    tbMACAdd3.Text = "No Data";
                    tbMACAdd4.Text = "No Data";
                    tbMACAdd5.Text = "No Data";
                    tbMACAdd6.Text = "No Data";
                    ErrorSuccessCode = "02006";
                    GlobalErrorCode();
                }
            }
            else
            {
                udIPAdd1.Value = 1;
                udIPAdd2.Value = 1;
                udIPAdd3.Value = 1;
                udIPAdd4.Value = 1;
                udGWAdd1.Value = 1;
                udGWAdd2.Value = 1;
                udGWAdd3.Value = 1;
                udGWAdd4.Value = 1;
                udSMAdd1.Value = 1;
                udSMAdd2.Value = 1;
                udSMAdd3.Value = 1;
                udSMAdd4.Value = 1;
                tbMACAdd1.Text = "No Data";
                tbMACAdd2.Text = "No Data";
                tbMACAdd3.Text = "No Data";
                tbMACAdd4.Text = "No Data";
                tbMACAdd5.Text = "No Data";
                tbMACAdd6.Text = "No Data";
                ErrorSuccessCode = "02004";
                GlobalErrorCode();
            }
            // Cleared on every path, so the handler runs once per request whatever the reply was.
            BtPressedGetIP = false;
        }


        // Set MAC-Fingerprint.
        public void TimerBtPressedSendNewFingerPrint()
        {
            // Acknowledgement with command value 101, using the same 5-entry check; the flag is
            // cleared after both branches.
            if ((Int_RcdDataPointer == 5) && (ReceivedDataArray[3] == 101))
            {
                for (x = 1; x <= Int_RcdDataPointer - 2; x++)
                {
                    PacketBuffer[x - 1] = ReceivedDataArray[x];
                }
                CRCPacketLength = (Int_RcdDataPointer - 2);
                ComputeCRC();
                if ((CRCLow == ReceivedDataArray[Int_RcdDataPointer - 1])
                    && (CRCHigh == ReceivedDataArray[Int_RcdDataPointer]))
                {
                    ErrorSuccessCode = "01008";
                    GlobalErrorCode();
                }
                else
                {
                    ErrorSuccessCode = "02006";
                    GlobalErrorCode();
                }
            }
            else
            {
                ErrorSuccessCode = "02007";
                GlobalErrorCode();
            }
            BtPressedSendNewFingerPrint = false;
        }


        // Set MAC.
        public void TimerBtSetMAC()
        {
            // Acknowledgement with command value 102, using the same 5-entry check. Its
            // wrong-frame code is its own, while the CRC-mismatch code is the one shared by all
            // the 5-entry handlers.
            if ((Int_RcdDataPointer == 5) && (ReceivedDataArray[3] == 102))
            {
                for (x = 1; x <= Int_RcdDataPointer - 2; x++)
                {
                    PacketBuffer[x - 1] = ReceivedDataArray[x];
                }
                CRCPacketLength = (Int_RcdDataPointer - 2);
                ComputeCRC();
                if ((CRCLow == ReceivedDataArray[Int_RcdDataPointer - 1])
                    && (CRCHigh == ReceivedDataArray[Int_RcdDataPointer]))
                {
                    ErrorSuccessCode = "01009";
                    GlobalErrorCode();
                }
                else
                {
                    ErrorSuccessCode = "02006";
                    GlobalErrorCode();
                }
            }
            else
            {
                ErrorSuccessCode = "02008";
                GlobalErrorCode();
            }
            BtPressedSetMAC = false;
        }


        // Set EEPROM I2C address.
        public void TimerBtPressedSetI2CAdd()
        {
            // The flag is cleared before the reply is checked, so it ends false whatever happens
            // below.
            BtPressedSetI2CAdd = false;
            // This reply has 8 entries and its command value is checked at entry 2, not entry 3 as
            // in the other handlers. The CRC covers entries 1 to 6 and is compared with entries 7
            // and 8. Its CRC-failure code differs from the one the other handlers use.
            if ((Int_RcdDataPointer == 8) && (ReceivedDataArray[2] == 6))
            {
                for (x = 1; x <= Int_RcdDataPointer - 2; x++)
                {
                    PacketBuffer[x - 1] = ReceivedDataArray[x];
                }
                CRCPacketLength = (Int_RcdDataPointer - 2);
                ComputeCRC();
                if ((CRCLow == ReceivedDataArray[Int_RcdDataPointer - 1]) && (CRCHigh == ReceivedDataArray[Int_RcdDataPointer]))
                {
                    ErrorSuccessCode = "01010";
                    GlobalErrorCode();
                }
                else
                {
                    ErrorSuccessCode = "02010";
                    GlobalErrorCode();
                }
            }
            else
            {
                ErrorSuccessCode = "02011";
                GlobalErrorCode();
            }
        }


        // Set New EEPROM I2C address.
        public void TimerBtPressedSetNewI2CAdd()
        {
            // Same 8-entry shape as TimerBtPressedSetI2CAdd, with entry 2 equal to 16. The two
            // handlers share both failure codes, so only the success code tells them apart.
            BtPressedSetNewI2CAdd = false;
            if ((Int_RcdDataPointer == 8) && (ReceivedDataArray[2] == 16))
            {
                for (x = 1; x <= Int_RcdDataPointer - 2; x++)
                {
                    PacketBuffer[x - 1] = ReceivedDataArray[x];
                }
                CRCPacketLength = (Int_RcdDataPointer - 2);
                ComputeCRC();
                if ((CRCLow == ReceivedDataArray[Int_RcdDataPointer - 1]) && (CRCHigh == ReceivedDataArray[Int_RcdDataPointer]))
                {
                    ErrorSuccessCode = "01011";
                    GlobalErrorCode();
                }
                else
                {
                    ErrorSuccessCode = "02010";
                    GlobalErrorCode();
                }
            }
            else
            {
                ErrorSuccessCode = "02011";
                GlobalErrorCode();
            }
        }
    }
}
