/*
 * Handles device-settings and Modbus-monitor buttons. The settings handlers (get IP, set
 * fingerprint, set MAC, set and get HTTP scaling) each build a frame: address byte, 0x63, a
 * command byte and a payload. Each copies the first CRCPacketLength bytes into PacketBuffer for
 * ComputeCRC, appends CRCLow then CRCHigh, and shows the bytes in TBx_TxdToChar. Each then writes
 * the frame to serialPort1, starts timer1 and sets its own BtPressed flag. The monitor handlers
 * save and load the configuration of 28 poll sets, start and stop polling on serial, Modbus TCP or
 * both through their timers, reset statistics, and queue analogue or digital writes. The loop
 * counters x and i are class fields shared by these methods.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.IO;


namespace DIIOToolbox
{
    public partial class MainDisplayWindow : Form
    {

        /// <summary>
        /// Before the request goes out, every IP, gateway and mask box is set to 111 and each MAC
        /// box to "No Data", so earlier readings are overwritten. A closed port instead leaves the
        /// boxes at 1.
        /// </summary>
        private void btGetCurrentIP_Click(object sender, EventArgs e)
        {
            DisableAllButtons();
            ErrorSuccessCode = "03005";
            GlobalErrorCode();
            udIPAdd1.Value = 111;
            udIPAdd2.Value = 111;
            udIPAdd3.Value = 111;
            udIPAdd4.Value = 111;
            udGWAdd1.Value = 111;
            udGWAdd2.Value = 111;
            udGWAdd3.Value = 111;
            udGWAdd4.Value = 111;
            udSMAdd1.Value = 111;
            udSMAdd2.Value = 111;
            udSMAdd3.Value = 111;
            udSMAdd4.Value = 111;
            tbMACAdd1.Text = "No Data";
            tbMACAdd2.Text = "No Data";
            tbMACAdd3.Text = "No Data";
            tbMACAdd4.Text = "No Data";
            tbMACAdd5.Text = "No Data";
            tbMACAdd6.Text = "No Data";

            if (serialPort1.IsOpen == true)
            {
                // The request is three bytes plus a two-byte CRC. CRCPacketLength 3 gives a write
                // of 3 + 2 = 5 bytes, the full buffer length.
                Byte[] TxDBuffer = new Byte[5];
                // The first byte is the target device address from udDeviceCheckAdd.
                // Convert.ToByte throws an OverflowException for values outside 0 to 255.
                TxDBuffer[0] = Convert.ToByte(udDeviceCheckAdd.Value);
                TxDBuffer[1] = 0x63;
                TxDBuffer[2] = 0x1A;
                CRCPacketLength = 3;
                // ComputeCRC takes its input through the shared PacketBuffer and CRCPacketLength
                // and returns CRCLow and CRCHigh, so both must be set just before the call. The
                // low CRC byte goes first in the frame.
                for (x = 0; x <= (CRCPacketLength - 1); x++)
                    PacketBuffer[x] = TxDBuffer[x];
                ComputeCRC();
                TxDBuffer[CRCPacketLength + 0] = CRCLow;
                TxDBuffer[CRCPacketLength + 1] = CRCHigh;
                TBx_TxdToChar.Text = "";

                // Each sent byte is shown in decimal inside brackets. The loop runs to
                // CRCPacketLength + 1 so that the two CRC bytes are included; an address of 5
                // shows as [5] first.
                for (x = 0; x <= (CRCPacketLength + 1); x++)
                    TBx_TxdToChar.Text = TBx_TxdToChar.Text + "[" + TxDBuffer[x] + "]";

                SaveLogTX();
                serialPort1.Write(TxDBuffer, 0, CRCPacketLength + 2);
                // timer1 starts with its counter at zero, and the receive text and
                // Int_RcdDataPointer are reset, so the reply begins a fresh count and display.
                TimeoutCounter = 7;
                timer1.Enabled = true;
                Int_Timer1Counter = 0;

                TBx_RcdToChar.Text = "";
                Int_RcdDataPointer = 0;

                // The flag is set last, after all the receive state has been reset.
                BtPressedGetIP = true;

            }

            if (serialPort1.IsOpen == false)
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
                ErrorSuccessCode = "02003";
                GlobalErrorCode();
                tbNoticeCode.Text = ErrorSuccessCode;
                tbNoticeType.Text = ErrorSuccessType;
                tbNoticeDescription.Text = ErrorSuccessDescription;
            }
        }

        /// <summary>
        /// Builds a 30-byte body plus CRC, 32 bytes in all. The body holds the device code, the
        /// hardware and firmware version pairs, the release day, month and year, and six
        /// serial-number bytes. Bytes 18 to 29 are never assigned and stay zero because new arrays
        /// start zeroed.
        /// </summary>
        private void btSetFingerPrint_Click(object sender, EventArgs e)
        {
            byte p1, p2, p3, p4, p5, p6;
            UInt32 pu32, pu32Thus, pu32That;
            Byte[] pTempNewSerialNoYr = new Byte[5];
            Byte[] pTempNewSerialNoMd = new Byte[5];
            Byte[] pTempNewSerialNoPr = new Byte[5];
            Byte[] pTempNewFingerPrint32 = new Byte[5];

            DisableAllButtons();

            pu32 = Convert.ToUInt32(udPICSerialNoYr.Value);
            pu32Thus = Convert.ToUInt32(udPICSerialNoMd.Value);
            pu32That = Convert.ToUInt32(udPICSerialNoPr.Value);
            // BitConverter gives each value's bytes in machine order, lowest first on
            // little-endian hosts. Only the low byte of the year, the low two bytes of the middle
            // part and the low three bytes of the last part are kept. For a middle value of 258
            // (0x0102), p2 is 0x02 and p3 is 0x01.
            pTempNewSerialNoYr = BitConverter.GetBytes(pu32);
            pTempNewSerialNoMd = BitConverter.GetBytes(pu32Thus);
            pTempNewSerialNoPr = BitConverter.GetBytes(pu32That);
            pTempNewFingerPrint32 = BitConverter.GetBytes(Convert.ToUInt32(udNewDeviceCode.Value));

            p1 = pTempNewSerialNoYr[0];
            p2 = pTempNewSerialNoMd[0];
            p3 = pTempNewSerialNoMd[1];
            p4 = pTempNewSerialNoPr[0];
            p5 = pTempNewSerialNoPr[1];
            p6 = pTempNewSerialNoPr[2];

            DisableAllButtons();
            ErrorSuccessCode = "03005";
            GlobalErrorCode();


            if (serialPort1.IsOpen == true)
            {
                // Pending input is dropped before sending, so bytes already waiting are not read
                // as part of this reply.
                serialPort1.DiscardInBuffer();
                Byte[] TxDBuffer = new Byte[32];
                TxDBuffer[0] = Convert.ToByte(udDeviceCheckAdd.Value);
                TxDBuffer[1] = 0x63;
                TxDBuffer[2] = 0x65;
                // The device code goes high byte first, so 0x1234 puts 0x12 then 0x34. Bits above
                // the lowest 16 are not sent.
                TxDBuffer[3] = pTempNewFingerPrint32[1];
                TxDBuffer[4] = pTempNewFingerPrint32[0];

                TxDBuffer[5] = Convert.ToByte(udNewHardwareU.Value);
                TxDBuffer[6] = Convert.ToByte(udNewHardwareD.Value);

                TxDBuffer[7] = Convert.ToByte(udNewFirmwareU.Value);
                TxDBuffer[8] = Convert.ToByte(udNewFirmwareD.Value);

                TxDBuffer[9] = Convert.ToByte(udNewRelDay.Value);
                TxDBuffer[10] = Convert.ToByte(udNewRelMonth.Value);
                TxDBuffer[11] = Convert.ToByte(udNewRelYear.Value);

                TxDBuffer[12] = p1;
                TxDBuffer[13] = p2;
                TxDBuffer[14] = p3;
                TxDBuffer[15] = p4;
                TxDBuffer[16] = p5;
                TxDBuffer[17] = p6;

                // CRCPacketLength 30 includes the zero padding, so the CRC covers all 30 bytes and
                // 32 bytes are written.
                CRCPacketLength = 30;
                for (x = 0; x <= (CRCPacketLength - 1); x++)
                    PacketBuffer[x] = TxDBuffer[x];
                ComputeCRC();
                TxDBuffer[CRCPacketLength + 0] = CRCLow;
                TxDBuffer[CRCPacketLength + 1] = CRCHigh;
                TBx_TxdToChar.Text = "";

                for (x = 0; x <= (CRCPacketLength + 1); x++)
                    TBx_TxdToChar.Text = TBx_TxdToChar.Text + "[" + TxDBuffer[x] + "]";

                serialPort1.Write(TxDBuffer, 0, CRCPacketLength + 2);
                timer1.Enabled = true;
                Int_Timer1Counter = 0;

                TBx_RcdToChar.Text = "";
                Int_RcdDataPointer = 0;

                BtPressedSendNewFingerPrint = true;

            }

            if (serialPort1.IsOpen == false)
            {
                ErrorSuccessCode = "02003";
                GlobalErrorCode();
                tbNoticeCode.Text = ErrorSuccessCode;
                tbNoticeType.Text = ErrorSuccessType;
                tbNoticeDescription.Text = ErrorSuccessDescription;
                EnableAllButtons();

            }

        }

        /// <summary>
        /// Sends the six MAC bytes after the command byte. The CRC covers 9 bytes and 11 bytes are
        /// written, which fills the buffer exactly.
        /// </summary>
        private void btSetMAC_Click(object sender, EventArgs e)
        {
            DisableAllButtons();
            ErrorSuccessCode = "03005";
            GlobalErrorCode();


            if (serialPort1.IsOpen == true)
            {
                // Input is discarded first so that older bytes are not mixed into this reply.
                serialPort1.DiscardInBuffer();
                Byte[] TxDBuffer = new Byte[11];
                TxDBuffer[0] = Convert.ToByte(udDeviceCheckAdd.Value);
                TxDBuffer[1] = 0x63;
                TxDBuffer[2] = 0x66;
                TxDBuffer[3] = Convert.ToByte(udNewMACAdd1.Value);
                TxDBuffer[4] = Convert.ToByte(udNewMACAdd2.Value);
                TxDBuffer[5] = Convert.ToByte(udNewMACAdd3.Value);
                TxDBuffer[6] = Convert.ToByte(udNewMACAdd4.Value);
                TxDBuffer[7] = Convert.ToByte(udNewMACAdd5.Value);
                TxDBuffer[8] = Convert.ToByte(udNewMACAdd6.Value);

                CRCPacketLength = 9;
                for (x = 0; x <= (CRCPacketLength - 1); x++)
                    PacketBuffer[x] = TxDBuffer[x];
                ComputeCRC();
                TxDBuffer[CRCPacketLength + 0] = CRCLow;
                TxDBuffer[CRCPacketLength + 1] = CRCHigh;
                TBx_TxdToChar.Text = "";

                for (x = 0; x <= (CRCPacketLength + 1); x++)
                    TBx_TxdToChar.Text = TBx_TxdToChar.Text + "[" + TxDBuffer[x] + "]";

                SaveLogTX();
                serialPort1.Write(TxDBuffer, 0, CRCPacketLength + 2);
                timer1.Enabled = true;
                Int_Timer1Counter = 0;

                TBx_RcdToChar.Text = "";
                Int_RcdDataPointer = 0;

                BtPressedSetMAC = true;

            }

            if (serialPort1.IsOpen == false)
            {
                ErrorSuccessCode = "02003";
                GlobalErrorCode();
                tbNoticeCode.Text = ErrorSuccessCode;
                tbNoticeType.Text = ErrorSuccessType;
                tbNoticeDescription.Text = ErrorSuccessDescription;
            }
        }

        /// <summary>
        /// Application.Exit closes all of the application's forms and ends its message loop.
        /// </summary>
        private void btExitApp_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }


        /// <summary>
        /// Writes the poll configuration as text: bracketed section headers, each followed by its
        /// data and a blank line, ending with "[End Of File]". Each per-set list puts sets 1 to 28
        /// on one comma-separated line with no trailing comma. Index 0 of each array is never
        /// written.
        /// </summary>
        private void btModMonSave_Click(object sender, EventArgs e)
        {
            ErrorSuccessCode = "00000";
            GlobalErrorCode();

            FileToSave = "";
            // The dialog is reset to a default name and filter on every click, so an earlier
            // choice is not offered again.
            saveFileDialog2.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyComputer);
            saveFileDialog2.Title = "Save A TALDANO Modbus Poll Configuration File";
            saveFileDialog2.FileName = "TALDANO-ModbusPoll.dmp";
            saveFileDialog2.Filter = "TALDANO Modbus Poll Configuration Files (*.dmp)|*.dmp";

            DialogResult result = this.saveFileDialog2.ShowDialog();
            // A cancelled dialog writes nothing and reports nothing.
            if (result == DialogResult.OK)
            {
                FileToSave = saveFileDialog2.FileName;
            }
            else
                return;

            try
            {
                using (StreamWriter outputFile = new StreamWriter(FileToSave))
                {
                    outputFile.WriteLine("[Belvenia Controls Modbus Poll Configuration File v1.0]");
                    outputFile.WriteLine();
                    outputFile.WriteLine("[Configuration Name]");
                    outputFile.WriteLine(tbModMonMainTitle1.Text);
                    outputFile.WriteLine();
                    outputFile.WriteLine("[Configuration Save Date]");
                    // DateTime.Now is written in the current culture's default date and time
                    // format.
                    outputFile.WriteLine(DateTime.Now);
                    outputFile.WriteLine();

                    outputFile.WriteLine("[Poll Enables]");
                    for (i = 1; i <= 28; i++)
                    {
                        outputFile.Write(ModbusPollEnable[i]);
                        if (i <= 27)
                            outputFile.Write(",");
                        else
                            outputFile.WriteLine("");
                    }
                    outputFile.WriteLine();

                    outputFile.WriteLine("[Poll Set Descriptions]");
                    for (i = 1; i <= 28; i++)
                    {
                        outputFile.Write(ModbusPollDescription[i]);
                        if (i <= 27)
                            outputFile.Write(",");
                        else
                            outputFile.WriteLine("");
                    }
                    outputFile.WriteLine();

                    outputFile.WriteLine("[Poll Set Device Modbus Addresses]");
                    for (i = 1; i <= 28; i++)
                    {
                        outputFile.Write(ModbusPollDeviceAddress[i]);
                        if (i <= 27)
                            outputFile.Write(",");
                        else
                            outputFile.WriteLine("");
                    }
                    outputFile.WriteLine();

                    // Each set's IP is written as four octets joined by dots, and sets are
                    // separated by commas, so an unset address appears as 0.0.0.0.
                    outputFile.WriteLine("[Poll Set Device IP Address]");
                    for (i = 1; i <= 28; i++)
                    {
                        for (x = 0; x <= 3; x++)
                        {
                            outputFile.Write(ModbusPollDeviceIPAddress[i, x]);
                            if (x <= 2)
                                outputFile.Write(".");
                        }
                        if (i <= 27)
                            outputFile.Write(",");
                        else
                            outputFile.WriteLine("");
                    }
                    outputFile.WriteLine();

                    outputFile.WriteLine("[Poll Set Start Address]");
                    for (i = 1; i <= 28; i++)
                    {
                        outputFile.Write(ModbusPollStart[i]);
                        if (i <= 27)
                            outputFile.Write(",");
                        else
                            outputFile.WriteLine("");
                    }
                    outputFile.WriteLine();

                    outputFile.WriteLine("[Poll Set Length]");
                    for (i = 1; i <= 28; i++)
                    {
                        outputFile.Write(ModbusPollLength[i]);
                        if (i <= 27)
                            outputFile.Write(",");
                        else
                            outputFile.WriteLine("");
                    }
                    outputFile.WriteLine();

                    outputFile.WriteLine("[Poll Set Functions]");
                    for (i = 1; i <= 28; i++)
                    {
                        outputFile.Write(ModbusPollFunc[i]);
                        if (i <= 27)
                            outputFile.Write(",");
                        else
                            outputFile.WriteLine("");
                    }
                    outputFile.WriteLine();

                    outputFile.WriteLine("[Current Table Monitored]");
                    outputFile.WriteLine(CurrentModMonTable);
                    outputFile.WriteLine();

                    // Scales and units each take 28 lines, one per set, and each line holds
                    // registers 1 to 30 separated by commas.
                    outputFile.WriteLine("[Poll Register Scales]");
                    for (x = 1; x <= 28; x++)
                    {
                        for (i = 1; i <= 30; i++)
                        {
                            outputFile.Write(ModbusPollRegistersScale[x, i]);
                            if (i <= 29)
                                outputFile.Write(",");
                            else
                                outputFile.WriteLine("");
                        }
                    }
                    outputFile.WriteLine();

                    outputFile.WriteLine("[Poll Register Units]");
                    for (x = 1; x <= 28; x++)
                    {
                        for (i = 1; i <= 30; i++)
                        {
                            outputFile.Write(ModbusPollRegistersUnits[x, i]);
                            if (i <= 29)
                                outputFile.Write(",");
                            else
                                outputFile.WriteLine("");
                        }
                    }
                    outputFile.WriteLine();

                    // Descriptions are written one per line, 30 lines per set, with a blank line
                    // between sets but none after set 28.
                    outputFile.WriteLine("[Poll Register Descriptions]");
                    for (x = 1; x <= 28; x++)
                    {
                        for (i = 1; i <= 30; i++)
                        {
                            outputFile.Write(ModbusPollRegistersDesc[x, i]);
                            outputFile.WriteLine();
                        }
                        if (x <= 27)
                            outputFile.WriteLine();
                    }
                    outputFile.WriteLine();
                    outputFile.WriteLine("[End Of File]");

                    // The success code is set inside the using block. If flushing or closing the
                    // writer at the end of the block throws, the catch replaces it with the
                    // failure code.
                    ErrorSuccessCode = "01027";
                    GlobalErrorCode();
                }
            }
            catch (Exception)
            {
                // Any exception from opening or writing the chosen path lands here. The file may
                // already be partly written.
                ErrorSuccessCode = "02026";
                GlobalErrorCode();
            }




        }



        /// <summary>
        /// If the dialog is cancelled, nothing is loaded and nothing is reported.
        /// </summary>
        private void btModMonLoad_Click(object sender, EventArgs e)
        {
            // The status code is reset before the dialog opens, as in the save handler.
            ErrorSuccessCode = "00000";
            GlobalErrorCode();

            FileToLoad = "";
            openFileDialog2.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyComputer);
            openFileDialog2.ReadOnlyChecked = true;
            openFileDialog2.Title = "Load A TALDANO Modbus Poll Configuration File";
            openFileDialog2.FileName = "TALDANO-ModbusPoll.dmp";
            openFileDialog2.Filter = "TALDANO Modbus Poll Configuration Files (*.dmp)|*.dmp";

            DialogResult result = this.openFileDialog2.ShowDialog();
            if (result == DialogResult.OK)
            {
                FileToLoad = openFileDialog2.FileName;
            }
            else
                return;

            // LoadModbusPollConfigFile runs only after FileToLoad holds the chosen path.
            LoadModbusPollConfigFile();
        }

        private void btModMonStart_Click(object sender, EventArgs e)
        {
            bool SerialCOMPollConfigPresent = false;
            bool SerialCOMPollConfig = false;
            bool SerialTCPPollConfig = false;
            for (x = 1; x <= 28; x++)
            {
                if (ModbusPollEnable[x] == true)
                {
                    SerialCOMPollConfigPresent = true;
                    if ((ModbusPollDeviceIPAddress[x, 0] == 0) && (ModbusPollDeviceIPAddress[x, 1] == 0) && (ModbusPollDeviceIPAddress[x, 2] == 0) && (ModbusPollDeviceIPAddress[x, 3] == 0))
                        SerialCOMPollConfig = true;
                    else
                        SerialTCPPollConfig = true;
                }
            }
            if (SerialCOMPollConfigPresent == true)
            {
                if (SerialCOMPollConfig == true)
                {
                    if (serialPort1.IsOpen == true)
                    {
                        DisableAllButtons();
                        btStopUpdate.Enabled = false;
                        dgModMonControl.Enabled = false;
                        // Both timer intervals are half the cbModMonTBP value by integer division,
                        // so 1000 gives 500 and 1001 also gives 500.
                        tmModbusMonitor.Interval = (Convert.ToInt16(cbModMonTBP.Value) / 2);
                        tmModbusTCPMonitor.Interval = (Convert.ToInt16(cbModMonTBP.Value) / 2);

                        pnModMonDevDetails.Enabled = false;
                        btModMonStop1.Enabled = true;
                        btModMonStop2.Enabled = true;
                        btModMonAnWrite.Enabled = true;
                        btModMonDgWrite.Enabled = true;
                        ErrorSuccessCode = "03009";
                        GlobalErrorCode();

                        tbModPolInd1.Visible = true;
                        tbModPolInd2.Visible = true;

                        // PollControl 0 and PollControlIndex 1 restart the serial sequence. Both
                        // port buffers are emptied and pending analogue and digital writes are
                        // cleared before tmModbusMonitor is enabled.
                        PollControl = 0;
                        PollControlIndex = 1;
                        tmModMonInd.Enabled = true;
                        ModbusPollEnabled = true;

                        serialPort1.DiscardInBuffer();
                        serialPort1.DiscardOutBuffer();

                        PollControlSendAna = false;
                        PollControlSendDigi = false;

                        tmModbusMonitor.Enabled = true;
                    }
                    else
                    {
                        // With the port closed the serial path stops here, but TCP polling below
                        // still starts if any set needs it.
                        ErrorSuccessCode = "02003";
                        GlobalErrorCode();
                    }

                }
                // The TCP path does not check serialPort1, so it runs whatever the port state is.
                if (SerialTCPPollConfig == true)
                {
                    DisableAllButtons();
                    btStopUpdate.Enabled = false;
                    dgModMonControl.Enabled = false;
                    tmModbusMonitor.Interval = (Convert.ToInt16(cbModMonTBP.Value) / 2);
                    tmModbusTCPMonitor.Interval = (Convert.ToInt16(cbModMonTBP.Value) / 2);

                    pnModMonDevDetails.Enabled = false;
                    btModMonStop1.Enabled = true;
                    btModMonStop2.Enabled = true;
                    btModMonAnWrite.Enabled = true;
                    btModMonDgWrite.Enabled = true;
                    ErrorSuccessCode = "03009";
                    GlobalErrorCode();

                    tbModPolInd1.Visible = true;
                    tbModPolInd2.Visible = true;

                    // The table is refreshed, and EtherPollControl starts at 1 with the ping flag
                    // cleared, before the TCP timer starts.
                    PopulateModMonConfigTable();
                    EtherPollControl = 1;
                    MBTCPProcessingPing = false;

                    tmModMonInd.Enabled = true;
                    tmModbusTCPMonitor.Enabled = true;

                }
            }
            else
            {
                ErrorSuccessCode = "02024";
                GlobalErrorCode();
            }
        }

        /// <summary>
        /// Stops serial and TCP polling, clears pending writes, hides the indicators and restores
        /// the panel and buttons.
        /// </summary>
        private void btModMonStop_Click(object sender, EventArgs e)
        {
            pnModMonDevDetails.Enabled = true;
            ModbusPollEnabled = false;
            tmModMonInd.Enabled = false;
            tmModbusMonitor.Enabled = false;
            dgModMonControl.Enabled = true;

            lbModMonCommsInd1.Visible = false;
            lbModMonCommsInd2.Visible = false;

            tbModPolInd1.BackColor = System.Drawing.Color.Silver;
            tbModPolInd2.BackColor = System.Drawing.Color.Silver;
            tbModPolInd1.Visible = false;
            tbModPolInd2.Visible = false;

            PollControlSendAna = false;
            PollControlSendDigi = false;
            tmModbusMonitor.Enabled = false;
            PollControl = 1000;
            EnableAllButtons();
            // btStopUpdate, which the start handler disabled, is re-enabled only after
            // EnableAllButtons.
            btStopUpdate.Enabled = true;
            tmModbusTCPMonitor.Enabled = false;

            ErrorSuccessCode = "03010";
            GlobalErrorCode();
        }

        /// <summary>
        /// Zeroes the success and failure counts for sets 1 to 28 and redraws the table so the
        /// zeros show at once.
        /// </summary>
        private void btModMonResetStats_Click(object sender, EventArgs e)
        {
            for (x = 1; x <= 28; x++)
            {
                ModbusPollSuccess[x] = 0;
                ModbusPollFailed[x] = 0;
            }
            PopulateModMonConfigTable();
        }

        /// <summary>
        /// Serial is chosen when all four udModMonIP boxes read zero. Otherwise the notice shows a
        /// connection message, and tmModbusTCPWriteAn starts with the write-ping flag cleared.
        /// </summary>
        private void btModMonAnWrite_Click(object sender, EventArgs e)
        {
            if ((udModMonIP1.Value == 0) && (udModMonIP2.Value == 0) && (udModMonIP3.Value == 0) && (udModMonIP4.Value == 0))
            {
                if (serialPort1.IsOpen == true)
                {
                    serialPort1.DiscardInBuffer();
                    serialPort1.DiscardOutBuffer();

                    // The serial write runs through tmModbusMonitor, and its interval becomes 500
                    // ms. This replaces the halved cbModMonTBP value set at start.
                    PollControlSendAna = true;
                    tmModbusMonitor.Enabled = true;
                    tmModbusMonitor.Interval = 500;
                }
                else
                {
                    ErrorSuccessCode = "02003";
                    GlobalErrorCode();
                    tbNoticeTypeModMon.BackColor = System.Drawing.Color.Red;
                    tbNoticeTypeModMon.ForeColor = System.Drawing.Color.White;
                    tbNoticeTypeModMon.Text = "Error";
                    tbNoticeDescModMon.Text = "No communication ports have been opened.";
                }
            }
            else
            {
                tbNoticeTypeModMon.BackColor = System.Drawing.Color.Orange;
                tbNoticeTypeModMon.ForeColor = System.Drawing.Color.Black;
                tbNoticeTypeModMon.Text = "Notice";
                tbNoticeDescModMon.Text = "Establishing Connection with Device";
                MBTCPProcessingWritePing = false;
                MBTCPWriteAna = true;
                tmModbusTCPWriteAn.Enabled = true;
            }
        }

        /// <summary>
        /// Uses the same transport choice as the analogue write. It sets PollControlSendDigi on
        /// serial, or MBTCPWriteDigi with tmModbusTCPWriteDg on TCP.
        /// </summary>
        private void btModMonDgWrite_Click(object sender, EventArgs e)
        {
            if ((udModMonIP1.Value == 0) && (udModMonIP2.Value == 0) && (udModMonIP3.Value == 0) && (udModMonIP4.Value == 0))
            {
                if (serialPort1.IsOpen == true)
                {
                    serialPort1.DiscardInBuffer();
                    serialPort1.DiscardOutBuffer();
                    PollControlSendDigi = true;
                    tmModbusMonitor.Enabled = true;
                    tmModbusMonitor.Interval = 500;
                }
                else
                {
                    ErrorSuccessCode = "02003";
                    GlobalErrorCode();
                    tbNoticeTypeModMon.BackColor = System.Drawing.Color.Red;
                    tbNoticeTypeModMon.ForeColor = System.Drawing.Color.White;
                    tbNoticeTypeModMon.Text = "Error";
                    tbNoticeDescModMon.Text = "No communication ports have been opened.";
                }
            }
            else
            {
                tbNoticeTypeModMon.BackColor = System.Drawing.Color.Orange;
                tbNoticeTypeModMon.ForeColor = System.Drawing.Color.Black;
                tbNoticeTypeModMon.Text = "Notice";
                tbNoticeDescModMon.Text = "Establishing Connection with Device";
                MBTCPProcessingWritePing = false;
                MBTCPWriteDigi = true;
                tmModbusTCPWriteDg.Enabled = true;
            }
        }

        private void btSetHTTPScaling_Click(object sender, EventArgs e)
        {
            DisableAllButtons();
            ErrorSuccessCode = "03005";
            GlobalErrorCode();


            if (serialPort1.IsOpen == true)
            {
                Byte[] TxDBuffer = new Byte[10];
                TxDBuffer[0] = Convert.ToByte(udDeviceCheckAdd.Value);
                TxDBuffer[1] = 0x63;
                TxDBuffer[2] = 0x67;
                // The combo text sets the fourth byte: "1" gives 0, "10" gives 1, "100" gives 2
                // and "1000" gives 3. Any other text leaves the byte at 0, the same as "1".
                if (cbHTTPScaling.Text == "1")
                    TxDBuffer[3] = Convert.ToByte(0);
                if (cbHTTPScaling.Text == "10")
                    TxDBuffer[3] = Convert.ToByte(1);
                if (cbHTTPScaling.Text == "100")
                    TxDBuffer[3] = Convert.ToByte(2);
                if (cbHTTPScaling.Text == "1000")
                    TxDBuffer[3] = Convert.ToByte(3);

                // CRCPacketLength 8 covers the header, the scaling code and four zero bytes, so 10
                // bytes are written and the buffer is full.
                CRCPacketLength = 8;
                for (x = 0; x <= (CRCPacketLength - 1); x++)
                    PacketBuffer[x] = TxDBuffer[x];
                ComputeCRC();
                TxDBuffer[CRCPacketLength + 0] = CRCLow;
                TxDBuffer[CRCPacketLength + 1] = CRCHigh;
                TBx_TxdToChar.Text = "";

                for (x = 0; x <= (CRCPacketLength + 1); x++)
                    TBx_TxdToChar.Text = TBx_TxdToChar.Text + "[" + TxDBuffer[x] + "]";

                SaveLogTX();
                serialPort1.Write(TxDBuffer, 0, CRCPacketLength + 2);
                TimeoutCounter = 7;
                timer1.Enabled = true;
                Int_Timer1Counter = 0;

                TBx_RcdToChar.Text = "";
                Int_RcdDataPointer = 0;

                BtPressedSetHTTPScaling = true;

            }

            if (serialPort1.IsOpen == false)
            {
                ErrorSuccessCode = "02003";
                GlobalErrorCode();
                tbNoticeCode.Text = ErrorSuccessCode;
                tbNoticeType.Text = ErrorSuccessType;
                tbNoticeDescription.Text = ErrorSuccessDescription;
            }
        }

        /// <summary>
        /// Sends a request with no payload: three bytes plus CRC, five bytes written. It has the
        /// same shape as the IP request but a different command byte.
        /// </summary>
        private void btGetHTTPScaling_Click(object sender, EventArgs e)
        {
            DisableAllButtons();
            ErrorSuccessCode = "03005";
            GlobalErrorCode();


            if (serialPort1.IsOpen == true)
            {
                Byte[] TxDBuffer = new Byte[5];
                TxDBuffer[0] = Convert.ToByte(udDeviceCheckAdd.Value);
                TxDBuffer[1] = 0x63;
                TxDBuffer[2] = 0x68;

                CRCPacketLength = 3;
                for (x = 0; x <= (CRCPacketLength - 1); x++)
                    PacketBuffer[x] = TxDBuffer[x];
                ComputeCRC();
                TxDBuffer[CRCPacketLength + 0] = CRCLow;
                TxDBuffer[CRCPacketLength + 1] = CRCHigh;
                TBx_TxdToChar.Text = "";

                for (x = 0; x <= (CRCPacketLength + 1); x++)
                    TBx_TxdToChar.Text = TBx_TxdToChar.Text + "[" + TxDBuffer[x] + "]";

                SaveLogTX();
                serialPort1.Write(TxDBuffer, 0, CRCPacketLength + 2);
                TimeoutCounter = 7;
                timer1.Enabled = true;
                Int_Timer1Counter = 0;

                TBx_RcdToChar.Text = "";
                Int_RcdDataPointer = 0;

                BtPressedGetHTTPScaling = true;

            }

            if (serialPort1.IsOpen == false)
            {
                ErrorSuccessCode = "02003";
                GlobalErrorCode();
                tbNoticeCode.Text = ErrorSuccessCode;
                tbNoticeType.Text = ErrorSuccessType;
                tbNoticeDescription.Text = ErrorSuccessDescription;
            }
        }


    }
}
