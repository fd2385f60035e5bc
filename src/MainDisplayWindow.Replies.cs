using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace DIIOToolbox
{
    public partial class MainDisplayWindow : Form
    {
        /// <summary>
        /// Checks a configuration reply the way the handlers in MainDisplayWindow.LoadAndReplies.cs
        /// do: a reply of Length bytes echoing Command at index 3 gives SuccessCode when its CRC
        /// matches and 02006 when not; any other reply gives FailCode. The covered bytes end up in
        /// PacketBuffer.
        /// </summary>
        private string CheckConfigReply(int Length, int Command, string SuccessCode, string FailCode)
        {
            if ((Int_RcdDataPointer != Length) || (ReceivedDataArray[3] != Command))
            {
                return FailCode;
            }
            return ReplyCrcMatches() ? SuccessCode : "02006";
        }

        /// <summary>
        /// Copies the received bytes before the CRC to PacketBuffer and compares their CRC with the
        /// last two bytes received, low then high.
        /// </summary>
        private bool ReplyCrcMatches()
        {
            for (x = 1; x <= Int_RcdDataPointer - 2; x++)
            {
                PacketBuffer[x - 1] = ReceivedDataArray[x];
            }
            CRCPacketLength = (Int_RcdDataPointer - 2);
            ComputeCRC();
            return (CRCLow == ReceivedDataArray[Int_RcdDataPointer - 1])
                && (CRCHigh == ReceivedDataArray[Int_RcdDataPointer]);
        }

        // Acknowledgement of a new Modbus to HTTP scaling factor.
        public void TimerBtPressedSetHTTPScaling()
        {
            ErrorSuccessCode = CheckConfigReply(5, 0x67, "01028", "02004");
            GlobalErrorCode();
            BtPressedSetHTTPScaling = false;
        }

        /// <summary>
        /// Byte 4 of the reply is the scaling index in the order btSetHTTPScaling_Click sends it:
        /// 0 to 3 for 1, 10, 100 and 1000.
        /// </summary>
        public void TimerBtPressedGetHTTPScaling()
        {
            ErrorSuccessCode = CheckConfigReply(6, 0x68, "01029", "02004");
            if (ErrorSuccessCode == "01029")
            {
                HTTPScaling = Convert.ToInt32(Math.Pow(10, ReceivedDataArray[4]));
                cbHTTPScaling.Text = Convert.ToString(HTTPScaling);
            }
            GlobalErrorCode();
            BtPressedGetHTTPScaling = false;
        }

        // Acknowledgement of new SNMP settings.
        public void TimerBtPressedSetSNMP()
        {
            ErrorSuccessCode = CheckConfigReply(5, 105, "01031", "02029");
            GlobalErrorCode();
            BtPressedSetSNMP = false;
        }

        /// <summary>
        /// The reply is laid out as btSNMPSet_Click's frame, one place later because
        /// ReceivedDataArray is 1-based: the keys at 4..11 and 12..19 padded with '#', the NMS IP
        /// at 20..23, the trap flag at 24 and the port at 25 (high) and 26 (low).
        /// </summary>
        public void TimerBtPressedGetSNMP()
        {
            ErrorSuccessCode = CheckConfigReply(32, 106, "01032", "02030");
            if (ErrorSuccessCode == "01032")
            {
                StringBuilder ReadOnlyKey = new StringBuilder();
                StringBuilder ReadWriteKey = new StringBuilder();
                for (x = 0; x < 8; x++)
                {
                    ReadOnlyKey.Append(Convert.ToChar(ReceivedDataArray[x + 4]));
                    ReadWriteKey.Append(Convert.ToChar(ReceivedDataArray[x + 12]));
                }
                tbReadOnlyKey.Text = ReadOnlyKey.ToString().TrimEnd('#');
                tbReadWriteKey.Text = ReadWriteKey.ToString().TrimEnd('#');
                udSNMPNMSIPAdd1.Value = ReceivedDataArray[20];
                udSNMPNMSIPAdd2.Value = ReceivedDataArray[21];
                udSNMPNMSIPAdd3.Value = ReceivedDataArray[22];
                udSNMPNMSIPAdd4.Value = ReceivedDataArray[23];
                cbSNMPEnableTraps.Checked = (ReceivedDataArray[24] == 1);
                udSNMPPort.Value = ReceivedDataArray[25] * 256 + ReceivedDataArray[26];
            }
            GlobalErrorCode();
            BtPressedGetSNMP = false;
        }

        private void btAdmin_Click(object sender, EventArgs e)
        {
            SetAdminLayout(true);
        }

        private void btUser_Click(object sender, EventArgs e)
        {
            SetAdminLayout(false);
        }

        /// <summary>
        /// Puts the form in the layout that MainWindow_Load sets for admin or user mode. The Admin
        /// and User buttons stay shown, as in admin mode, so that one can switch back.
        /// </summary>
        private void SetAdminLayout(bool Admin)
        {
            AdminMode = Admin;
            btAdmin.Visible = true;
            btUser.Visible = true;
            gbSetDevice.Visible = Admin;
            gbHTTPScaling.Visible = Admin;
            ClientSize = new Size(900, Admin ? 768 : 695);
            lbCommsProvider.Visible = !Admin;
            lbPowerSuppProvider.Visible = !Admin;
            pbDoZeener.Visible = !Admin;
            pbInnovative.Visible = !Admin;
        }

        /// <summary>
        /// Checks an I2C card reply as TimerBtPressedSetI2CAdd does: SuccessCode when its CRC
        /// matches, 02010 when not, and 02011 when too little came back to hold a CRC.
        /// </summary>
        private void CheckI2CReply(string SuccessCode)
        {
            if (Int_RcdDataPointer > 2)
            {
                ErrorSuccessCode = ReplyCrcMatches() ? SuccessCode : "02010";
            }
            else
            {
                ErrorSuccessCode = "02011";
            }
            GlobalErrorCode();
        }

        public void TimerBtPressedPollI2CCardFP()
        {
            BtPressedPollI2CCard = false;
            CheckI2CReply("01016");
        }

        public void TimerBtPressedWriteFingerprint()
        {
            BtPressedWriteFingerprint = false;
            CheckI2CReply("01008");
        }

        public void TimerBtPressedPollI2CCardWdg()
        {
            BtPressedPollI2CCardWdg = false;
            CheckI2CReply("01014");
        }

        public void TimerBtSetI2CAddMon()
        {
            BtPressedSetI2CAddMon = false;
            CheckI2CReply("01010");
        }

        public void TimerBtI2CSinglePoll()
        {
            BtPressedI2CSinglePoll = false;
            CheckI2CReply("01014");
        }
    }
}
