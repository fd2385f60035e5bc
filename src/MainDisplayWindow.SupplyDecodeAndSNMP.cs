/*
 * Turns the replies of a power supply's monitoring poll, held in the shared PacketBuffer, into
 * decimal fields, flags and coloured form labels, and builds, checksums and writes SNMP setting
 * requests over serialPort1. ProcessMBTCPPSMonitorResults picks one of three decoders by
 * PSModbusTCPMonitorStep; the third decoder reads PS1_IBat, which only the first one sets. A ping
 * sent before monitoring pauses tmPSModbusTCPMonitor until its completion handler records the
 * result and restarts it. The Set and Get handlers stage their frame in PacketBuffer for
 * ComputeCRC, append the CRC, log and write the frame, then arm timer1 and a request flag for the
 * reply.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Text;
using System.Threading;

namespace DIIOToolbox
{
    public partial class MainDisplayWindow : System.Windows.Forms.Form
    {
        /// <summary>
        /// Each value is a big-endian 16-bit number, high byte times 256 plus low byte, divided by
        /// 10. Bytes 5 and 6 give PS1_VOut, and each later value sits four bytes further on, up to
        /// bytes 61 and 62, so bytes 7 to 8, 11 to 12 and so on are never read. For example, bytes
        /// 0 and 235 give 235 / 10 = 23.5. VOut, IBat, IPSU, Temp and the four values from VPres to
        /// VDisco are shown through AddOneDecimalText; BatDetect and the values after VDisco show
        /// their plain decimal text, so a raw 12 appears as 1.2.
        /// </summary>
        public void DecodePacket1()
        {
            // Converting to decimal before dividing keeps the tenth of an odd raw value, which
            // integer division would cut off.
            PS1_VOut = (Convert.ToDecimal(PacketBuffer[5])* 256 + Convert.ToDecimal(PacketBuffer[6])) / 10;
            PS1_IBat = (Convert.ToDecimal(PacketBuffer[9]) * 256 + Convert.ToDecimal(PacketBuffer[10])) / 10;
            PS1_IPSU = (Convert.ToDecimal(PacketBuffer[13]) * 256 + Convert.ToDecimal(PacketBuffer[14])) / 10;
            PS1_Temp = (Convert.ToDecimal(PacketBuffer[17]) * 256 + Convert.ToDecimal(PacketBuffer[18])) / 10;
            PS1_BatDetect = (Convert.ToDecimal(PacketBuffer[21]) * 256 + Convert.ToDecimal(PacketBuffer[22])) / 10;
            PS1_VPres = (Convert.ToDecimal(PacketBuffer[25]) * 256 + Convert.ToDecimal(PacketBuffer[26])) / 10;
            PS1_VShut = (Convert.ToDecimal(PacketBuffer[29]) * 256 + Convert.ToDecimal(PacketBuffer[30])) / 10;
            PS1_VBatl = (Convert.ToDecimal(PacketBuffer[33]) * 256 + Convert.ToDecimal(PacketBuffer[34])) / 10;
            PS1_VDisco = (Convert.ToDecimal(PacketBuffer[37]) * 256 + Convert.ToDecimal(PacketBuffer[38])) / 10;
            PS1_BCCL = (Convert.ToDecimal(PacketBuffer[41]) * 256 + Convert.ToDecimal(PacketBuffer[42])) / 10;
            PS1_BCTim = (Convert.ToDecimal(PacketBuffer[45]) * 256 + Convert.ToDecimal(PacketBuffer[46])) / 10;
            PS1_CCMins = (Convert.ToDecimal(PacketBuffer[49]) * 256 + Convert.ToDecimal(PacketBuffer[50])) / 10;
            PS1_CCHrs = (Convert.ToDecimal(PacketBuffer[53]) * 256 + Convert.ToDecimal(PacketBuffer[54])) / 10;
            PS1_CCDays = (Convert.ToDecimal(PacketBuffer[57]) * 256 + Convert.ToDecimal(PacketBuffer[58])) / 10;
            PS1_MfiBCT = (Convert.ToDecimal(PacketBuffer[61]) * 256 + Convert.ToDecimal(PacketBuffer[62])) / 10;

            tbPS1Vout.Text = AddOneDecimalText(PS1_VOut);
            tbPS1IBat.Text = AddOneDecimalText(PS1_IBat);
            tbPS1IPSU.Text = AddOneDecimalText(PS1_IPSU);
            tbPS1Temp.Text = AddOneDecimalText(PS1_Temp);
            tbPS1BatDetect.Text = Convert.ToString(PS1_BatDetect);
            tbPS1VPres.Text = AddOneDecimalText(PS1_VPres);
            tbPS1VShut.Text = AddOneDecimalText(PS1_VShut);            
            tbPS1VBatl.Text = AddOneDecimalText(PS1_VBatl);
            tbPS1VDisco.Text = AddOneDecimalText(PS1_VDisco);
            tbPS1BCCL.Text = Convert.ToString(PS1_BCCL);
            tbPS1BCTim.Text = Convert.ToString(PS1_BCTim);
            tbPS1CCMins.Text = Convert.ToString(PS1_CCMins);
            tbPS1CCHrs.Text = Convert.ToString(PS1_CCHrs);
            tbPS1CCDays.Text = Convert.ToString(PS1_CCDays);
            tbPS1MfiBCT.Text = Convert.ToString(PS1_MfiBCT);
        }

        /// <summary>
        /// Unlike the first decoder, the watchdog value starts at byte 3 and is not divided by 10:
        /// bytes 1 and 44 give 1 * 256 + 44 = 300.
        /// </summary>
        public void DecodePacket2()
        {
            PS1_Watchdog = PacketBuffer[3] * 256 +PacketBuffer[4];
            tbPS1_Watchdog.Text = Convert.ToString(PS1_Watchdog);
        }

        /// <summary>
        /// Bytes 3 to 6 each carry eight flags, bit 0x01 first, which are copied into fields and
        /// then shown on labels. A cleared flag gives white with silver text. A set flag gives
        /// black text on pale green or on tomato, chosen per label. PS1_Digitals is reused as
        /// scratch for each byte in turn.
        /// </summary>
        public void DecodePacket3()
        {
            PS1_Digitals = Convert.ToByte(PacketBuffer[3]);
            // For example, byte 3 = 0x05 sets PS1_CC and PS1_MF and clears the other six flags of
            // that byte.
            if ((PS1_Digitals & 0x01) == 0) PS1_CC = false; else PS1_CC = true;
            if ((PS1_Digitals & 0x02) == 0) PS1_OL = false; else PS1_OL = true;
            if ((PS1_Digitals & 0x04) == 0) PS1_MF = false; else PS1_MF = true;
            if ((PS1_Digitals & 0x08) == 0) PS1_BCT = false; else PS1_BCT = true;
            if ((PS1_Digitals & 0x10) == 0) PS1_BP = false; else PS1_BP = true;
            if ((PS1_Digitals & 0x20) == 0) PS1_BM = false; else PS1_BM = true;
            if ((PS1_Digitals & 0x40) == 0) PS1_BL = false; else PS1_BL = true;
            if ((PS1_Digitals & 0x80) == 0) PS1_BB = false; else PS1_BB = true;

            // Byte 4's bits 0x40 and 0x80 only pick the temperature sign text and which battery
            // charge label is lit; they light no label of their own.
            PS1_Digitals = Convert.ToByte(PacketBuffer[4]);
            if ((PS1_Digitals & 0x01) == 0) PS1_MQ = false; else PS1_MQ = true;
            if ((PS1_Digitals & 0x02) == 0) PS1_BQ = false; else PS1_BQ = true;
            if ((PS1_Digitals & 0x04) == 0) PS1_SD = false; else PS1_SD = true;
            if ((PS1_Digitals & 0x08) == 0) PS1_BO = false; else PS1_BO = true;
            if ((PS1_Digitals & 0x10) == 0) PS1_BCond = false; else PS1_BCond = true;
            if ((PS1_Digitals & 0x20) == 0) PS1_Ret = false; else PS1_Ret = true;
            if ((PS1_Digitals & 0x40) == 0) PS1_TempSign = false; else PS1_TempSign = true;
            if ((PS1_Digitals & 0x80) == 0) PS1_BatSign = false; else PS1_BatSign = true;

            // Byte 5 feeds the four BCT state labels, the comms-failure label and sbQ, sbM and
            // sbO; byte 6 finishes the sb flags with sbL and sbP.
            PS1_Digitals = Convert.ToByte(PacketBuffer[5]);
            if ((PS1_Digitals & 0x01) == 0) PS1_BCTStarted = false; else PS1_BCTStarted = true;
            if ((PS1_Digitals & 0x02) == 0) PS1_BCTStopped = false; else PS1_BCTStopped = true;
            if ((PS1_Digitals & 0x04) == 0) PS1_BCTEnabled = false; else PS1_BCTEnabled = true;
            if ((PS1_Digitals & 0x08) == 0) PS1_BCTDisabled = false; else PS1_BCTDisabled = true;
            if ((PS1_Digitals & 0x10) == 0) PS1_CommsFail = false; else PS1_CommsFail = true;
            if ((PS1_Digitals & 0x20) == 0) PS1_sbQ = false; else PS1_sbQ = true;
            if ((PS1_Digitals & 0x40) == 0) PS1_sbM = false; else PS1_sbM = true;
            if ((PS1_Digitals & 0x80) == 0) PS1_sbO = false; else PS1_sbO = true;

            PS1_Digitals = Convert.ToByte(PacketBuffer[6]);
            if ((PS1_Digitals & 0x01) == 0) PS1_sbL = false; else PS1_sbL = true;
            if ((PS1_Digitals & 0x02) == 0) PS1_sbP = false; else PS1_sbP = true;
            // The upper six bits of byte 6 feed StatusDO1 to 2 and StatusDI1 to 4, which drive
            // lbOutput1 to 2 and lbInput1 to 4 at the end of this method.
            if ((PS1_Digitals & 0x04) == 0) StatusDO1 = false; else StatusDO1 = true;
            if ((PS1_Digitals & 0x08) == 0) StatusDO2 = false; else StatusDO2 = true;
            if ((PS1_Digitals & 0x10) == 0) StatusDI1 = false; else StatusDI1 = true;
            if ((PS1_Digitals & 0x20) == 0) StatusDI2 = false; else StatusDI2 = true;
            if ((PS1_Digitals & 0x40) == 0) StatusDI3 = false; else StatusDI3 = true;
            if ((PS1_Digitals & 0x80) == 0) StatusDI4 = false; else StatusDI4 = true;
                   
            if (!PS1_CC)
            {
                lbPS1CC.BackColor = Color.White;
                lbPS1CC.ForeColor = Color.Silver;
            }
            else
            {
                lbPS1CC.BackColor = Color.PaleGreen;
                lbPS1CC.ForeColor = Color.Black;
            }
            if (!PS1_OL)
            {
                lbPS1OL.BackColor = Color.White;
                lbPS1OL.ForeColor = Color.Silver;
            }
            else
            {
                lbPS1OL.BackColor = Color.Tomato;
                lbPS1OL.ForeColor = Color.Black;
            }
            if (!PS1_MF)
            {
                lbPS1MF.BackColor = Color.White;
                lbPS1MF.ForeColor = Color.Silver;
            }
            else
            {
                lbPS1MF.BackColor = Color.Tomato;
                lbPS1MF.ForeColor = Color.Black;
            }
            if (!PS1_BCT)
            {
                lbPS1BCT.BackColor = Color.White;
                lbPS1BCT.ForeColor = Color.Silver;
            }
            else
            {
                lbPS1BCT.BackColor = Color.PaleGreen;
                lbPS1BCT.ForeColor = Color.Black;
            }
            // This label, and the BM, BL, BQ and BO labels, light when either the flag from byte 3
            // or 4 or its sb counterpart from byte 5 or 6 is set.
            if (!PS1_BP && !PS1_sbP)
            {
                lbPS1BP.BackColor = Color.White;
                lbPS1BP.ForeColor = Color.Silver;
            }
            else
            {
                lbPS1BP.BackColor = Color.PaleGreen;
                lbPS1BP.ForeColor = Color.Black;
            }
            if (!PS1_BM && !PS1_sbM)
            {
                lbPS1BM.BackColor = Color.White;
                lbPS1BM.ForeColor = Color.Silver;
            }
            else
            {
                lbPS1BM.BackColor = Color.Tomato;
                lbPS1BM.ForeColor = Color.Black;
            }
            if (!PS1_BL && !PS1_sbL)
            {
                lbPS1BL.BackColor = Color.White;
                lbPS1BL.ForeColor = Color.Silver;
            }
            else
            {
                lbPS1BL.BackColor = Color.Tomato;
                lbPS1BL.ForeColor = Color.Black;
            }
            if (!PS1_MQ)
            {
                lbPS1MQ.BackColor = Color.White;
                lbPS1MQ.ForeColor = Color.Silver;
            }
            else
            {
                lbPS1MQ.BackColor = Color.Tomato;
                lbPS1MQ.ForeColor = Color.Black;
            }
            if (!PS1_BQ && !PS1_sbQ)
            {
                lbPS1BQ.BackColor = Color.White;
                lbPS1BQ.ForeColor = Color.Silver;
            }
            else
            {
                lbPS1BQ.BackColor = Color.Tomato;
                lbPS1BQ.ForeColor = Color.Black;
            }
            if (!PS1_SD)
            {
                lbPS1SD.BackColor = Color.White;
                lbPS1SD.ForeColor = Color.Silver;
            }
            else
            {
                lbPS1SD.BackColor = Color.Tomato;
                lbPS1SD.ForeColor = Color.Black;
            }
            if (!PS1_BO && !PS1_sbO)
            {
                lbPS1BO.BackColor = Color.White;
                lbPS1BO.ForeColor = Color.Silver;
            }
            else
            {
                lbPS1BO.BackColor = Color.PaleGreen;
                lbPS1BO.ForeColor = Color.Black;
            }
            if (!PS1_BCond)
            {
                lbPS1BCond.BackColor = Color.White;
                lbPS1BCond.ForeColor = Color.Silver;
                // The BCT start and stop buttons follow PS1_BCond here only when neither
                // StartStopButtonDisable nor PSPollSingleUpdate is set; otherwise they keep
                // whatever enabled state they had.
                if (!StartStopButtonDisable && !PSPollSingleUpdate)
                {
                    btBCTStart.Enabled = false;
                    btBCTStop.Enabled = false;
                }

            }
            else
            {
                lbPS1BCond.BackColor = Color.PaleGreen;
                lbPS1BCond.ForeColor = Color.Black;
                if (!StartStopButtonDisable && !PSPollSingleUpdate)
                {
                    btBCTStart.Enabled = true;
                    btBCTStop.Enabled = true;
                }
            }
            if (!PS1_Ret)
            {
                lbPS1Ret.BackColor = Color.White;
                lbPS1Ret.ForeColor = Color.Silver;
            }
            else
            {
                // Ret is shown green only while PS1_BCond is also set; with Ret set but BCond
                // clear, the label looks the same as a cleared flag.
                if (PS1_BCond)
                {
                    lbPS1Ret.BackColor = Color.PaleGreen;
                    lbPS1Ret.ForeColor = Color.Black;
                }
                else
                {
                    lbPS1Ret.BackColor = Color.White;
                    lbPS1Ret.ForeColor = Color.Silver; ;
                }
            }
            // PS1_Temp is decoded unsigned, so its sign comes only from this flag and is shown in
            // a separate label.
            if (!PS1_TempSign)
                lbPS1TempSign.Text = "+";
            else
                lbPS1TempSign.Text = "-";

            // PS1_BatSign picks which of the two battery labels is lit, a cleared flag lighting
            // the charging one.
            if (!PS1_BatSign)
            {
                lbPS1BattDischarging.BackColor = Color.White;
                lbPS1BattDischarging.ForeColor = Color.Silver;
                lbPS1BattCharging.BackColor = Color.PaleGreen;
                lbPS1BattCharging.ForeColor = Color.Black;
            }

            else
            {
                lbPS1BattCharging.BackColor = Color.White;
                lbPS1BattCharging.ForeColor = Color.Silver;
                lbPS1BattDischarging.BackColor = Color.PaleGreen;
                lbPS1BattDischarging.ForeColor = Color.Black;
            }
            // This must stay after the sign block: with zero battery current both labels are
            // blanked, overriding the choice just made. PS1_IBat holds the value from the last
            // DecodePacket1 run, not from this packet.
            if (PS1_IBat == 0)
            {
                lbPS1BattDischarging.BackColor = Color.White;
                lbPS1BattDischarging.ForeColor = Color.Silver;
                lbPS1BattCharging.BackColor = Color.White;
                lbPS1BattCharging.ForeColor = Color.Silver;
            }

            if (!PS1_BCTStarted)
            {
                lbPS1BCTJStarted.BackColor = Color.White;
                lbPS1BCTJStarted.ForeColor = Color.Silver;
            }
            else
            {
                lbPS1BCTJStarted.BackColor = Color.PaleGreen;
                lbPS1BCTJStarted.ForeColor = Color.Black;
            }
            if (!PS1_BCTStopped)
            {
                lbPS1BCTJStopped.BackColor = Color.White;
                lbPS1BCTJStopped.ForeColor = Color.Silver;
            }
            else
            {
                lbPS1BCTJStopped.BackColor = Color.PaleGreen;
                lbPS1BCTJStopped.ForeColor = Color.Black;
            }
            if (!PS1_BCTEnabled)
            {
                lbPS1BCTJEnabled.BackColor = Color.White;
                lbPS1BCTJEnabled.ForeColor = Color.Silver;
            }
            else
            {
                lbPS1BCTJEnabled.BackColor = Color.PaleGreen;
                lbPS1BCTJEnabled.ForeColor = Color.Black;
            }
            if (!PS1_BCTDisabled)
            {
                lbPS1BCTJDisabled.BackColor = Color.White;
                lbPS1BCTJDisabled.ForeColor = Color.Silver;
            }
            else
            {
                lbPS1BCTJDisabled.BackColor = Color.PaleGreen;
                lbPS1BCTJDisabled.ForeColor = Color.Black;
            }

            if (!PS1_CommsFail)
            {
                lbPS1CommsFail.BackColor = Color.White;
                lbPS1CommsFail.ForeColor = Color.Silver;
            }
            else
            {
                lbPS1CommsFail.BackColor = Color.Tomato;
                lbPS1CommsFail.ForeColor = Color.Black;
            }

            // The battery-bad label lights on BB or on any of the five sb flags, so it can be lit
            // together with the BP, BM, BL, BQ or BO label that the same sb flag lit.
            if (PS1_sbM || PS1_sbQ || PS1_sbO || PS1_sbL || PS1_sbP || PS1_BB)
            {
                lbPS1BatBad.BackColor = Color.Tomato;
                lbPS1BatBad.ForeColor = Color.Black;
            }
            else
            {
                lbPS1BatBad.BackColor = Color.White;
                lbPS1BatBad.ForeColor = Color.Silver;
            }
            if (!StatusDO1)
            {
                lbOutput1.BackColor = Color.White;
                lbOutput1.ForeColor = Color.Silver;
            }
            else
            {
                lbOutput1.BackColor = Color.PaleGreen;
                lbOutput1.ForeColor = Color.Black;
            }
            if (!StatusDO2)
            {
                lbOutput2.BackColor = Color.White;
                lbOutput2.ForeColor = Color.Silver;
            }
            else
            {
                lbOutput2.BackColor = Color.PaleGreen;
                lbOutput2.ForeColor = Color.Black;
            }
            if (!StatusDI1)
            {
                lbInput1.BackColor = Color.White;
                lbInput1.ForeColor = Color.Silver;
            }
            else
            {
                lbInput1.BackColor = Color.PaleGreen;
                lbInput1.ForeColor = Color.Black;
            }
            if (!StatusDI2)
            {
                lbInput2.BackColor = Color.White;
                lbInput2.ForeColor = Color.Silver;
            }
            else
            {
                lbInput2.BackColor = Color.PaleGreen;
                lbInput2.ForeColor = Color.Black;
            }
            if (!StatusDI3)
            {
                lbInput3.BackColor = Color.White;
                lbInput3.ForeColor = Color.Silver;
            }
            else
            {
                lbInput3.BackColor = Color.PaleGreen;
                lbInput3.ForeColor = Color.Black;
            }
            if (!StatusDI4)
            {
                lbInput4.BackColor = Color.White;
                lbInput4.ForeColor = Color.Silver;
            }
            else
            {
                lbInput4.BackColor = Color.PaleGreen;
                lbInput4.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Pads a value's text to two digits before the point and one after, judging only by string
        /// length. The lengths are checked in sequence and each rule leaves four characters, so at
        /// most one rule applies: "5" becomes "05.0", "23" becomes "23.0" and "2.5" becomes "02.5".
        /// Text of four or more characters, such as "23.5", is returned unchanged.
        /// </summary>
        public string AddOneDecimalText(decimal DecToChange)
        {
            string OriginalText;

            OriginalText = Convert.ToString(DecToChange);
            if (OriginalText.Length == 1)
                OriginalText = "0" + OriginalText + ".0";
            if (OriginalText.Length == 2)
                OriginalText = OriginalText + ".0";
            if (OriginalText.Length == 3)
                OriginalText = "0" + OriginalText;

            return OriginalText;
        }

        /// <summary>
        /// Hands the reply of the current monitor step to its decoder; a step other than 1, 2 or 3
        /// leaves every field and label as it was. The step has to match the request the reply
        /// answers, since each decoder reads fixed offsets of PacketBuffer.
        /// </summary>
        public void ProcessMBTCPPSMonitorResults()
        {
            switch (PSModbusTCPMonitorStep)
            {
                case 1:
                    DecodePacket1();
                    break;
                case 2:
                    DecodePacket2();
                    break;
                case 3:
                    DecodePacket3();
                    break;
                default:
                    break;

            }
        }

        /// <summary>
        /// Starts an asynchronous ping with a 32-byte payload of dots, a 100 ms timeout, a
        /// time-to-live of 50 and no fragmenting, passing resetEvent as the user state that the
        /// completion handler receives. The monitor timer is switched off and
        /// MBTCPPSMonProcessingPing raised straight after, so polling waits until
        /// pingSender3_Complete turns the timer back on. Calling again before the first ping
        /// completes makes SendAsync throw InvalidOperationException, because one Ping object
        /// handles one request at a time.
        /// </summary>
        private void SendPSMonitorPing(string IPAddressToPing)
        {
            // The handler is taken off before it is added, so that it runs once for each reply
            // however many pings were sent.
            pingSender3.PingCompleted -= new PingCompletedEventHandler(pingSender3_Complete);
            pingSender3.PingCompleted += new PingCompletedEventHandler(pingSender3_Complete);
            string data = "................................";
            byte[] buffer = Encoding.ASCII.GetBytes(data);
            PingOptions options = new PingOptions(50, true);
            pingSender3.SendAsync(IPAddressToPing, Convert.ToInt16(100), buffer, options, resetEvent);
            MBTCPPSMonProcessingPing = true;
            tmPSModbusTCPMonitor.Enabled = false;            
        }

        /// <summary>
        /// Records in MBTCPPSMonPingSuccess whether the ping got a Success reply; cancellation, an
        /// error, a missing reply and any other status all count as failure. The cancelled and
        /// error paths also signal the AutoResetEvent passed as user state. Whatever the outcome,
        /// the monitor timer is re-enabled at the end, resuming the polling that SendPSMonitorPing
        /// paused.
        /// </summary>
        private void pingSender3_Complete(object sender, PingCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                MBTCPPSMonPingSuccess = false;
                ((AutoResetEvent)e.UserState).Set();
            }
            else if (e.Error != null)
            {
                MBTCPPSMonPingSuccess = false;
                ((AutoResetEvent)e.UserState).Set();
            }
            else
            {
                PingReply reply = e.Reply;
                if (reply == null)
                {
                    MBTCPPSMonPingSuccess = false;
                }
                else if (reply.Status == IPStatus.Success)
                { MBTCPPSMonPingSuccess = true; }
                else
                {
                    MBTCPPSMonPingSuccess = false;
                }
            }
            tmPSModbusTCPMonitor.Enabled = true;
        }

        /// <summary>
        /// Sets the poll counters and their two text boxes to zero; ErrorsBefore is also set to
        /// zero but has no box in this method.
        /// </summary>
        private void btResetCounters_Click(object sender, System.EventArgs e)
        {
        SuccessPolls = 0;
        FailedPolls = 0;
        ErrorsBefore = 0;
        tbSuccessPolls.Text = "0";
        tbFailedPolls.Text = "0";
        }
    /// <summary>
    /// Builds a 32-byte SNMP setting frame from the form. Byte 0 is the device address and bytes 1
    /// and 2 keep their fixed values. Bytes 3 to 10 and 11 to 18 hold the read-only and read-write
    /// keys, 19 to 22 the four udSNMPNMSIPAdd octets, 23 the trap switch, 24 to 25 the port, 26 to
    /// 29 zero and 30 to 31 the CRC. The frame is then logged, written to serialPort1 and the reply
    /// timer armed; with the port closed, code 02003 is shown instead.
    /// </summary>
    private void btSNMPSet_Click(object sender, System.EventArgs e)
    {
        byte[] PacketBufferToTransmit;
        byte[] BytesToWrder;
        // A key box that was never left, such as one a Get without answer emptied, gets the same
        // default back as on leaving it, so every key sent is the one shown.
        tbReadOnlyKey_Leave(sender, e);
        tbReadWriteKey_Leave(sender, e);
        // The buttons are disabled before anything is sent; nothing in this method enables them
        // again.
        DisableAllButtons();
        // Code 03005 is passed through GlobalErrorCode first; the closed-port branch below
        // replaces it with 02003.
        ErrorSuccessCode = "03005";
        GlobalErrorCode();

        if (serialPort1.IsOpen)
        {
            // Every byte from 3 to 29 is overwritten below, and bytes 30 and 31 take the CRC, so
            // only bytes 1 and 2 of this list reach the device unchanged.
            byte[] SNMPBufferToTransmit= new Byte[] {
                    Convert.ToByte(0),
                    Convert.ToByte(99), 
                    Convert.ToByte(105), 
                    Convert.ToByte(1), 
                    Convert.ToByte(1), 
                    Convert.ToByte(1),
                    Convert.ToByte(1),
                    Convert.ToByte(1),
                    Convert.ToByte(1),
                    Convert.ToByte(1),
                    Convert.ToByte(1),
                    Convert.ToByte(2),
                    Convert.ToByte(2),
                    Convert.ToByte(2), 
                    Convert.ToByte(2), 
                    Convert.ToByte(2), 
                    Convert.ToByte(2), 
                    Convert.ToByte(2),
                    Convert.ToByte(2), 
                    Convert.ToByte(3),  
                    Convert.ToByte(3), 
                    Convert.ToByte(3), 
                    Convert.ToByte(3),
                    Convert.ToByte(4),
                    Convert.ToByte(5),
                    Convert.ToByte(5),
                    Convert.ToByte(5),
                    Convert.ToByte(5),
                    Convert.ToByte(5),
                    Convert.ToByte(5),
                    Convert.ToByte(0),
                    Convert.ToByte(0)
            };
            // Convert.ToByte throws OverflowException for an address above 255.
            SNMPBufferToTransmit[0] = Convert.ToByte(udDeviceCheckAdd.Value);
            // Assigning an array copies the reference, so PacketBufferToTransmit sees every later
            // write to SNMPBufferToTransmit, including the key, address and port bytes later
            // copied into PacketBuffer for the CRC.
            PacketBufferToTransmit = SNMPBufferToTransmit;

            // The CRC covers bytes 0 to 29. The two CRC bytes follow at 30 and 31, giving the 32
            // bytes written.
            CRCPacketLength = 30;

            // A key of 4 to 8 characters is copied, and any unused places up to 8 are padded with
            // '#'. For example, "abcd" becomes "abcd####". The boxes take at most 8 characters,
            // and a shorter key than 4 was put back to its default above.
            if (tbReadOnlyKey.Text.Length == 4)
            {
                // x is a class field rather than a local, so these loops share it with every other
                // method here that counts with it.
                for (x = 0; x < 4; x++)
                {
                    SNMPReadOnlyKey[x] = Convert.ToChar(tbReadOnlyKey.Text.Substring(x, 1));
                }
                for (x = 4; x < 8; x++) SNMPReadOnlyKey[x] = Convert.ToChar("#");
            }
            if (tbReadOnlyKey.Text.Length == 5)
            {
                for (x = 0; x < 5; x++)
                {
                    SNMPReadOnlyKey[x] = Convert.ToChar(tbReadOnlyKey.Text.Substring(x, 1));
                }
                for (x = 5; x < 8; x++) SNMPReadOnlyKey[x] = Convert.ToChar("#");
            }
            if (tbReadOnlyKey.Text.Length == 6)
            {
                for (x = 0; x < 6; x++)
                {
                    SNMPReadOnlyKey[x] = Convert.ToChar(tbReadOnlyKey.Text.Substring(x, 1));
                }
                for (x = 6; x < 8; x++) SNMPReadOnlyKey[x] = Convert.ToChar("#");
            }
            if (tbReadOnlyKey.Text.Length == 7)
            {
                for (x = 0; x < 7; x++)
                {
                    SNMPReadOnlyKey[x] = Convert.ToChar(tbReadOnlyKey.Text.Substring(x, 1));
                }
                for (x = 7; x < 8; x++) SNMPReadOnlyKey[x] = Convert.ToChar("#");
            }
            if (tbReadOnlyKey.Text.Length == 8)
            {
                for (x = 0; x < 8; x++)
                {
                    SNMPReadOnlyKey[x] = Convert.ToChar(tbReadOnlyKey.Text.Substring(x, 1));
                }
                for (x = 8; x < 8; x++) SNMPReadOnlyKey[x] = Convert.ToChar("#");
            }

            if (tbReadWriteKey.Text.Length == 4)
            {
                for (x = 0; x < 4; x++)
                {
                    SNMPReadWriteKey[x] = Convert.ToChar(tbReadWriteKey.Text.Substring(x, 1));
                }
                for (x = 4; x < 8; x++) SNMPReadWriteKey[x] = Convert.ToChar("#");
            }
            if (tbReadWriteKey.Text.Length == 5)
            {
                for (x = 0; x < 5; x++)
                {
                    SNMPReadWriteKey[x] = Convert.ToChar(tbReadWriteKey.Text.Substring(x, 1));
                }
                for (x = 5; x < 8; x++) SNMPReadWriteKey[x] = Convert.ToChar("#");
            }
            if (tbReadWriteKey.Text.Length == 6)
            {
                for (x = 0; x < 6; x++)
                {
                    SNMPReadWriteKey[x] = Convert.ToChar(tbReadWriteKey.Text.Substring(x, 1));
                }
                for (x = 6; x < 8; x++) SNMPReadWriteKey[x] = Convert.ToChar("#");
            }
            if (tbReadWriteKey.Text.Length == 7)
            {
                for (x = 0; x < 7; x++)
                {
                    SNMPReadWriteKey[x] = Convert.ToChar(tbReadWriteKey.Text.Substring(x, 1));
                }
                for (x = 7; x < 8; x++) SNMPReadWriteKey[x] = Convert.ToChar("#");
            }
            if (tbReadWriteKey.Text.Length == 8)
            {
                for (x = 0; x < 8; x++)
                {
                    SNMPReadWriteKey[x] = Convert.ToChar(tbReadWriteKey.Text.Substring(x, 1));
                }
                for (x = 8; x < 8; x++) SNMPReadWriteKey[x] = Convert.ToChar("#");
            }

            // Both key arrays are copied whole, eight bytes each, so a key that matched no length
            // branch above goes out as whatever the array held before.
            for (x = 0; x < 8; x++)
            {
                // For example, the read-only key "abcd####" fills bytes 3 to 10 with the character
                // codes 97, 98, 99, 100, 35, 35, 35, 35.
                SNMPBufferToTransmit[x + 3] = Convert.ToByte(SNMPReadOnlyKey[x]);
            }
            for (x = 0; x < 8; x++)
            {
                SNMPBufferToTransmit[x + 11] = Convert.ToByte(SNMPReadWriteKey[x]);
            }
          


            // Each up-down value becomes one byte, with the first box at byte 19 and the others
            // following in order.
            SNMPBufferToTransmit[19] = Convert.ToByte(udSNMPNMSIPAdd1.Value);
            SNMPBufferToTransmit[20] = Convert.ToByte(udSNMPNMSIPAdd2.Value);
            SNMPBufferToTransmit[21] = Convert.ToByte(udSNMPNMSIPAdd3.Value);
            SNMPBufferToTransmit[22] = Convert.ToByte(udSNMPNMSIPAdd4.Value);

            if (cbSNMPEnableTraps.Checked) { SNMPBufferToTransmit[23] = Convert.ToByte(1); }
            else { SNMPBufferToTransmit[23] = Convert.ToByte(0); }

            // On a little-endian machine BitConverter puts the low byte first, so taking index 1
            // and then 0 writes the port big-endian: port 1000 (0x03E8) gives byte 24 = 3 and byte
            // 25 = 232.
            BytesToWrder = BitConverter.GetBytes(Convert.ToInt16(udSNMPPort.Value));
            SNMPBufferToTransmit[24] = BytesToWrder[1];
            SNMPBufferToTransmit[25] = BytesToWrder[0];

            for (x = 26; x < 30;x++ )
                SNMPBufferToTransmit[x] = Convert.ToByte(0);

            // ComputeCRC takes no arguments, so the frame and CRCPacketLength are set in shared
            // fields before it runs. This overwrites whatever reply the decoders last read from
            // PacketBuffer.
            for (x = 0; x <= CRCPacketLength - 1; x++)
            {
                PacketBuffer[x] = PacketBufferToTransmit[x];
            }
            ComputeCRC();
            // CRCLow goes first at offset 30 and CRCHigh follows at 31.
            SNMPBufferToTransmit[CRCPacketLength] = CRCLow;
            SNMPBufferToTransmit[CRCPacketLength + 1] = CRCHigh;

            //Write to log textbox 
            TBx_TxdToChar.Text = "";
            // Each byte is logged in decimal inside brackets, for example "[1][99][105]...",
            // including the two CRC bytes.
            for (x= 0; x <= CRCPacketLength + 1; x++)
            { TBx_TxdToChar.Text = TBx_TxdToChar.Text + "[" + SNMPBufferToTransmit[x] + "]"; }

            SaveLogTX();
            //Transmit Buffer
            serialPort1.Write(SNMPBufferToTransmit, 0, CRCPacketLength + 2);

            //Launch Listening Procedure
            TimeoutCounter = 7;
            // The reply state is reset after the write: Int_Timer1Counter as timer1 starts, and
            // the received text and Int_RcdDataPointer so the reply is gathered from its first
            // byte. BtPressedSetSNMP then marks the Set as the request awaiting that reply.
            timer1.Enabled = true; Int_Timer1Counter = 0;
            TBx_RcdToChar.Text = "";
            Int_RcdDataPointer = 0;
            BtPressedSetSNMP = true;
        }
        // After GlobalErrorCode runs on 02003, the notice boxes are filled from ErrorSuccessCode,
        // ErrorSuccessType and ErrorSuccessDescription.
        if (!serialPort1.IsOpen)
        {
            ErrorSuccessCode = "02003";
            GlobalErrorCode();
            tbNoticeCode.Text = ErrorSuccessCode;
            tbNoticeType.Text = ErrorSuccessType;
            tbNoticeDescription.Text = ErrorSuccessDescription;
        }
    }
    /// <summary>
    /// Sends a 5-byte SNMP read request made of the device address, two fixed bytes and the CRC of
    /// those three, low byte first. Both key boxes are emptied before sending and show "NoComms" if
    /// the port is closed. BtPressedGetSNMP marks the Get as the request awaiting a reply.
    /// </summary>
    private void btSNMPGet_Click(object sender, System.EventArgs e)
    {
        DisableAllButtons();
        ErrorSuccessCode = "03005";
        GlobalErrorCode();
        tbReadOnlyKey.Text = "";
        tbReadWriteKey.Text = "";

        if (serialPort1.IsOpen)
        {
            byte[] PacketBufferToTransmit;

            byte[] SNMPBufferToTransmit = new Byte[] {
                    Convert.ToByte(0),
                    Convert.ToByte(99), 
                    Convert.ToByte(106),
                    Convert.ToByte(0),
                    Convert.ToByte(0) };
            SNMPBufferToTransmit[0] = Convert.ToByte(udDeviceCheckAdd.Value);
            PacketBufferToTransmit = SNMPBufferToTransmit;
        
            // With CRCPacketLength at 3, only bytes 0 to 2 go to PacketBuffer, and the CRC lands
            // at offsets 3 and 4, giving the 5 bytes written.
            CRCPacketLength = 3;

            for (x = 0; x <= CRCPacketLength - 1; x++)
            {
                PacketBuffer[x] = PacketBufferToTransmit[x];
            }
            ComputeCRC();
            SNMPBufferToTransmit[CRCPacketLength] = CRCLow;
            SNMPBufferToTransmit[CRCPacketLength + 1] = CRCHigh;

            //Write to log textbox 
            TBx_TxdToChar.Text = "";
            for (x = 0; x <= CRCPacketLength + 1; x++)
            { TBx_TxdToChar.Text = TBx_TxdToChar.Text + "[" + SNMPBufferToTransmit[x] + "]"; }

            SaveLogTX();
            //Transmit Buffer
            serialPort1.Write(SNMPBufferToTransmit, 0, CRCPacketLength + 2);

            //Launch Listening Procedure
            TimeoutCounter = 7;
            timer1.Enabled = true; Int_Timer1Counter = 0;
            TBx_RcdToChar.Text = "";
            Int_RcdDataPointer = 0;
            BtPressedGetSNMP = true;
        }
        if (!serialPort1.IsOpen)
        {
            tbReadOnlyKey.Text = "NoComms";
            tbReadWriteKey.Text = "NoComms";
            ErrorSuccessCode = "02003";
            GlobalErrorCode();
            tbNoticeCode.Text = ErrorSuccessCode;
            tbNoticeType.Text = ErrorSuccessType;
            tbNoticeDescription.Text = ErrorSuccessDescription;
        }


    }

    /// <summary>
    /// Drops any key that char.IsPunctuation accepts, such as '#', '.', '-' or '_'. It also drops
    /// `, ~, +, = and space, which that test does not count as punctuation. Other symbols such as
    /// $, ^, |, &lt; and &gt; still get through. Blocking '#' means a typed key can't contain the
    /// padding character that the Set handler adds.
    /// </summary>
    private void tbReadOnlyKey_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) 
    {
        if ((char.IsPunctuation(e.KeyChar)) || (e.KeyChar =='`') || (e.KeyChar == '~') ||(e.KeyChar == '+') || (e.KeyChar == '=') || (e.KeyChar == ' '))
            e.Handled = true;
    }
    /// <summary>
    /// Applies the same filter as the read-only key box. Control keys such as Backspace are not
    /// punctuation, so editing still works.
    /// </summary>
    private void tbReadWriteKey_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
        if ((char.IsPunctuation(e.KeyChar)) || (e.KeyChar == '`') || (e.KeyChar == '~') ||(e.KeyChar == '+') || (e.KeyChar == '=') || (e.KeyChar == ' '))
            e.Handled = true;
    }

    private void tbReadOnlyKey_TextChanged(object sender, System.EventArgs e)
    {
    }

    private void tbReadWriteKey_TextChanged(object sender, System.EventArgs e)
    {

    }
    
    }
}
