/*
 * Handles the supply-monitor command buttons, the Modbus poll-table grids and three timers for a
 * form that talks to devices over a serial port or Modbus TCP. Each command button checks for the
 * "Updating ..." state and locks every command button, then either raises a flag when the IP
 * address is all zero or starts the TCP monitor timer at a step from 101 to 107. Grid edits are
 * range-checked and copied into 1-based poll arrays. timer1 gathers serial bytes until a run of
 * silent ticks ends the exchange and then runs the pending handler. tmModbusMonitor runs a step
 * counter that alternates a send and a receive per poll table, with single coil or register writes
 * slipped in between.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.Net.Sockets;
using System.Net.NetworkInformation;

namespace DIIOToolbox
{
	public partial class MainDisplayWindow : Form
	{
		#region buttons
		private void btBCTStop_Click (object sender, EventArgs e)
		{
			if (lbComms.Text == "Updating ...") {
				btBCTDisable.Enabled = false;
				btBCTEnable.Enabled = false;
				btBCTStart.Enabled = false;
				btBCTStop.Enabled = false;
				btEnableOutput1.Enabled = false;
				btDisableOutput1.Enabled = false;
				btEnableOutput2.Enabled = false;
				btDisableOutput2.Enabled = false;
				// Set together with the disable timer, so both carry the lock state for a single
				// command at a time.
				StartStopButtonDisable = true;
				tmPSMonDigiButtonDisable.Enabled = true;
				bool IPAddressZero = false;
				bool IPAddressNonZero = false;
				//On Mod Bus TCP, send stop.
				if (udPSMonIPAdd1.Value == 0 && udPSMonIPAdd2.Value == 0 && udPSMonIPAdd3.Value == 0 && udPSMonIPAdd4.Value == 0) {
					IPAddressZero = true;
				} else {
					IPAddressNonZero = true;
				}
				if (IPAddressZero) {
					ButtonBCTStop = true;
				}
				if (IPAddressNonZero) {
					// TCP step 101 is the stop command, and pinging is cleared so the monitor goes
					// straight to the command step. The other handlers use 102 enable, 103
					// disable, 104 and 105 output 1 on and off, 106 and 107 output 2 on and off.
					PSModbusTCPMonitorStep = 101;
					MBTCPPSMonProcessingPing = false;
					tmPSModbusTCPMonitor.Enabled = true;
				}
			}
		}

		/// <summary>
		/// Same flow as stop, with ButtonBCTEnable on the serial route and TCP step 102.
		/// </summary>
		private void btBCTEnable_Click (object sender, EventArgs e)
		{
			if (lbComms.Text == "Updating ...") {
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
				bool IPAddressZero = false;
				bool IPAddressNonZero = false;
				if (udPSMonIPAdd1.Value == 0 && udPSMonIPAdd2.Value == 0 && udPSMonIPAdd3.Value == 0 && udPSMonIPAdd4.Value == 0) {
					IPAddressZero = true;
				} else {
					IPAddressNonZero = true;
				}
				if (IPAddressZero) {
					ButtonBCTEnable = true;
				}
				if (IPAddressNonZero) {
					PSModbusTCPMonitorStep = 102;
					MBTCPPSMonProcessingPing = false;
					tmPSModbusTCPMonitor.Enabled = true;
				}
			}
		}

		/// <summary>
		/// Same flow, with ButtonBCTDisable and step 103. The disable timer is started before the
		/// flag is set here, which makes no difference inside one handler.
		/// </summary>
		private void btBCTDisable_Click (object sender, EventArgs e)
		{
			if (lbComms.Text == "Updating ...") {
				btBCTDisable.Enabled = false;
				btBCTEnable.Enabled = false;
				btBCTStart.Enabled = false;
				btBCTStop.Enabled = false;
				btEnableOutput1.Enabled = false;
				btDisableOutput1.Enabled = false;
				btEnableOutput2.Enabled = false;
				btDisableOutput2.Enabled = false;
				tmPSMonDigiButtonDisable.Enabled = true;
				StartStopButtonDisable = true;
				bool IPAddressZero = false;
				bool IPAddressNonZero = false;
				if (udPSMonIPAdd1.Value == 0 && udPSMonIPAdd2.Value == 0 && udPSMonIPAdd3.Value == 0 && udPSMonIPAdd4.Value == 0) {
					IPAddressZero = true;
				} else {
					IPAddressNonZero = true;
				}
				if (IPAddressZero) {
					ButtonBCTDisable = true;
				}
				if (IPAddressNonZero) {
					PSModbusTCPMonitorStep = 103;
					MBTCPPSMonProcessingPing = false;
					tmPSModbusTCPMonitor.Enabled = true;
				}
			}
		}

		/// <summary>
		/// Output 1 on: ButtonEnableOutput1 on the serial route, TCP step 104.
		/// </summary>
		private void btEnableOutput1_Click (object sender, EventArgs e)
		{
			if (lbComms.Text == "Updating ...") {
				bool IPAddressZero = false;
				bool IPAddressNonZero = false;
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
				if (udPSMonIPAdd1.Value == 0 && udPSMonIPAdd2.Value == 0 && udPSMonIPAdd3.Value == 0 && udPSMonIPAdd4.Value == 0) {
					IPAddressZero = true;
				} else {
					IPAddressNonZero = true;
				}
				if (IPAddressZero) {
					ButtonEnableOutput1 = true;
				}
				if (IPAddressNonZero) {
					PSModbusTCPMonitorStep = 104;
					MBTCPPSMonProcessingPing = false;
					tmPSModbusTCPMonitor.Enabled = true;
				}
			}
		}

		/// <summary>
		/// Output 1 off: ButtonDisableOutput1 on the serial route, TCP step 105.
		/// </summary>
		private void btDisableOutput1_Click (object sender, EventArgs e)
		{
			if (lbComms.Text == "Updating ...") {
				bool IPAddressZero = false;
				bool IPAddressNonZero = false;
				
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
				if (udPSMonIPAdd1.Value == 0 && udPSMonIPAdd2.Value == 0 && udPSMonIPAdd3.Value == 0 && udPSMonIPAdd4.Value == 0) {
					IPAddressZero = true;
				} else {
					IPAddressNonZero = true;
				}
				if (IPAddressZero) {
					ButtonDisableOutput1 = true;
				}
				if (IPAddressNonZero) {
					PSModbusTCPMonitorStep = 105;
					MBTCPPSMonProcessingPing = false;
					tmPSModbusTCPMonitor.Enabled = true;
				}
			}
		}

		/// <summary>
		/// Output 2 on: ButtonEnableOutput2 on the serial route, TCP step 106.
		/// </summary>
		private void btEnableOutput2_Click (object sender, EventArgs e)
		{
			if (lbComms.Text == "Updating ...") {
				bool IPAddressZero = false;
				bool IPAddressNonZero = false;
				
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
				if (udPSMonIPAdd1.Value == 0 && udPSMonIPAdd2.Value == 0 && udPSMonIPAdd3.Value == 0 && udPSMonIPAdd4.Value == 0) {
					IPAddressZero = true;
				} else {
					IPAddressNonZero = true;
				}
				if (IPAddressZero) {
					ButtonEnableOutput2 = true;
				}
				if (IPAddressNonZero) {
					PSModbusTCPMonitorStep = 106;
					MBTCPPSMonProcessingPing = false;
					tmPSModbusTCPMonitor.Enabled = true;
				}
			}
		}

		/// <summary>
		/// Output 2 off: ButtonDisableOutput2 on the serial route, TCP step 107.
		/// </summary>
		private void btDisableOutput2_Click (object sender, EventArgs e)
		{
			if (lbComms.Text == "Updating ...") {
				bool IPAddressZero = false;
				bool IPAddressNonZero = false;
				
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
				if (udPSMonIPAdd1.Value == 0 && udPSMonIPAdd2.Value == 0 && udPSMonIPAdd3.Value == 0 && udPSMonIPAdd4.Value == 0) {
					IPAddressZero = true;
				} else {
					IPAddressNonZero = true;
				}
				if (IPAddressZero) {
					ButtonDisableOutput2 = true;
				}
				if (IPAddressNonZero) {
					PSModbusTCPMonitorStep = 107;
					MBTCPPSMonProcessingPing = false;
					tmPSModbusTCPMonitor.Enabled = true;
				}
			}
		}

		/// <summary>
		/// Setting all four octets to zero is what sends later command clicks down the serial
		/// route.
		/// </summary>
		private void btSetSerial_Click (object sender, EventArgs e)
		{
			
			udPSMonIPAdd1.Value = 0;
			udPSMonIPAdd2.Value = 0;
			udPSMonIPAdd3.Value = 0;
			udPSMonIPAdd4.Value = 0;
		}
		#endregion
		#region  Modbus Control Events and Functions
		/// <summary>
		/// Checks all 28 control rows column by column: device address 1–255, IP address, start
		/// register 1–9980 and length 1–30. It then copies every row into the poll arrays and
		/// relabels the monitor grid. The first out-of-range value is clamped and the method
		/// returns, so the later checks and the copy wait for the next edit.
		/// </summary>
		private void dgModMonControl_CellEndEdit (object sender, DataGridViewCellEventArgs e)
		{
			string Str_Element;
			string[] Str_Array = new string[4];
			int[] Int_IPAdd = new int[4];
			//Check Device Addresses
			try {
				// x and y are fields shared with the timers, so the catch blocks below can use x
				// to find the row that failed.
				x = 0;
				while (x < 28) {
					// Convert.ToInt16 throws on text that is not a number and on values outside
					// Int16. The catch then resets that row's cell to 1 and shows notice 02021.
					if (System.Convert.ToInt16(dgModMonControl [2, x].Value) < 1) {
						dgModMonControl [2, x].Value = 1;
						return;
					}
					if (System.Convert.ToInt16(dgModMonControl [2, x].Value) > 255) {
						dgModMonControl [2, x].Value = 255;
						return;
					}
					x++;
				}
			} catch (Exception) {
				dgModMonControl [2, x].Value = 1;
				ErrorSuccessCode = "02021";
				GlobalErrorCode ();
				return;
			}
			//Check IP Addresses
			try {
				x = 0;
				while (x < 28) {
					Str_Element = System.Convert.ToString(dgModMonControl [3, x].Value);
					Str_Array = Str_Element.Split ('.');
					y = 0;
					while (y <= 3) {
						Int_IPAdd [y] = System.Convert.ToInt16(Str_Array [y]);
						if (Int_IPAdd [y] < 1 || Int_IPAdd [y] > 255) {
							Int_IPAdd [y] = 0;
						}
						y++;
					}
					dgModMonControl [3, x].Value = System.Convert.ToString (Int_IPAdd [0]) +
					"." +
					System.Convert.ToString (Int_IPAdd [1]) +
					"." +
					System.Convert.ToString (Int_IPAdd [2]) +
					"." +
					System.Convert.ToString (Int_IPAdd [3]);
					x++;
				}
			} catch (Exception) {
				dgModMonControl [3, x].Value = "0.0.0.0";
				ErrorSuccessCode = "02021";
				GlobalErrorCode ();
				return;
			}
			//Check Start Register Addresses
			try {
				x = 0;
				while (x < 28) {
					if (System.Convert.ToInt16(dgModMonControl [4, x].Value) < 1) {
						dgModMonControl [4, x].Value = 1;
						return;
					}
					// 9980 plus the 30-register length limit stays within a 9999 register range.
					if (System.Convert.ToInt16(dgModMonControl [4, x].Value) > 9980) {
						dgModMonControl [4, x].Value = 9980;
						return;
					}
					x++;
				}
			} catch (Exception) {
				dgModMonControl [4, x].Value = 1;
				ErrorSuccessCode = "02021";
				GlobalErrorCode ();
				return;
			}
			//Check Length
			try {
				x = 0;
				while (x < 28) {
					if (System.Convert.ToInt16(dgModMonControl [5, x].Value) < 1) {
						dgModMonControl [5, x].Value = 1;
						return;
					}
					if (System.Convert.ToInt16(dgModMonControl [5, x].Value) > 30) {
						dgModMonControl [5, x].Value = 30;
						return;
					}
					x++;
				}
			} catch (Exception) {
				dgModMonControl [5, x].Value = 1;
				ErrorSuccessCode = "02021";
				GlobalErrorCode ();
				return;
			}
			//Transfer values
			x = 0;
			while (x < 28) {
				// Grid row x fills array slot x + 1, so table 1 is row 0; the poll timer counts
				// its tables from 1 to 28 on the same basis.
				ModbusPollEnable [x + 1] = System.Convert.ToBoolean(dgModMonControl [0, x].Value);
				ModbusPollDescription [x + 1] = System.Convert.ToString(dgModMonControl [1, x].Value);
				ModbusPollDeviceAddress [x + 1] = System.Convert.ToInt16(dgModMonControl [2, x].Value);
				Str_Element = System.Convert.ToString(dgModMonControl [3, x].Value);
				Str_Array = Str_Element.Split ('.');
				y = 0;
				while (y <= 3) {
					ModbusPollDeviceIPAddress [x + 1, y] = System.Convert.ToInt16(Str_Array [y]);
					y++;
				}
				ModbusPollStart [x + 1] = System.Convert.ToInt16(dgModMonControl [4, x].Value);
				ModbusPollLength [x + 1] = System.Convert.ToInt16(dgModMonControl [5, x].Value);
				
				Str_Element = System.Convert.ToString (dgModMonControl [6, x].Value);
				
				// Any other text in column 6 leaves the table's previous function code in place.
				if (Str_Element == "Fn1") {
					ModbusPollFunc [x + 1] = 1;
				}
				if (Str_Element == "Fn3") {
					ModbusPollFunc [x + 1] = 3;
				}
				x++;
			}
			//Update Monitor Table
			z = 1;
			// Relabels the rows the monitor table holds now, one per register of the table being
			// shown. Fn3 addresses get a 40000 offset, so start 5 gives 40005, 40006, ...; Fn1
			// shows the raw numbers 5, 6, ...
			while (z <= dgModbusMonitor.Rows.Count) {
				// The function code is read from the grid row of the table on display,
				// CurrentModMonTable - 1, so rows line up with the 1-based arrays.
				Str_Element = System.Convert.ToString (dgModMonControl [6, CurrentModMonTable - 1].Value);
				if (Str_Element == "Fn1") {
					dgModbusMonitor [1, z - 1].Value = ModbusPollStart [CurrentModMonTable] + z - 1;
				}
				if (Str_Element == "Fn3") {
					dgModbusMonitor [1, z - 1].Value = 40000 + (ModbusPollStart [CurrentModMonTable] + z - 1);
				}
				z++;
			}
		}
		
		private void dgModMonDescriptions_CellEndEdit (object sender, DataGridViewCellEventArgs e)
		{
			// Only the enable column is read back from this grid; the config table is then rebuilt
			// so both grids show the same flags.
			x = 0;
			while (x < 28) {
				ModbusPollEnable [x + 1] = System.Convert.ToBoolean(dgModMonDescriptions [0, x].Value);
				x++;
			}
			PopulateModMonConfigTable ();
		}
		
		private void dgModbusMonitor_CellEndEdit (object sender, DataGridViewCellEventArgs e)
		{
			// CurrentModMonTable must be set before the loop, since it picks which table's
			// descriptions, scales and units get written.
			SetCurrentModMonTableIndex ();
			x = 0;
			// Only the first ModbusPollLength rows are read back. A scale cell that does not
			// convert to decimal gets the scale it held before back, with notice 02021.
			while (x < ModbusPollLength[CurrentModMonTable]) {
				ModbusPollRegistersDesc [CurrentModMonTable, x + 1] = System.Convert.ToString (dgModbusMonitor [2, x].Value);
				try {
					ModbusPollRegistersScale [CurrentModMonTable, x + 1] = System.Convert.ToDecimal(dgModbusMonitor [3, x].Value);
				} catch (Exception) {
					dgModbusMonitor [3, x].Value = ModbusPollRegistersScale [CurrentModMonTable, x + 1];
					ErrorSuccessCode = "02021";
					GlobalErrorCode ();
				}
				ModbusPollRegistersUnits [CurrentModMonTable, x + 1] = System.Convert.ToString (dgModbusMonitor [5, x].Value);
				x++;
			}
		}
		#endregion

		private void MainTab1_Entered (object sender, EventArgs e)
		{

		}

		private void MainTab2_Entered (object sender, EventArgs e)
		{

		}

		private void MainTab3_Entered (object sender, EventArgs e)
		{

		}

		private void MainTab4_Entered (object sender, EventArgs e)
		{

		}

		private void MainTab5_Entered (object sender, EventArgs e)
		{

		}

		// Wired to the tab control's selection, not to the page's Enter, which Mono raises again
		// each time the focus comes back into the page, even in the middle of a grid's cell move.
		private void MainTab6_Entered (object sender, EventArgs e)
		{
			// Runs the table rebuild only when the Modbus monitor page is the one selected.
			if (Tab_MainTabControl.SelectedTab == MBMonitor) {
				PopulateModMonTable ();
			}
		}

		private void MainTab7_Entered (object sender, EventArgs e)
		{

		}

		private void MainTab8_Entered (object sender, EventArgs e)
		{

		}

		#region Timer 1
		private void timer1_Tick (object sender, EventArgs e)
		{
			try {
				// Counts ticks since the last received byte; each byte resets it to 0, so it
				// measures silence on the line.
				Int_Timer1Counter++;
				label1.Text = System.Convert.ToString (Int_Timer1Counter);
				if (serialPort1.IsOpen && serialPort1.BytesToRead > 0) {
					x = serialPort1.BytesToRead;
					x = 0;
					// Drains everything waiting this tick, shows each byte as "[n]" and stores it
					// in ReceivedDataArray.
					while (serialPort1.BytesToRead > 0) {
						SerialBuffer [x] = serialPort1.ReadByte ();
						Str_ReceivedChars = "[" + System.Convert.ToString(SerialBuffer [x]) + "]";
						TBx_RcdToChar.Text = TBx_RcdToChar.Text + Str_ReceivedChars;
						Int_Timer1Counter = 0;
						
						// Pre-incremented, so each byte lands one slot past the last stored one
						// and the pointer equals the count of bytes held.
						Int_RcdDataPointer++;
						Int_CharCode = System.Convert.ToByte(SerialBuffer [x]);
						ReceivedDataArray [Int_RcdDataPointer] = Int_CharCode;
						x++;
					}
				}
				
				// Once silence outlasts TimeoutCounter the reply is taken as complete: the timer
				// stops, the log is saved and each pending request handler below runs in this
				// fixed order.
				if (Int_Timer1Counter > TimeoutCounter) {
					timer1.Enabled = false;
					Int_Timer1Counter = 0;
					SaveLogRX ();
					
					// These six handlers are not followed by EnableAllButtons here, unlike the
					// ones further down.
					if (BtPressedGetSpecs) {
						TimerBtPressedGetSpecs ();
					}
					
					if (BtPressedSendNewComm) {
						TimerBtPressedSendNewComm ();
					}
					
					if (BtPressedSendCodes) {
						TimerBtSendCodes ();
					}
					
					if (BtPressedSendIP) {
						TimerBtSendIP ();
					}
					
					if (BtPressedGetIP) {
						TimerBtGetIP ();
					}
					
					if (BtPressedSendNewFingerPrint) {
						TimerBtPressedSendNewFingerPrint ();
						EnableAllButtons ();
					}
					
					if (BtPressedSetMAC) {
						TimerBtSetMAC ();
					}
					
					if (BtPressedSetI2CAdd) {
						TimerBtPressedSetI2CAdd ();
						EnableAllButtons ();
					}
					
					if (BtPressedSetNewI2CAdd) {
						TimerBtPressedSetNewI2CAdd ();
						EnableAllButtons ();
					}
					
					if (BtPressedPollI2CCard) {
						TimerBtPressedPollI2CCardFP ();
						EnableAllButtons ();
					}
					
					if (BtPressedWriteFingerprint) {
						TimerBtPressedWriteFingerprint ();
						EnableAllButtons ();
					}
					
					if (BtPressedPollI2CCardWdg) {
						TimerBtPressedPollI2CCardWdg ();
						EnableAllButtons ();
					}
					
					if (BtPressedSetI2CAddMon) {
						TimerBtSetI2CAddMon ();
						EnableAllButtons ();
					}
					
					if (BtPressedI2CSinglePoll) {
						TimerBtI2CSinglePoll ();
						EnableAllButtons ();
					}
					
					if (BtPressedSetHTTPScaling) {
						TimerBtPressedSetHTTPScaling ();
						EnableAllButtons ();
					}
					
					if (BtPressedGetHTTPScaling) {
						TimerBtPressedGetHTTPScaling ();
						EnableAllButtons ();
					}
					
					if (BtPressedSetSNMP) {
						TimerBtPressedSetSNMP ();
						EnableAllButtons ();
					}
					
					if (BtPressedGetSNMP) {
						TimerBtPressedGetSNMP ();
						EnableAllButtons ();
					}
					
					// At most one stage of the comms sequence moves on per timeout, checking the
					// latest stage first. The return skips the label3 update.
					if (Comms_StepComplete05) {
						Comms_StepComplete05 = false;
						Comms_Step06 ();
						return;
					} else if (Comms_StepComplete03) {
						Comms_StepComplete03 = false;
						Comms_Step04 ();
						return;
					} else if (Comms_StepComplete01) {
						Comms_StepComplete01 = false;
						Comms_Step02 ();
						return;
					}
				}
				label3.Text = System.Convert.ToString (Int_RcdDataPointer);
			} catch (Exception) {
				// Any failure while reading or dispatching stops the timer, unlocks the buttons
				// and throws away unread input, so the next request starts from an empty buffer.
				ErrorSuccessCode = "02008";
				GlobalErrorCode ();
				timer1.Enabled = false;
				EnableAllButtons ();
				serialPort1.DiscardInBuffer ();
			}
		}
		#endregion
		#region "Modbus Monitor Event Handler"
		private void tmModMonInd_Tick (object sender, EventArgs e)
		{
			// Each label flips on its own each tick, so they blink in or out of phase depending on
			// how they started.
			if (lbModMonCommsInd1.Visible) {
				lbModMonCommsInd1.Visible = false;
			} else {
				lbModMonCommsInd1.Visible = true;
			}
			if (lbModMonCommsInd2.Visible) {
				lbModMonCommsInd2.Visible = false;
			} else {
				lbModMonCommsInd2.Visible = true;
			}
		}
		
		private void tmModbusMonitor_Tick (object sender, EventArgs e)
		{
			// Dummy is a float and Dummy2 an int so the two halves of PollControl can be compared
			// to find odd steps.
			float Dummy = 0;
			int Dummy2 = 0;
			bool bJump = false;
			// One step per tick. Steps 1–56 poll the tables, 100–101 write a register, 200–201
			// write a coil, and 1000 stops the timer.
			PollControl = PollControl + 1;

			
			while (true) {
				//Programmed for digital and analog transfers on the same timer function. Send chunk for register transfer if needed, then jump off to poll loop.
				if (PollControlSendDigi==true || PollControlSendAna==true) {
					// Below 100 a normal poll is under way, so the point to resume at is saved
					// before a write takes over.
					if (PollControl < 100) {
						serialPort1.DiscardInBuffer ();
						Dummy = PollControl;
						Dummy = Dummy / 2;
						Dummy2 = PollControl / 2;
						// An odd step is a send: 7 / 2 gives 3.5 as a float and 3 as an int, so 7
						// is kept. At step 6, both give 3, so resume goes back to the send at 5
						// and that table is polled again.
						if (Dummy != Dummy2) {
							PollControlPrevious = PollControl;
							PollControlIndexPrevious = PollControlIndex;
						} else {
							PollControlPrevious = PollControl - 1;
							PollControlIndexPrevious = PollControlIndex;
						}
					}
					// If both writes are pending the analog one wins, because step 100 is set
					// last; the coil write follows on a later tick.
					if (PollControlSendDigi == true && PollControl != 201) {
						PollControl=200;
					}
					if (PollControlSendAna == true && PollControl != 101) {
						PollControl = 100;
					}
					if (PollControl==100) {
						tbNoticeTypeModMon.BackColor = System.Drawing.Color.Orange;
						tbNoticeTypeModMon.ForeColor = System.Drawing.Color.Black;
						tbNoticeTypeModMon.Text = "Notice";
						tbNoticeDescModMon.Text = "Establishing Connection with Device";
						// Builds a function 6 single register write: device address, 6, the
						// register address as the spin box value minus one, then the new value.
						// Each is sent high byte first, so register 40 goes out as 0x00 0x27.
						Byte[] Bytes2Byte = BitConverter.GetBytes (System.Convert.ToInt16(udModMonAddCnt.Value) - 1);
						Byte[] Bytes2Byte2 = BitConverter.GetBytes (System.Convert.ToInt16(udModMonNewAnValue.Value));
						StringToSend [0] = System.Convert.ToByte(udModMonDevAddCnt.Value);
						StringToSend [1] = 6;
						StringToSend [2] = Bytes2Byte [1];
						StringToSend [3] = Bytes2Byte [0];
						StringToSend [4] = Bytes2Byte2 [1];
						StringToSend [5] = Bytes2Byte2 [0];
						SendStringLen = 8;
						StringToReceive [0] = System.Convert.ToByte(udModMonDevAddCnt.Value);
						StringToReceive [1] = 6;
						// Expected reply length for a read is address, function and byte count,
						// the data, then two CRC bytes. For Fn3 that is 5 + 2 × length, so 10
						// registers give 25.
						if (System.Convert.ToByte(ModbusPollFunc [RegisterSetPoll]) == 3) {
							RcdStringLen = 5 + System.Convert.ToByte(ModbusPollLength [RegisterSetPoll]) * 2;
						}
						if (System.Convert.ToByte(ModbusPollFunc [RegisterSetPoll]) == 1) {
							// For Fn1 coils are packed eight to a byte and rounded up: 10 coils
							// need 1 whole byte plus 1, so 5 + 2 = 7.
							int WholeBytes = ModbusPollLength [RegisterSetPoll] / 8;
							int CoilsInWholeBytes = WholeBytes * 8;
							if (ModbusPollLength [RegisterSetPoll] > CoilsInWholeBytes) {
								RcdStringLen = 5 + WholeBytes + 1;
							} else {
								RcdStringLen = 5 + WholeBytes;
							}
						}
						if (serialPort1.IsOpen) {
							// The CRC covers the first six bytes and is appended low byte first,
							// giving the 8-byte frame written to the port.
							CRCPacketLength = SendStringLen - 2;
							x = 0;
							while (x <= CRCPacketLength - 1) {
								PacketBuffer [x] = StringToSend [x];
								x++;
							}
							ComputeCRC ();
							StringToSend [CRCPacketLength] = CRCLow;
							StringToSend [CRCPacketLength + 1] = CRCHigh;
							TBx_TxdToChar.Text = "";
							x = 0;
							while (x <= CRCPacketLength + 1) {
								TBx_TxdToChar.Text = TBx_TxdToChar.Text +
								"[" +
								StringToSend [x] +
								"]";
								x++;
							}
							SaveLogTX ();
							serialPort1.Write (StringToSend, 0, CRCPacketLength + 2);
						}
						if (!serialPort1.IsOpen) {
							ErrorSuccessCode = "02003";
							GlobalErrorCode ();
						}
					}
					if (PollControl==101) {
						RegisterSetPoll = 0;
						// A single write is answered by an 8-byte echo of the request, whatever
						// the table length.
						RcdStringLen = 08;
						ReceiveSerialString ();
						if (!ModPollTransferError) {
							tbNoticeTypeModMon.BackColor = System.Drawing.Color.Green;
							tbNoticeTypeModMon.ForeColor = System.Drawing.Color.White;
							tbNoticeTypeModMon.Text = "Success";
							tbNoticeDescModMon.Text = "New Value Successfully Delivered.";
						} else {
							tbNoticeTypeModMon.BackColor = System.Drawing.Color.Red;
							tbNoticeTypeModMon.ForeColor = System.Drawing.Color.White;
							tbNoticeTypeModMon.Text = "Error";
							tbNoticeDescModMon.Text = "Failed To Deliver New Value.";
						}
						PollControlSendAna = false;
						// Half the poll period per tick, since each table takes a send tick and a
						// receive tick.
						tmModbusMonitor.Interval = System.Convert.ToInt16(cbModMonTBP.Value) / 2;
						 
						// When polling is off the timer only existed for this write and stops.
						// Otherwise the saved step and table are restored and polling goes on in
						// this same pass.
						if (!ModbusPollEnabled) {
							tmModbusMonitor.Enabled = false;
						} else {
							PollControl = PollControlPrevious;
							PollControlIndex = PollControlIndexPrevious;
						}
					}
					if (PollControl==200) {
						tbNoticeTypeModMon.BackColor = System.Drawing.Color.Orange;
						tbNoticeTypeModMon.ForeColor = System.Drawing.Color.Black;
						tbNoticeTypeModMon.Text = "Notice";
						tbNoticeDescModMon.Text = "Establishing Connection with Device";
						Byte[] Bytes2Byte = BitConverter.GetBytes (System.Convert.ToInt16(udModMonAddCnt.Value) - 1);
						StringToSend [0] = System.Convert.ToByte(udModMonDevAddCnt.Value);
						StringToSend [1] = 5;
						StringToSend [2] = Bytes2Byte [1];
						StringToSend [3] = Bytes2Byte [0];
						if (rbModMonDigiOn.Checked) {
							// Function 5 encodes on as 0xFF 0x00 and off as 0x00 0x00.
							StringToSend [4] = 255;
						}
						if (!rbModMonDigiOn.Checked) {
							StringToSend [4] = 0;
						}
						StringToSend [5] = 0;
						SendStringLen = 8;
						StringToReceive [0] = System.Convert.ToByte(udModMonDevAddCnt.Value);
						StringToReceive [1] = 5;
						if (System.Convert.ToByte(ModbusPollFunc [RegisterSetPoll]) == 3) {
							RcdStringLen = 5 + System.Convert.ToByte(ModbusPollLength [RegisterSetPoll]) * 2;
						}
						if (System.Convert.ToByte(ModbusPollFunc [RegisterSetPoll]) == 1) {
							int WholeBytes = ModbusPollLength [RegisterSetPoll] / 8;
							int CoilsInWholeBytes = WholeBytes * 8;
							if (ModbusPollLength [RegisterSetPoll] > CoilsInWholeBytes) {
								RcdStringLen = 5 + WholeBytes + 1;
							} else {
								RcdStringLen = 5 + WholeBytes;
							}
						}
						if (serialPort1.IsOpen) {
							CRCPacketLength = SendStringLen - 2;
							x = 0;
							while (x <= CRCPacketLength - 1) {
								PacketBuffer [x] = StringToSend [x];
								x++;
							}
							ComputeCRC ();
							StringToSend [CRCPacketLength] = CRCLow;
							StringToSend [CRCPacketLength + 1] = CRCHigh;
							TBx_TxdToChar.Text = "";
							x = 0;
							while (x <= CRCPacketLength + 1) {
								TBx_TxdToChar.Text = TBx_TxdToChar.Text +
								"[" +
								StringToSend [x] +
								"]";
								x++;
							}
							SaveLogTX ();
							serialPort1.Write (StringToSend, 0, CRCPacketLength + 2);
						}
						if (!serialPort1.IsOpen) {
							ErrorSuccessCode = "02003";
							GlobalErrorCode ();
						}
					}
					if (PollControl==201) {
						RegisterSetPoll = 0;
						RcdStringLen = 08;
						ReceiveSerialString ();
						if (!ModPollTransferError) {
							tbNoticeTypeModMon.BackColor = System.Drawing.Color.Green;
							tbNoticeTypeModMon.ForeColor = System.Drawing.Color.White;
							tbNoticeTypeModMon.Text = "Success";
							tbNoticeDescModMon.Text = "New Value Successfully Delivered.";
						} else {
							tbNoticeTypeModMon.BackColor = System.Drawing.Color.Red;
							tbNoticeTypeModMon.ForeColor = System.Drawing.Color.White;
							tbNoticeTypeModMon.Text = "Error";
							tbNoticeDescModMon.Text = "Failed To Deliver New Value.";
						}
						PollControlSendDigi = false;
						tmModbusMonitor.Interval = System.Convert.ToInt16(cbModMonTBP.Value) / 2;
						if (!ModbusPollEnabled) {
							tmModbusMonitor.Enabled = false;
						} else {
							PollControl = PollControlPrevious;
							PollControlIndex = PollControlIndexPrevious;
						}
					}
				}//End register transfer if.
				//Here begins polling loop.
				if (PollControl >= 100) {
					// Write steps and step 1000 leave the loop without polling.
					break;
				}
				// Table n uses step 2n - 1 to send and step 2n to receive, so table 3 sends at 5
				// and reads the reply at 6.
				bool bJumpEnabled = false;
				if (PollControl == ((PollControlIndex * 2) - 1)) {
					RegisterSetPoll = PollControlIndex;
					if (ModbusPollEnable [PollControlIndex] && ModbusPollDeviceIPAddress [PollControlIndex, 0] == 0 && ModbusPollDeviceIPAddress [PollControlIndex, 1] == 0 && ModbusPollDeviceIPAddress [PollControlIndex, 2] == 0 && ModbusPollDeviceIPAddress [PollControlIndex, 3] == 0) {
						SendSerialString ();
						bJumpEnabled = true;
					} else {
						// A skipped table moves past both its steps, and bJump stops the extra
						// increment below, so the next table's send step is reached in the same
						// pass.
						PollControl += 2;
						bJump = true;
					}
				}
				// A receive step reads the reply. The loop then moves on to the next table's send
				// in the same tick, so each tick after the first does a receive and a send.
				if (PollControl == ((PollControlIndex * 2) - 1) + 1) {
					ReceiveSerialString ();
					if (!ModPollTransferError) {
						if (ModbusPollFunc [PollControlIndex] == 1) {
							int Bit;
							// PacketBuffer[3..6] are the first four data bytes after address,
							// function and byte count. Bit b of byte k becomes coil b + 8k, lowest
							// bit first, so 0x05 in byte 3 sets coils 1 and 3 to "1". All 32 bits
							// are decoded whatever the length.
							Dummy2 = System.Convert.ToInt16(PacketBuffer [3]);
							byte Dummy3;
							Dummy3 = System.Convert.ToByte(Dummy2);
							Bit = 1;
							while (Bit <= 8) {
								Dummy2 = System.Convert.ToInt16(Math.Pow(2, (Bit - 1)));
								Dummy2 = Dummy3 & System.Convert.ToByte(Dummy2);
								if (Dummy2 > 0) {
									ModbusPollRegistersValue [PollControlIndex, Bit] = "1";
								} else {
									ModbusPollRegistersValue [PollControlIndex, Bit] = "0";
								}
								Bit++;
							}
							Dummy2 = System.Convert.ToInt16(PacketBuffer [4]);
							Dummy3 = System.Convert.ToByte(Dummy2);
							Bit = 1;
							while (Bit <= 8) {
								Dummy2 = System.Convert.ToInt16(Math.Pow(2, (Bit - 1)));
								Dummy2 = Dummy3 & System.Convert.ToByte(Dummy2);
								if (Dummy2 > 0) {
									ModbusPollRegistersValue [PollControlIndex, Bit + 8] = "1";
								} else {
									ModbusPollRegistersValue [PollControlIndex, Bit + 8] = "0";
								}
								Bit++;
							}
							Dummy2 = System.Convert.ToInt16(PacketBuffer [5]);
							Dummy3 = System.Convert.ToByte(Dummy2);
							Bit = 1;
							while (Bit <= 8) {
								Dummy2 = System.Convert.ToInt16(Math.Pow(2, (Bit - 1)));
								Dummy2 = Dummy3 & System.Convert.ToByte(Dummy2);
								if (Dummy2 > 0) {
									ModbusPollRegistersValue [PollControlIndex, Bit + 16] = "1";
								} else {
									ModbusPollRegistersValue [PollControlIndex, Bit + 16] = "0";
								}
								Bit++;
							}
							Dummy2 = System.Convert.ToInt16(PacketBuffer [6]);
							Dummy3 = System.Convert.ToByte(Dummy2);
							Bit = 1;
							while (Bit <= 8) {
								Dummy2 = System.Convert.ToInt16(Math.Pow(2, (Bit - 1)));
								Dummy2 = Dummy3 & System.Convert.ToByte(Dummy2);
								if (Dummy2 > 0) {
									ModbusPollRegistersValue [PollControlIndex, Bit + 24] = "1";
								} else {
									ModbusPollRegistersValue [PollControlIndex, Bit + 24] = "0";
								}
								Bit++;
							}
							UpdateModMonTable ();
						}
						if (ModbusPollFunc [PollControlIndex] == 3) {
							// Register i is built high byte first from bytes 2i+1 and 2i+2, so i =
							// 1 uses bytes 3 and 4, and 0x01 0x2C gives "300". All 31 slots are
							// decoded whatever the length.
							i = 1;
							while (i <= 31) {
								ModbusPollRegistersValue [PollControlIndex, i] = System.Convert.ToString (PacketBuffer [(i * 2) + 1] * 256 + PacketBuffer [(i * 2) + 2]);
								i++;
							}
						}
					}
				}
				// A send ends the tick. So does running past the last of the 28 tables.
				if (bJumpEnabled || PollControlIndex > 28) {
					break;
				}
				// The table index moves on except when the pass is sitting on the current table's
				// send step.
				if (PollControl != ((PollControlIndex * 2) - 1)) {
					PollControlIndex++;
				}
				if (!bJump) {
					PollControl = PollControl + 1;
				} else {
					bJump = false;
				}
				
			}//End poll control loop
			
			// After table 28 the cycle restarts, and the next tick's increment makes step 1 the
			// send for table 1.
			if (PollControlIndex == 29) {
				PollControl = 0;
				PollControlIndex = 1;
			}
			if (PollControl == 1000) {
				tmModbusMonitor.Enabled = false;
			}
			// Both grids are refreshed every tick, which is how Fn3 values reach the screen.
			UpdateModMonConfigTable ();
			UpdateModMonTable ();
		}
		#endregion
	}
}
