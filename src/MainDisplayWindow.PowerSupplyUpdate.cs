/*
 * Drives the power-supply monitor buttons for a single poll, continuous polling, stopping, and a
 * start request sent while polling runs. Each handler uses the serial port when all four udPSMonIP
 * boxes read zero, and Modbus TCP otherwise. Serial polling runs through MonitorUpdateControl from
 * TransferStepCount 1, and TCP polling through tmPSModbusTCPMonitor from PSModbusTCPMonitorStep.
 * The start request acts only while lbComms shows the text set by continuous polling, and stopping
 * clears the flags and timers of both transports.
 */
using System;
using System.Windows.Forms;

namespace DIIOToolbox
{
    public partial class MainDisplayWindow : Form
    {
        /// <summary>
        /// Setting PSPollSingleUpdate to true, and MBTCPPSMonContUpdate to false on TCP, marks this
        /// as one poll rather than a repeating one.
        /// </summary>
        void btUpdateOnce_Click(object sender, EventArgs e)
        {
            bool SerComms = false;
            bool TCPComms = false;
            PSPollSingleUpdate = true;
            DisableAllButtons();

            if ((udPSMonIPAdd1.Value == 0) && (udPSMonIPAdd2.Value == 0) && (udPSMonIPAdd3.Value == 0) && (udPSMonIPAdd4.Value == 0))
                SerComms = true;
            else
                TCPComms = true;

            if (SerComms == true)
            {
                if (serialPort1.IsOpen == true)
                {
                    // ErrorsBefore keeps the FailedPolls count as it stood before this poll
                    // starts.
                    ErrorsBefore = FailedPolls;
                    ErrorSuccessCode = "03006";
                    GlobalErrorCode();
                    TransferStepCount = 1;
                    MonitorUpdateControl();
                }

                // IsOpen is read again instead of using else, so an open port skips this block.
                // The buttons are re-enabled here because no poll was started.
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
            if (TCPComms == true)
            {
                ErrorSuccessCode = "03006";
                GlobalErrorCode();
                // Clearing the ping flag and setting step 1 restarts the TCP sequence from its
                // first step before its timer is enabled.
                MBTCPPSMonContUpdate = false;
                MBTCPPSMonProcessingPing = false;
                PSModbusTCPMonitorStep = 1;
                tmPSModbusTCPMonitor.Enabled = true;

            }
        }

        void btContUpdate_Click(object sender, EventArgs e)
        {
            bool SerComms = false;
            bool TCPComms = false;
            PSPollSingleUpdate = false;
            DisableAllButtons();
            // The BCT and output buttons are re-enabled after DisableAllButtons so they can be
            // used while polling repeats.
            btBCTEnable.Enabled = true;
            btBCTDisable.Enabled = true;
            btEnableOutput1.Enabled = true;
            btDisableOutput1.Enabled = true;
            btEnableOutput2.Enabled = true;
            btDisableOutput2.Enabled = true;

            if ((udPSMonIPAdd1.Value == 0) && (udPSMonIPAdd2.Value == 0) && (udPSMonIPAdd3.Value == 0) && (udPSMonIPAdd4.Value == 0))
                SerComms = true;
            else
                TCPComms = true;

            if (SerComms == true)
            {
                if (serialPort1.IsOpen == true)
                {
                    // btBCTStart_Click checks for this exact text before it does anything.
                    lbComms.Text = "Updating ...";
                    timer2.Enabled = true;
                    ContinuousUpdate = true;
                    btBCTDisable.Enabled = true;
                    btBCTEnable.Enabled = true;
                    btBCTStart.Enabled = true;
                    btBCTStop.Enabled = true;
                    ErrorSuccessCode = "03006";
                    GlobalErrorCode();
                    lbComms.Visible = true;
                    TransferStepCount = 1;
                    MonitorUpdateControl();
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
            if (TCPComms == true)
            {
                lbComms.Text = "Updating ...";
                timer2.Enabled = true;
                ErrorSuccessCode = "03006";
                GlobalErrorCode();
                // Unlike the single update, MBTCPPSMonContUpdate is true here, which marks the TCP
                // sequence as repeating.
                MBTCPPSMonContUpdate = true;
                MBTCPPSMonProcessingPing = false;
                PSModbusTCPMonitorStep = 1;
                tmPSModbusTCPMonitor.Enabled = true;
            }
        }

        void btStopUpdate_Click(object sender, EventArgs e)
        {
            timer2.Enabled = false;
            ContinuousUpdate = false;
            MBTCPPSMonContUpdate = false;
            tmPSModbusTCPMonitor.Enabled = false;
            tmPSMonDigiButtonDisable.Enabled = false;
            lbComms.Visible = false;
            EnableAllButtons();
            // The BCT and output buttons are turned off again after EnableAllButtons. This
            // reverses their enabling by btContUpdate_Click.
            btBCTDisable.Enabled = false;
            btBCTEnable.Enabled = false;
            btBCTStart.Enabled = false;
            btBCTStop.Enabled = false;
            btEnableOutput1.Enabled = false;
            btEnableOutput2.Enabled = false;
            btDisableOutput1.Enabled = false;
            btDisableOutput2.Enabled = false;
            ErrorSuccessCode = "03013";
            GlobalErrorCode();
        }

        private void btBCTStart_Click(object sender, EventArgs e)
        {
            // With any other lbComms text, the click does nothing.
            if (lbComms.Text == "Updating ...")
            {
                btBCTDisable.Enabled = false;
                btBCTEnable.Enabled = false;
                btBCTStart.Enabled = false;
                btBCTStop.Enabled = false;
                btEnableOutput1.Enabled = false;
                btDisableOutput1.Enabled = false;
                btEnableOutput2.Enabled = false;
                btDisableOutput2.Enabled = false;
                StartStopButtonDisable = true;
                tmPSMonDigiButtonDisable.Enabled = true;

                bool SerComms = false;
                bool TCPComms = false;

                if ((udPSMonIPAdd1.Value == 0) && (udPSMonIPAdd2.Value == 0) && (udPSMonIPAdd3.Value == 0) && (udPSMonIPAdd4.Value == 0))
                    SerComms = true;
                else
                    TCPComms = true;

                if (SerComms == true)
                {
                    // On serial nothing is sent here; the request is only recorded in
                    // ButtonBCTStart.
                    ButtonBCTStart = true;
                }

                if (TCPComms == true)
                {
                    // On TCP the monitor sequence moves to step 100 with the ping flag cleared,
                    // and its timer is enabled.
                    PSModbusTCPMonitorStep = 100;
                    MBTCPPSMonProcessingPing = false;
                    tmPSModbusTCPMonitor.Enabled = true;
                }


            }
        }

    }
}
