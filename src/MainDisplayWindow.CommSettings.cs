using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace DIIOToolbox
{
    public partial class MainDisplayWindow : Form
    {
        private void btListCommPorts_Click(object sender, EventArgs e)
        {
            // 03001 builds its text from the ports present now and gives the buttons back.
            ErrorSuccessCode = "03001";
            GlobalErrorCode();
        }

        /// <summary>
        /// Opens port "COM" + the Port number with the settings shown in the Comm. Settings group.
        /// The parity list is in the order of the Parity enum, None to Space.
        /// </summary>
        private void btOpenCommPort_Click(object sender, EventArgs e)
        {
            try
            {
                serialPort1.PortName = "COM" + udComPort.Value;
                serialPort1.BaudRate = Convert.ToInt32(cbCommSetBaud.Text);
                serialPort1.DataBits = Convert.ToInt32(cbCommSetDBits.Text);
                serialPort1.StopBits = (StopBits)Convert.ToInt32(cbCommSetSBits.Text);
                serialPort1.Parity = (Parity)cbCommSetParity.SelectedIndex;
                serialPort1.Open();
                ErrorSuccessCode = "01001";
            }
            catch (Exception)
            {
                ErrorSuccessCode = "02001";
            }
            GlobalErrorCode();
        }

        private void btCloseCommPort_Click(object sender, EventArgs e)
        {
            try
            {
                serialPort1.Close();
                ErrorSuccessCode = "01002";
            }
            catch (Exception)
            {
                ErrorSuccessCode = "02002";
            }
            GlobalErrorCode();
        }

        private void cbCommSetBaud_SelectedIndexChanged(object sender, EventArgs e)
        {
            serialPort1.BaudRate = Convert.ToInt32(cbCommSetBaud.Text);
            ErrorSuccessCode = "03002";
            GlobalErrorCode();
        }

        private void cbCommSetParity_SelectedIndexChanged(object sender, EventArgs e)
        {
            serialPort1.Parity = (Parity)cbCommSetParity.SelectedIndex;
        }

        /// <summary>
        /// Asks the device at udDeviceCheckAdd for its identity with subcommand 0x02. The reply is
        /// read by TimerBtPressedGetSpecs.
        /// </summary>
        private void btCheckConnection_Click(object sender, EventArgs e)
        {
            SendConfigCommand(new byte[] { Convert.ToByte(udDeviceCheckAdd.Value), 0x63, 0x02 });
            if (serialPort1.IsOpen == true)
            {
                BtPressedGetSpecs = true;
            }
        }

        /// <summary>
        /// Shows the part number and description that DeviceRegister.ini lists for the code shown.
        /// </summary>
        private void tbDeviceCode_TextChanged(object sender, EventArgs e)
        {
            DeviceCode = tbDeviceCode.Text;
            GlobalDeviceType();
            tbDevicePartNo.Text = DevicePartNo;
            tbDeviceDescription.Text = DeviceDescription;
        }

        /// <summary>
        /// Sends the new address, baud rate index, data bits, stop bits and parity index with
        /// subcommand 0x01. The reply is read by TimerBtPressedSendNewComm.
        /// </summary>
        private void btSendNewComm_Click(object sender, EventArgs e)
        {
            SendConfigCommand(new byte[] {
                Convert.ToByte(udDeviceCheckAdd.Value), 0x63, 0x01,
                Convert.ToByte(udNewCommSetAdd.Value),
                Convert.ToByte(cbNewCommSetBaud.SelectedIndex),
                Convert.ToByte(cbNewCommSetDBits.Text),
                Convert.ToByte(cbNewCommSetSBits.Text),
                Convert.ToByte(cbNewCommParity.SelectedIndex) });
            if (serialPort1.IsOpen == true)
            {
                BtPressedSendNewComm = true;
            }
        }

        /// <summary>
        /// Sends the IP address, gateway and subnet mask with subcommand 0x19. The reply is read by
        /// TimerBtSendIP.
        /// </summary>
        private void btSendNewIP_Click(object sender, EventArgs e)
        {
            SendConfigCommand(new byte[] {
                Convert.ToByte(udDeviceCheckAdd.Value), 0x63, 0x19,
                Convert.ToByte(udIPAdd1.Value), Convert.ToByte(udIPAdd2.Value), Convert.ToByte(udIPAdd3.Value), Convert.ToByte(udIPAdd4.Value),
                Convert.ToByte(udGWAdd1.Value), Convert.ToByte(udGWAdd2.Value), Convert.ToByte(udGWAdd3.Value), Convert.ToByte(udGWAdd4.Value),
                Convert.ToByte(udSMAdd1.Value), Convert.ToByte(udSMAdd2.Value), Convert.ToByte(udSMAdd3.Value), Convert.ToByte(udSMAdd4.Value) });
            if (serialPort1.IsOpen == true)
            {
                BtPressedSendIP = true;
            }
        }

        /// <summary>
        /// Sends one configuration frame as btGetCurrentIP_Click does: the CRC appended low byte
        /// first, the bytes shown and logged, and timer1 armed for the reply. With the port closed
        /// it raises 02003 instead; the caller sets its own request flag.
        /// </summary>
        private void SendConfigCommand(byte[] Frame)
        {
            DisableAllButtons();
            ErrorSuccessCode = "03005";
            GlobalErrorCode();

            if (serialPort1.IsOpen == true)
            {
                Byte[] TxDBuffer = new Byte[Frame.Length + 2];
                CRCPacketLength = Frame.Length;
                for (x = 0; x <= (CRCPacketLength - 1); x++)
                {
                    TxDBuffer[x] = Frame[x];
                    PacketBuffer[x] = TxDBuffer[x];
                }
                ComputeCRC();
                TxDBuffer[CRCPacketLength + 0] = CRCLow;
                TxDBuffer[CRCPacketLength + 1] = CRCHigh;
                TBx_TxdToChar.Text = "";

                for (x = 0; x <= (CRCPacketLength + 1); x++)
                    TBx_TxdToChar.Text = TBx_TxdToChar.Text + "[" + TxDBuffer[x] + "]";

                SaveLogTX();
                serialPort1.Write(TxDBuffer, 0, CRCPacketLength + 2);
                EnableTimer();
            }
            else
            {
                ErrorSuccessCode = "02003";
                GlobalErrorCode();
            }
        }
    }
}
