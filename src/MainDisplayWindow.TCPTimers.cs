/*
 * Drives the form's Modbus TCP traffic from timer ticks, sends framed serial packets and loads the
 * device register at start-up. Each network handler works over two ticks. One tick sends a ping,
 * and a later tick that finds the matching processing flag set reads the ping result and, on
 * success, calls MbTCPComms and checks its success flag. The power-supply monitor steps through
 * three reads or one coil write, the general monitor walks 28 poll slots, and two one-shot
 * handlers write one register or one coil. MBTCPProcessingPoll and MBTCPProcessingWrite make the
 * slot poller and the write handlers wait while the other's flag is set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;

namespace DIIOToolbox
{
    public partial class MainDisplayWindow : Form
    {
        /// <summary>
        /// Runs as a one-shot. It re-enables the BCT and output buttons, then switches its own
        /// timer off and clears StartStopButtonDisable.
        /// </summary>
        private void tmPSMonDigiButtonDisable_Tick(Object sender, EventArgs e)
        {
            btBCTDisable.Enabled = true;
            btBCTEnable.Enabled = true;
            // BCT start and stop are re-enabled only while PS1_BCTEnabled is true; otherwise they
            // keep whatever state they already had.
            if (PS1_BCTEnabled == true)
            {
                btBCTStart.Enabled = true;
                btBCTStop.Enabled = true;
            }
            btEnableOutput1.Enabled = true;
            btDisableOutput1.Enabled = true;
            btEnableOutput2.Enabled = true;
            btDisableOutput2.Enabled = true;

            tmPSMonDigiButtonDisable.Enabled = false;
            StartStopButtonDisable = false;
        }

        /// <summary>
        /// Each tick builds the target address from the four IP spinners and then does one of two
        /// things. While MBTCPPSMonProcessingPing is false it only sends a ping. On a tick that
        /// finds it true, it clears the flag and either polls or counts a failure, depending on
        /// MBTCPPSMonPingSuccess. PSModbusTCPMonitorStep chooses which request is sent.
        /// </summary>
        private void tmPSModbusTCPMonitor_Tick(Object sender, EventArgs e)
        {
            String Part1 = System.Convert.ToString(udPSMonIPAdd1.Value);
            String Part2 = System.Convert.ToString(udPSMonIPAdd2.Value);
            String Part3 = System.Convert.ToString(udPSMonIPAdd3.Value);
            String Part4 = System.Convert.ToString(udPSMonIPAdd4.Value);

            String IPAddress = Part1 + "." + Part2 + "." + Part3 + "." + Part4;

            int MCount, OCount, i, StartAdd, Length, Function;

            if (MBTCPPSMonProcessingPing == false)
            {
                SendPSMonitorPing(IPAddress);
            }
            else
            {
                MBTCPPSMonProcessingPing = false;

                if (MBTCPPSMonPingSuccess == true)
                {
                    // Process chosen poll

                    switch (PSModbusTCPMonitorStep)
                    {
                        // Steps 1 to 3 form the read cycle: 30 items from address 1 with function
                        // 3, one item at 36 with function 3, then 37 items from address 1 with
                        // function 1. In Modbus these are holding-register and coil reads. i is
                        // the value argument to MbTCPComms and is 0 for reads.
                        case 1:
                            StartAdd = 1;
                            Length = 30;
                            Function = 3;
                            i = 0;
                            break;
                        case 2:
                            StartAdd = 36;
                            Length = 1;
                            Function = 3;
                            i = 0;
                            break;
                        case 3:
                            StartAdd = 1;
                            Length = 37;
                            Function = 1;
                            i = 0;
                            break;
                        // Steps 100 to 107 each send one function 5 write to a single address,
                        // with 0xFF00 or 0x0000, which Modbus defines as coil on and coil off.
                        // Addresses 165 and 166 each have an on step and an off step (104/105 and
                        // 106/107), while 161 to 164 only have an on step.
                        case 100:
                            StartAdd = 161;
                            Length = 1;
                            Function = 5;
                            i = 0xFF00;
                            break;
                        case 101:
                            StartAdd = 162;
                            Length = 1;
                            Function = 5;
                            i = 0xFF00;
                            break;
                        case 102:
                            StartAdd = 163;
                            Length = 1;
                            Function = 5;
                            i = 0xFF00;
                            break;
                        case 103:
                            StartAdd = 164;
                            Length = 1;
                            Function = 5;
                            i = 0xFF00;
                            break;
                        case 104:
                            StartAdd = 165;
                            Length = 1;
                            Function = 5;
                            i = 0xFF00;
                            break;
                        case 105:
                            StartAdd = 165;
                            Length = 1;
                            Function = 5;
                            i = 0x0000;
                            break;
                        case 106:
                            StartAdd = 166;
                            Length = 1;
                            Function = 5;
                            i = 0xFF00;
                            break;
                        case 107:
                            StartAdd = 166;
                            Length = 1;
                            Function = 5;
                            i = 0x0000;
                            break;

                        // Any other step value, such as 0 or anything from 4 to 99, reads 10 items
                        // from address 1 with function 3.
                        default:
                            StartAdd = 1;
                            Length = 10;
                            Function = 3;
                            i = 0;
                            break;
                    }

                    // StartAdd is one-based and is passed minus one, so step 2 sends offset 35.
                    // udMonitorAdd goes through Convert.ToInt16, which throws OverflowException
                    // for a value outside -32768 to 32767.
                    MbTCPComms(IPAddress, System.Convert.ToInt16(udMonitorAdd.Value), StartAdd - 1, Length, Function, i);

                    if (MBTCPMBPollSuccess == true)
                    {
                        // Results are processed before the step moves on, so
                        // ProcessMBTCPPSMonitorResults runs while PSModbusTCPMonitorStep still
                        // holds the step of the request that just succeeded.
                        ProcessMBTCPPSMonitorResults();

                        PSModbusTCPMonitorStep++;

                        // Every write step ends up here after its increment. For example, 104
                        // becomes 105, which is above 3, so the step goes back to 1 and 105 is not
                        // run. A write step therefore runs once, followed by either a stop or a
                        // fresh read cycle from step 1.
                        if (PSModbusTCPMonitorStep > 3)
                        {
                            // Without continuous update the timer stops after the cycle and
                            // reports code 01030. With continuous update the cycle restarts at 1,
                            // and because MBTCPPSMonProcessingPing is false the next tick sends a
                            // fresh ping.
                            if (MBTCPPSMonContUpdate == false)
                            {
                                tmPSModbusTCPMonitor.Enabled = false;
                                PSModbusTCPMonitorStep = 1;
                                ErrorSuccessCode = "01030";
                                GlobalErrorCode();
                            }
                            else
                            {
                                PSModbusTCPMonitorStep = 1;
                                MBTCPPSMonProcessingPing = false;
                                lbComms.Text = "Updating ...";
                            }
                        }

                        // The counter is kept only as text in the box, so an empty box makes the
                        // conversion throw.
                        MCount = System.Convert.ToInt32(tbSuccessPolls.Text) + 1;
                        tbSuccessPolls.Text = System.Convert.ToString(MCount);
                    }
                    else
                    {
                        OCount = System.Convert.ToInt32(tbFailedPolls.Text) + 1;
                        tbFailedPolls.Text = System.Convert.ToString(OCount);
                        // A poll that fails after a good ping stops the timer here without calling
                        // EnableAllButtons, unlike the ping-failure path below.
                        if (MBTCPPSMonContUpdate == false)
                        {
                            tmPSModbusTCPMonitor.Enabled = false;
                            PSModbusTCPMonitorStep = 1;
                            ErrorSuccessCode = "02004";
                            GlobalErrorCode();
                        }
                        else
                        {
                            PSModbusTCPMonitorStep = 1;
                            MBTCPPSMonProcessingPing = false;
                            lbComms.Text = "Communications Failure";
                        }
                    }
                }
                else
                {
                    // A failed ping counts as a failed poll without any Modbus request being sent.
                    // The step returns to 1 in both modes, so the next attempt starts the read
                    // cycle from the beginning.
                    OCount = System.Convert.ToInt32(tbFailedPolls.Text) + 1;
                    tbFailedPolls.Text = System.Convert.ToString(OCount);
                    if (MBTCPPSMonContUpdate == false)
                    {
                        tmPSModbusTCPMonitor.Enabled = false;
                        PSModbusTCPMonitorStep = 1;
                        EnableAllButtons();
                        ErrorSuccessCode = "02004";
                        GlobalErrorCode();
                    }
                    else
                    {
                        lbComms.Text = "Communications Failure";
                        PSModbusTCPMonitorStep = 1;
                        MBTCPPSMonProcessingPing = false;
                    }
                }
            }

            // In single-update mode the buttons come back once the step reads 3, which first
            // happens right after step 2 succeeds. It also fires on any later tick that still
            // finds step 3, such as the ping tick before the step 3 poll.
            if (PSPollSingleUpdate == true)
            {
                if (PSModbusTCPMonitorStep == 3)
                {
                    EnableAllButtons();
                }
            }
        }
        
        /// <summary>
        /// Polls the configured device slots, one Modbus exchange per slot spread over two ticks.
        /// EtherPollControl is a form-level slot pointer that wraps from 28 back to 1, not to 0.
        /// The whole tick is skipped while MBTCPProcessingWrite is set, and MBTCPProcessingPoll is
        /// held true while the tick runs, which makes the write handlers wait.
        /// </summary>
        private void tmModbusTCPMonitor_Tick(Object sender, EventArgs e)
        {
            if (MBTCPProcessingWrite == true)
            {
                // Do nothing - hold off on saves

            }
            else
            {
                MBTCPProcessingPoll = true;
                // Each slot is looked at once at most, so a tick that finds no enabled slot with
                // an IP address ends instead of going round for ever.
                int SlotsLeft = 28;

                while (SlotsLeft-- > 0)
                {

                    // A slot is polled only when it is enabled and not all four parts of its
                    // address are 0. A skipped slot falls through to the pointer advance at the
                    // bottom of the loop.
                    if (ModbusPollEnable[EtherPollControl] == true)
                    {
                        if ((ModbusPollDeviceIPAddress[EtherPollControl, 0] == 0) && (ModbusPollDeviceIPAddress[EtherPollControl, 1] == 0) && (ModbusPollDeviceIPAddress[EtherPollControl, 2] == 0) && (ModbusPollDeviceIPAddress[EtherPollControl, 3] == 0))
                        {
                            // Do Nothing - Go Next

                        }
                        else
                        {
                            String Part1 = System.Convert.ToString(ModbusPollDeviceIPAddress[EtherPollControl, 0]);
                            String Part2 = System.Convert.ToString(ModbusPollDeviceIPAddress[EtherPollControl, 1]);
                            String Part3 = System.Convert.ToString(ModbusPollDeviceIPAddress[EtherPollControl, 2]);
                            String Part4 = System.Convert.ToString(ModbusPollDeviceIPAddress[EtherPollControl, 3]);

                            String IPAddress = Part1 + "." + Part2 + "." + Part3 + "." + Part4;

                            // The ping is sent and the loop is left without advancing
                            // EtherPollControl. If the ping leaves MBTCPProcessingPing true, the
                            // check after the loop also skips the advance, so the next tick finds
                            // the same slot and polls it.
                            if (MBTCPProcessingPing == false)
                            {
                                SendPollPing(IPAddress);
                                break;
                            }
                            else
                            {
                                // Clearing the flag here lets the check after the loop advance to
                                // the next slot once this slot's poll is done.
                                MBTCPProcessingPing = false;

                                if (MBTCPPingSuccess == true)
                                {
                                

                                    // The slot's start address is stored one-based and passed
                                    // minus one, and the value argument is 0 because slot polls
                                    // write nothing. Success or failure is counted per slot, and
                                    // UpdateModMonConfigTable refreshes the table before the loop
                                    // is left.
                                    MbTCPComms(IPAddress, ModbusPollDeviceAddress[EtherPollControl], ModbusPollStart[EtherPollControl] - 1, ModbusPollLength[EtherPollControl], ModbusPollFunc[EtherPollControl], 0);

                                    if (MBTCPMBPollSuccess == true)
                                        {
                                            ModbusPollSuccess[EtherPollControl]++;
                                            UpdateModMonConfigTable();
                                            break;
                                        }
                                        else
                                        {
                                            ModbusPollFailed[EtherPollControl]++;
                                            UpdateModMonConfigTable();
                                            break;
                                        }

                                }
                                else
                                {
                                    ModbusPollFailed[EtherPollControl]++;
                                    UpdateModMonConfigTable();
                                    break;
                                }
                            }
                            
                        }
                    }


                    // Only skipped slots reach this advance, since every branch that talks to the
                    // network breaks first. For example, a pointer at 28 becomes 29, which wraps
                    // to 1.
                    EtherPollControl++;
                    if (EtherPollControl > 28)
                    {
                        EtherPollControl = 1;
                    }

                }

                // When no slot qualifies, 28 advances bring the pointer back to where it started
                // and this step moves it one further. For example, 5 goes round to 5 and then to
                // 6, so each idle tick starts its search one slot later. After a completed poll
                // this step moves on to the next slot.
                if (MBTCPProcessingPing == false)
                {
                    EtherPollControl++;
                    if (EtherPollControl > 28)
                    {
                        EtherPollControl = 1;
                    }
                }

                MBTCPProcessingPoll = false;
            }



        }

        /// <summary>
        /// Writes one register with the value from udModMonNewAnValue to the device set on the
        /// Modbus monitor page. While MBTCPProcessingPoll is set nothing happens and the timer
        /// stays enabled, so it tries again on the next tick. Otherwise the tick either sends a
        /// ping, or clears MBTCPProcessingWritePing and performs the write if that flag is true.
        /// </summary>
        private void tmModbusTCPWriteAn_Tick(Object sender, EventArgs e)
        {
            if (MBTCPProcessingPoll == true)
            {
                // Hold Timer
            }
            else
            {
                MBTCPProcessingWrite = true;

                String Part1 = System.Convert.ToString(udModMonIP1.Value);
                String Part2 = System.Convert.ToString(udModMonIP2.Value);
                String Part3 = System.Convert.ToString(udModMonIP3.Value);
                String Part4 = System.Convert.ToString(udModMonIP4.Value);

                String IPAddress = Part1 + "." + Part2 + "." + Part3 + "." + Part4;

                if (MBTCPProcessingWritePing == false)
                {
                    SendWritePing(IPAddress);
                }
                else
                {
                    MBTCPProcessingWritePing = false;

                    if (MBTCPWritePingSuccess == true)
                    {

                        // Function 6 with length 1 writes one register. The address spinner is
                        // one-based and sent minus one, so address 1 becomes offset 0. Each
                        // spinner goes through Convert.ToInt16, which throws OverflowException
                        // outside -32768 to 32767, so a new value of 40000 makes the conversion
                        // throw.
                        MbTCPComms(IPAddress, System.Convert.ToInt16(udModMonDevAddCnt.Value), System.Convert.ToInt16((udModMonAddCnt.Value) - 1), 1, 6, System.Convert.ToInt16(udModMonNewAnValue.Value));

                        // Success is read from MBTCPMBWriteSuccess, not MBTCPMBPollSuccess, and
                        // shown in green. A failed write and a failed ping show the same red
                        // notice.
                        if (MBTCPMBWriteSuccess == true)
                        {
                            tbNoticeTypeModMon.BackColor = Color.Green;
                            tbNoticeTypeModMon.ForeColor = Color.White;
                            tbNoticeTypeModMon.Text = "Success";
                            tbNoticeDescModMon.Text = "New Value Successfully Delivered.";
                        }
                        else
                        {
                            tbNoticeTypeModMon.BackColor = Color.Red;
                            tbNoticeTypeModMon.ForeColor = Color.White;
                            tbNoticeTypeModMon.Text = "Error";
                            tbNoticeDescModMon.Text = "Failed To Deliver New Value.";
                        }

                    }
                    else
                    {
                        tbNoticeTypeModMon.BackColor = Color.Red;
                        tbNoticeTypeModMon.ForeColor = Color.White;
                        tbNoticeTypeModMon.Text = "Error";
                        tbNoticeDescModMon.Text = "Failed To Deliver New Value.";
                    }

                    // MBTCPWriteAna is cleared only after the write phase, not after the ping
                    // phase.
                    MBTCPWriteAna = false;
                }


                // The write flag and the timer are also cleared on the ping tick, so the write
                // phase runs only if the timer is enabled again while MBTCPProcessingWritePing is
                // true.
                MBTCPProcessingWrite = false;

                tmModbusTCPWriteAn.Enabled = false;
            }
        }

        /// <summary>
        /// Follows the same two-phase flow as the register write, but sends one coil with function
        /// 5.
        /// </summary>
        private void tmModbusTCPWriteDg_Tick(Object sender, EventArgs e)
        {
            if (MBTCPProcessingPoll == true)
            {
                // Hold Timer
            }
            else
            {

                MBTCPProcessingWrite = true;

                String Part1 = System.Convert.ToString(udModMonIP1.Value);
                String Part2 = System.Convert.ToString(udModMonIP2.Value);
                String Part3 = System.Convert.ToString(udModMonIP3.Value);
                String Part4 = System.Convert.ToString(udModMonIP4.Value);

                String IPAddress = Part1 + "." + Part2 + "." + Part3 + "." + Part4;

                int NewDigVal;

                if (MBTCPProcessingWritePing == false)
                {
                    SendWritePing(IPAddress);
                }
                else
                {
                    MBTCPProcessingWritePing = false;

                    if (MBTCPWritePingSuccess == true)
                    {
                        // The On radio button selects 0xFF00 and anything else selects 0x0000, the
                        // Modbus encodings for coil on and coil off.
                        if (rbModMonDigiOn.Checked == true)
                        {
                            NewDigVal = 0xFF00;
                        }
                        else
                        {
                            NewDigVal = 0x0000;
                        }

                        // NewDigVal is passed as an int without the Int16 conversion the register
                        // write uses; 0xFF00 is 65280, which would not fit in an Int16.
                        MbTCPComms(IPAddress, System.Convert.ToInt16(udModMonDevAddCnt.Value), System.Convert.ToInt16((udModMonAddCnt.Value) - 1), 1, 5, NewDigVal);

                        if (MBTCPMBWriteSuccess == true)
                        {
                            tbNoticeTypeModMon.BackColor = Color.Green;
                            tbNoticeTypeModMon.ForeColor = Color.White;
                            tbNoticeTypeModMon.Text = "Success";
                            tbNoticeDescModMon.Text = "New Value Successfully Delivered.";
                        }
                        else
                        {
                            tbNoticeTypeModMon.BackColor = Color.Red;
                            tbNoticeTypeModMon.ForeColor = Color.White;
                            tbNoticeTypeModMon.Text = "Error";
                            tbNoticeDescModMon.Text = "Failed To Deliver New Value.";
                        }

                    }
                    else
                    {
                        tbNoticeTypeModMon.BackColor = Color.Red;
                        tbNoticeTypeModMon.ForeColor = Color.White;
                        tbNoticeTypeModMon.Text = "Error";
                        tbNoticeDescModMon.Text = "Failed To Deliver New Value.";
                    }

                    // MBTCPWriteDigi is cleared only after the write phase, not after the ping
                    // phase.
                    MBTCPWriteDigi = false;
                }


                MBTCPProcessingWrite = false;

                tmModbusTCPWriteDg.Enabled = false;
            }
        }

        /// <summary>
        /// Each hover handler stores its text in the shared HelpText field and copies it to
        /// tbSettingsDesc, so the box shows help for the last setting the pointer rested on.
        /// </summary>
        private void tbPS1BatDetect_MouseHover(Object sender, EventArgs e)
        {
            HelpText = "BatDetect: Time in minutes between battery presence detecting tests";
            tbSettingsDesc.Text = HelpText;
        }

        private void tbPS1VPres_MouseHover(Object sender, EventArgs e)
        {
            // The pieces are joined with +=, so each piece carries its own trailing space to keep
            // words apart.
            HelpText = "VPres: Battery presence voltage  setting. If the voltage drops ";
            HelpText += "below this value it is assumed that the battery is missing ";
            HelpText += "or in bad condition during a BCT";
            tbSettingsDesc.Text = HelpText;
        }

        private void tbPS1VShut_MouseHover(Object sender, EventArgs e)
        {
            HelpText = "VShut: PSU output voltage setting for battery presence check and battery  ";
            HelpText += "condition test.";
            tbSettingsDesc.Text = HelpText;
        }

        private void tbPS1VBatl_MouseHover(Object sender, EventArgs e)
        {
            HelpText = "VBatl: Battery low voltage setting. If the voltage across the battery is less then ";
            HelpText += "this value a battery low indication will be activated";
            tbSettingsDesc.Text = HelpText;
        }

        private void tbPS1VDisco_MouseHover(Object sender, EventArgs e)
        {
            HelpText = "VDisco: Disconnection Voltage. If the voltage at the output drops below this value ";
            HelpText += "the output will be disconnected";
            tbSettingsDesc.Text = HelpText;
        }

        private void tbPS1BCCL_MouseHover(Object sender, EventArgs e)
        {
            HelpText = "BCCL: Battery charge current limiter. This value in % indicates the maximum power (as ";
            HelpText += "a percentage of the total power capacity of the power supply) that ";
            HelpText += "will be used for charging the battery.";
            tbSettingsDesc.Text = HelpText;
        }

        private void tbPS1BCTim_MouseHover(Object sender, EventArgs e)
        {
            HelpText = "BCTim: Length of battery condition test in minutes.";
            tbSettingsDesc.Text = HelpText;
        }

        private void tbPS1CCMins_MouseHover(Object sender, EventArgs e)
        {
            // CCMins, CCHrs and CCDays describe one interval split over three boxes, which is why
            // each text names the other two.
            HelpText = "CCMins: Interval in minutes between battery condition tests. This should be read together with ";
            HelpText += "CCDays and CCHrs to give a value in the format: Days, Hours, Minutes.";
            tbSettingsDesc.Text = HelpText;
        }

        private void tbPS1CCHrs_MouseHover(Object sender, EventArgs e)
        {
            HelpText = "CCHrs: Interval in hours between battery condition tests. This should be read together with ";
            HelpText += "CCDays and CCMins to give a value in the format: Days, Hours, Minutes.";
            tbSettingsDesc.Text = HelpText;
        }

        private void tbPS1CCDays_MouseHover(Object sender, EventArgs e)
        {
            HelpText = "CCDays: Interval in days between battery condition tests. This should be read together with ";
            HelpText += "CCHrs and CCMins to give a value in the format: Days, Hours, Minutes.";
            tbSettingsDesc.Text = HelpText;
            tbSettingsDesc.Text = HelpText;
        }

        private void tbPS1MfiBCT_MouseHover(Object sender, EventArgs e)
        {
            HelpText = "MfiBCT: Mains failure check interval in minutes. A check for the presence of the mains ";
            HelpText += "supply will be carried out during a BCT according to this setting.";
            tbSettingsDesc.Text = HelpText;
        }

        /// <summary>
        /// Appends a two-byte CRC to the first CRCPacketLength elements of DataToSend and writes
        /// the framed packet to serialPort1. It uses the form-level counter x, which
        /// InitialiseDIIOProgrammer also uses.
        /// </summary>
        public void SendToComPort()
        {

            // The payload is copied into PacketBuffer before ComputeCRC runs, and CRCLow and
            // CRCHigh are then stored right after the payload, low byte first. For example, with
            // CRCPacketLength 6, elements 0 to 5 are copied, the CRC goes to 6 and 7, and 8
            // elements are written. DataToSend must hold at least CRCPacketLength + 2 elements or
            // the stores throw.
            for (x = 0; x <= CRCPacketLength - 1; x++)
            {
                PacketBuffer[x] = DataToSend[x];
            }
            ComputeCRC();
            DataToSend[CRCPacketLength] = CRCLow;
            DataToSend[CRCPacketLength + 1] = CRCHigh;

            // The text box lists each element in brackets, payload and CRC together. SaveLogTX
            // runs before serialPort1.Write, so a packet is logged even if the write then throws.
            TBx_TxdToChar.Text = "";
            for (x = 0; x <= CRCPacketLength + 1; x++)
            {
                TBx_TxdToChar.Text = TBx_TxdToChar.Text + "[" + DataToSend[x] + "]";
            }
            SaveLogTX();
            serialPort1.Write(DataToSend, 0, CRCPacketLength + 2);
        }

        // ********************* INITIALISE SYSTEM *********************

        public void InitialiseDIIOProgrammer()
        {
            // Reads DeviceRegister.ini from InstallPath as a fixed sequence: a header line, then
            // three sections. Each section is a tag line, a count, another tag and that many
            // '~'-separated entries, with one skipped line between parts. Reaching the end of the
            // I2C section reports 01018 and returns. A tag that does not match falls through to
            // 02012, and any exception, such as a missing file or a short entry, also gives 02012.
            try
            {
                FileToLoad = InstallPath + "\\DeviceRegister.ini";

                using (StreamReader srFileToLoad = new StreamReader(FileToLoad))
                {
                    String line = srFileToLoad.ReadLine();
                    // The header must match the whole line exactly, so extra spaces or a different
                    // case count as a mismatch.
                    if (line == "[Belvenia Controls D.I.I.O. System Configuration File]")
                    {
                        line = srFileToLoad.ReadLine();
                        line = srFileToLoad.ReadLine();
                        if (line == "[DIIODevicesQty]")
                        {
                            line = srFileToLoad.ReadLine();
                            DIIODevicesQty = System.Convert.ToInt16(line);
                            line = srFileToLoad.ReadLine();
                            line = srFileToLoad.ReadLine();
                            if (line == "[DIIODevices]")
                            {
                                x = 0;
                                // This loop uses <=, so it reads DIIODevicesQty + 1 lines. Entry 0
                                // is stored only in the descriptive arrays. Entries 1 onward are
                                // also added to the TALDANO tables.
                                while (x <= DIIODevicesQty)
                                {
                                    line = srFileToLoad.ReadLine();
                                    // Every entry needs at least five fields, and entries after
                                    // the first also need fields 5 to 11, twelve in all, or
                                    // indexing LoadedSettings throws. A missing line makes
                                    // ReadLine return null, and Split on it throws. For example,
                                    // with DIIODevicesQty 3, four lines are read and
                                    // TALDANODevicesPointer advances by 3.
                                    LoadedSettings = line.Split('~'); 
                                    DIIODevicePartNos[x] = LoadedSettings[0];
                                    DIIODevicesDesc[x] = LoadedSettings[1];
                                    DIIODeviceCodes[x] = LoadedSettings[2];
                                    DIIODeviceDefFiles[x] = LoadedSettings[3];
                                    DIIODeviceModPolFiles[x] = LoadedSettings[4];

                                    if (x != 0)
                                    {
                                        // TALDANODevicesPointer is not reset here. It carries on
                                        // from its current value, and the special devices below
                                        // are added after these devices in the same tables.
                                        TALDANODevicesCodes[TALDANODevicesPointer] = System.Convert.ToInt16(LoadedSettings[2]);
                                        TALDANODevicesSerMod[TALDANODevicesPointer] = System.Convert.ToInt16(LoadedSettings[5]);
                                        TALDANODevicesEthMod[TALDANODevicesPointer] = System.Convert.ToInt16(LoadedSettings[6]);
                                        TALDANODevicesI2CCCf[TALDANODevicesPointer] = System.Convert.ToInt16(LoadedSettings[7]);
                                        TALDANODevicesRefCod[TALDANODevicesPointer] = System.Convert.ToInt16(LoadedSettings[8]);
                                        TALDANODevicesFlsBlk[TALDANODevicesPointer] = System.Convert.ToInt16(LoadedSettings[9]);
                                        TALDANODevicesSerMMn[TALDANODevicesPointer] = System.Convert.ToInt16(LoadedSettings[10]);
                                        TALDANODevicesEthMMn[TALDANODevicesPointer] = System.Convert.ToInt16(LoadedSettings[11]);




                                        TALDANODevicesPointer++;
                                    }
                                    x++;
                                }
                                line = srFileToLoad.ReadLine();
                                line = srFileToLoad.ReadLine();
                                if (line == "[DIIOSpecialDevicesQty]")
                                {
                                    line = srFileToLoad.ReadLine();
                                    DIIOMiscDevicesQty = System.Convert.ToInt16(line);
                                    line = srFileToLoad.ReadLine();
                                    line = srFileToLoad.ReadLine();
                                    if (line == "[DIIOSpecialDevices]")
                                    {
                                        x = 0;
                                        // This loop uses <, so exactly DIIOMiscDevicesQty lines
                                        // are read. Each needs ten fields; there are no definition
                                        // or poll file fields, so the TALDANO columns start at
                                        // field 3 instead of 5.
                                        while (x < DIIOMiscDevicesQty)
                                        {
                                            line = srFileToLoad.ReadLine();
                                            LoadedSettings = line.Split('~');
                                            MiscDevicesPartNos[x] = LoadedSettings[0];
                                            MiscDevicesDesc[x] = LoadedSettings[1];
                                            MiscDevicesCodes[x] = LoadedSettings[2];

                                            // For example, with a pointer that started at 0 and
                                            // three devices loaded above, the first special device
                                            // goes in slot 3.
                                            TALDANODevicesCodes[TALDANODevicesPointer] = System.Convert.ToInt16(LoadedSettings[2]);
                                            TALDANODevicesSerMod[TALDANODevicesPointer] = System.Convert.ToInt16(LoadedSettings[3]);
                                            TALDANODevicesEthMod[TALDANODevicesPointer] = System.Convert.ToInt16(LoadedSettings[4]);
                                            TALDANODevicesI2CCCf[TALDANODevicesPointer] = System.Convert.ToInt16(LoadedSettings[5]);
                                            TALDANODevicesRefCod[TALDANODevicesPointer] = System.Convert.ToInt16(LoadedSettings[6]);
                                            TALDANODevicesFlsBlk[TALDANODevicesPointer] = System.Convert.ToInt16(LoadedSettings[7]);
                                            TALDANODevicesSerMMn[TALDANODevicesPointer] = System.Convert.ToInt16(LoadedSettings[8]);
                                            TALDANODevicesEthMMn[TALDANODevicesPointer] = System.Convert.ToInt16(LoadedSettings[9]);


                                            TALDANODevicesPointer++;


                                            x++;
                                        }
                                        line = srFileToLoad.ReadLine();
                                        line = srFileToLoad.ReadLine();
                                        if (line == "[DIIOI2CCardsQty]")
                                        {
                                            line = srFileToLoad.ReadLine();
                                            DIIOI2CDevicesQty = System.Convert.ToInt16(line);
                                            line = srFileToLoad.ReadLine();
                                            line = srFileToLoad.ReadLine();
                                            if (line == "[DIIOI2CCards]")
                                            {
                                                x = 0;
                                                // I2C cards are stored only in their own arrays and
                                                // are not added to the TALDANO tables.
                                                while (x < DIIOI2CDevicesQty)
                                                {
                                                    // Each card line needs at least four fields.
                                                    line = srFileToLoad.ReadLine();
                                                    LoadedSettings = line.Split('~');
                                                    I2CDevicesPartNos[x] = LoadedSettings[0];
                                                    I2CDevicesDesc[x] = LoadedSettings[1];
                                                    I2CDevicesCodes[x] = LoadedSettings[2];
                                                    DIIOI2CDefFiles[x] = LoadedSettings[3];

                                                    x++;
                                                }
                                                // Two more lines are read after the last card, and
                                                // Substring(0, 13) throws if the second is shorter
                                                // than 13 characters or missing. In that case the
                                                // load reports 02012 even though every section was
                                                // read.
                                                line = srFileToLoad.ReadLine();
                                                line = srFileToLoad.ReadLine();
                                                line = line.Substring(0, 13);
                                                ErrorSuccessCode = "01018";
                                                GlobalErrorCode();
                                                return;
                                            }
                                            
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // Reached only when the header or a tag line does not match, and by then the
                    // tables may already be partly filled.
                    ErrorSuccessCode = "02012";
                    GlobalErrorCode();
                }
            }
            catch (Exception er)
            {
                // An exception during reading or conversion gives the same code as a mismatched
                // tag, and any entries stored before it stay in the tables.
                ErrorSuccessCode = "02012";
                GlobalErrorCode();
            }


        }

    }

}
