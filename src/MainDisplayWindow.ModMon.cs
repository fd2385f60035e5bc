using System;
using System.Windows.Forms;

namespace DIIOToolbox
{
    public partial class MainDisplayWindow : Form
    {
        /// <summary>
        /// Each set button shows its set once it becomes checked. PopulateModMonTable finds the
        /// set through SetCurrentModMonTableIndex, so the button that unchecks does nothing.
        /// </summary>
        private void ShowCheckedModMonSet(object sender)
        {
            // The cast throws if a handler is wired to a control that is not a RadioButton.
            if (((RadioButton)sender).Checked)
            {
                PopulateModMonTable();
            }
        }

        /// <summary>
        /// All 28 handlers share one body. The set shown depends on which button is checked, not on
        /// which handler ran.
        /// </summary>
        private void rbModMonDisplay01_CheckedChanged(object sender, EventArgs e) { ShowCheckedModMonSet(sender); }
        private void rbModMonDisplay02_CheckedChanged(object sender, EventArgs e) { ShowCheckedModMonSet(sender); }
        private void rbModMonDisplay03_CheckedChanged(object sender, EventArgs e) { ShowCheckedModMonSet(sender); }
        private void rbModMonDisplay04_CheckedChanged(object sender, EventArgs e) { ShowCheckedModMonSet(sender); }
        private void rbModMonDisplay05_CheckedChanged(object sender, EventArgs e) { ShowCheckedModMonSet(sender); }
        private void rbModMonDisplay06_CheckedChanged(object sender, EventArgs e) { ShowCheckedModMonSet(sender); }
        private void rbModMonDisplay07_CheckedChanged(object sender, EventArgs e) { ShowCheckedModMonSet(sender); }
        private void rbModMonDisplay08_CheckedChanged(object sender, EventArgs e) { ShowCheckedModMonSet(sender); }
        private void rbModMonDisplay09_CheckedChanged(object sender, EventArgs e) { ShowCheckedModMonSet(sender); }
        private void rbModMonDisplay10_CheckedChanged(object sender, EventArgs e) { ShowCheckedModMonSet(sender); }
        private void rbModMonDisplay11_CheckedChanged(object sender, EventArgs e) { ShowCheckedModMonSet(sender); }
        private void rbModMonDisplay12_CheckedChanged(object sender, EventArgs e) { ShowCheckedModMonSet(sender); }
        private void rbModMonDisplay13_CheckedChanged(object sender, EventArgs e) { ShowCheckedModMonSet(sender); }
        private void rbModMonDisplay14_CheckedChanged(object sender, EventArgs e) { ShowCheckedModMonSet(sender); }
        private void rbModMonDisplay15_CheckedChanged(object sender, EventArgs e) { ShowCheckedModMonSet(sender); }
        private void rbModMonDisplay16_CheckedChanged(object sender, EventArgs e) { ShowCheckedModMonSet(sender); }
        private void rbModMonDisplay17_CheckedChanged(object sender, EventArgs e) { ShowCheckedModMonSet(sender); }
        private void rbModMonDisplay18_CheckedChanged(object sender, EventArgs e) { ShowCheckedModMonSet(sender); }
        private void rbModMonDisplay19_CheckedChanged(object sender, EventArgs e) { ShowCheckedModMonSet(sender); }
        private void rbModMonDisplay20_CheckedChanged(object sender, EventArgs e) { ShowCheckedModMonSet(sender); }
        private void rbModMonDisplay21_CheckedChanged(object sender, EventArgs e) { ShowCheckedModMonSet(sender); }
        private void rbModMonDisplay22_CheckedChanged(object sender, EventArgs e) { ShowCheckedModMonSet(sender); }
        private void rbModMonDisplay23_CheckedChanged(object sender, EventArgs e) { ShowCheckedModMonSet(sender); }
        private void rbModMonDisplay24_CheckedChanged(object sender, EventArgs e) { ShowCheckedModMonSet(sender); }
        private void rbModMonDisplay25_CheckedChanged(object sender, EventArgs e) { ShowCheckedModMonSet(sender); }
        private void rbModMonDisplay26_CheckedChanged(object sender, EventArgs e) { ShowCheckedModMonSet(sender); }
        private void rbModMonDisplay27_CheckedChanged(object sender, EventArgs e) { ShowCheckedModMonSet(sender); }
        private void rbModMonDisplay28_CheckedChanged(object sender, EventArgs e) { ShowCheckedModMonSet(sender); }

        // One click checks one button and unchecks the other, so only the checked one speaks.
        private void rbModMonSigned_CheckedChanged(object sender, EventArgs e)
        {
            if (rbModMonSigned.Checked)
            {
                ErrorSuccessCode = "03011";
                GlobalErrorCode();
            }
        }

        private void rbModMonUnSigned_CheckedChanged(object sender, EventArgs e)
        {
            if (rbModMonUnSigned.Checked)
            {
                ErrorSuccessCode = "03012";
                GlobalErrorCode();
            }
        }

        // The Value column starts as "N0"; the box picks how many decimal places it shows.
        private void udModMonValDecimals_ValueChanged(object sender, EventArgs e)
        {
            // With the box at 3 the format becomes "N3", so 1234.5678 shows as 1,234.568, with
            // group and decimal separators taken from the current culture.
            dgModbusMonitorValue.DefaultCellStyle.Format = "N" + Convert.ToString(udModMonValDecimals.Value);
        }

        // Both poll timers tick at half the poll period, as btModMonStart_Click sets them.
        private void btModMonTBP_ValueChanged(object sender, EventArgs e)
        {
            // Integer halving of the period: 1000 gives 500 and 1001 also gives 500. A value of 1
            // or less gives an interval under 1, which Timer.Interval rejects with an exception. A
            // value above 32767 overflows Convert.ToInt16.
            tmModbusMonitor.Interval = (Convert.ToInt16(cbModMonTBP.Value) / 2);
            // Kept equal to the line above. If that line throws, this one is never reached and the
            // two timers differ.
            tmModbusTCPMonitor.Interval = (Convert.ToInt16(cbModMonTBP.Value) / 2);
        }

        // The two title boxes, one on each Modbus page, always hold the same title.
        private void tbModMonMainTitle1_TextChanged(object sender, EventArgs e)
        {
            // Setting Text to the text a box already holds raises no TextChanged, so the two
            // handlers stop after one round instead of looping.
            tbModMonMainTitle2.Text = tbModMonMainTitle1.Text;
        }

        private void tbModMonMainTitle2_TextChanged(object sender, EventArgs e)
        {
            tbModMonMainTitle1.Text = tbModMonMainTitle2.Text;
        }
    }
}
