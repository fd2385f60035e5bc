/*
 * Form handlers that put back a default key when a key box is left holding fewer than four
 * characters, then show a notice from shared fields; a timer handler also stops its timer.
 */
using System;
using System.Windows.Forms;

namespace DIIOToolbox
{
	public partial class MainDisplayWindow : Form
	{

		private void tbReadOnlyKey_Leave(object sender, System.EventArgs e)
		{

			if (tbReadOnlyKey.Text.Length < 4)
			{

				tbReadOnlyKey.Text = "public";
				// The code is set before GlobalErrorCode runs, and the notice boxes are read from
				// the shared fields only after it returns.
				ErrorSuccessCode = "02027";
				GlobalErrorCode();
				tbNoticeCode.Text = ErrorSuccessCode;
				tbNoticeType.Text = ErrorSuccessType;
				tbNoticeDescription.Text = ErrorSuccessDescription;

			}

		}

		private void tbReadWriteKey_Leave(object sender, System.EventArgs e)
		{
			
			if (tbReadWriteKey.Text.Length < 4)
			{

				tbReadWriteKey.Text = "private";
				ErrorSuccessCode = "02028";
				GlobalErrorCode();
				tbNoticeCode.Text = ErrorSuccessCode;
				tbNoticeType.Text = ErrorSuccessType;
				tbNoticeDescription.Text = ErrorSuccessDescription;

			}
		}

		private void timer3_Tick(object sender, System.EventArgs e)
		{
			// Disabling on the first tick makes this timer fire once per start.
			timer3.Enabled = false;
		}
		
	}
}
