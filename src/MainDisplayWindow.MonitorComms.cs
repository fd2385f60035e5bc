using System;
using System.Drawing;
using System.Drawing.Text;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Timers;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.IO.Ports;
using System.Security.Permissions;
using Microsoft.Win32;

namespace DIIOToolbox {
public partial class MainDisplayWindow : Form {

/// <summary>
/// Radio buttons are checked in order and the last checked one wins. If none is checked,
/// CurrentModMonTable keeps its previous value, so the range 1 to 28 holds only while a table has
/// been chosen before.
/// </summary>
public void SetCurrentModMonTableIndex() {

  if (rbModMonDisplay01.Checked) { CurrentModMonTable = 1;}
  if (rbModMonDisplay02.Checked) { CurrentModMonTable = 2;}
  if (rbModMonDisplay03.Checked) { CurrentModMonTable = 3;}
  if (rbModMonDisplay04.Checked) { CurrentModMonTable = 4;}
  if (rbModMonDisplay05.Checked) { CurrentModMonTable = 5;}
  if (rbModMonDisplay06.Checked) { CurrentModMonTable = 6;}
  if (rbModMonDisplay07.Checked) { CurrentModMonTable = 7;}
  if (rbModMonDisplay08.Checked) { CurrentModMonTable = 8;}
  if (rbModMonDisplay09.Checked) { CurrentModMonTable = 9;}
  if (rbModMonDisplay10.Checked) { CurrentModMonTable = 10;}

  if (rbModMonDisplay11.Checked) { CurrentModMonTable = 11;}
  if (rbModMonDisplay12.Checked) { CurrentModMonTable = 12;}
  if (rbModMonDisplay13.Checked) { CurrentModMonTable = 13;}
  if (rbModMonDisplay14.Checked) { CurrentModMonTable = 14;}
  if (rbModMonDisplay15.Checked) { CurrentModMonTable = 15;}
  if (rbModMonDisplay16.Checked) { CurrentModMonTable = 16;}
  if (rbModMonDisplay17.Checked) { CurrentModMonTable = 17;}
  if (rbModMonDisplay18.Checked) { CurrentModMonTable = 18;}
  if (rbModMonDisplay19.Checked) { CurrentModMonTable = 19;}
  if (rbModMonDisplay20.Checked) { CurrentModMonTable = 20;}

  if (rbModMonDisplay21.Checked) { CurrentModMonTable = 21;}
  if (rbModMonDisplay22.Checked) { CurrentModMonTable = 22;}
  if (rbModMonDisplay23.Checked) { CurrentModMonTable = 23;}
  if (rbModMonDisplay24.Checked) { CurrentModMonTable = 24;}
  if (rbModMonDisplay25.Checked) { CurrentModMonTable = 25;}
  if (rbModMonDisplay26.Checked) { CurrentModMonTable = 26;}
  if (rbModMonDisplay27.Checked) { CurrentModMonTable = 27;}
  if (rbModMonDisplay28.Checked) { CurrentModMonTable = 28;}
  }

/// <summary>
/// Starts a reachability check before a Modbus TCP poll. The monitor timer stays off until
/// pingSender1_Complete turns it back on, so no new poll tick fires while the ping is outstanding.
/// </summary>
private void SendPollPing(string IPAddressToPing) {

 	pingSender1.PingCompleted -= new PingCompletedEventHandler(pingSender1_Complete);
 	pingSender1.PingCompleted += new PingCompletedEventHandler(pingSender1_Complete);

	byte[]             Buffer;
	PingOptions        PingOpt;

 	// Create a buffer of 32 bytes of data to be transmitted.
 	Buffer 		       = System.Text.Encoding.ASCII.GetBytes("................................");
	// TTL of 50 with the don't-fragment flag set, so the 32-byte payload must go out in one
	// packet.
	PingOpt            = new PingOptions(50,true);
    // Send an asynchronous ping with the reset event as the user token.
    pingSender1.SendAsync(IPAddressToPing,Convert.ToInt16(btModModTCPTimeout.Value),Buffer,PingOpt,resetEvent);

	// Setting the flag and stopping the timer right after SendAsync is fine because the completion
	// handler runs later on the UI thread's context. It undoes both when it finishes.
	MBTCPProcessingPing = true;
	tmModbusTCPMonitor.Enabled = false;

}

/// <summary>
/// Every outcome except a Success reply counts as a failure: cancelled, an error, a null reply, or
/// any other IPStatus. Whatever the outcome, the monitor timer is re-enabled at the end.
/// </summary>
private void pingSender1_Complete(Object sender, PingCompletedEventArgs  e) {

    // If the operation was canceled, display a message to the user.
    if(e.Cancelled) {
	   	MBTCPPingSuccess = false;
		// Let the main thread resume.
        ((AutoResetEvent)e.UserState).Set();
		tbModPolInd1.BackColor = Color.Red;
		tbModPolInd2.BackColor = Color.Red;
		lbModMonCommsInd1.Text = "Communications Failure.";
		lbModMonCommsInd2.Text = "Communications Failure.";
    } else if(e.Error != null) {
	   	MBTCPPingSuccess = false;
		// Let the main thread resume.
        ((AutoResetEvent)e.UserState).Set();
		tbModPolInd1.BackColor = Color.Red;
		tbModPolInd2.BackColor = Color.Red;
		lbModMonCommsInd1.Text = "Communications Failure.";
		lbModMonCommsInd2.Text = "Communications Failure.";
    } else {
        PingReply Reply = e.Reply;
	   	if (Reply == null) {
	   		MBTCPPingSuccess = false;
		    tbModPolInd1.BackColor = Color.Red;
			tbModPolInd2.BackColor = Color.Red;
			lbModMonCommsInd1.Text = "Communications Failure.";
			lbModMonCommsInd2.Text = "Communications Failure.";
		} else if (Reply.Status == IPStatus.Success) {
	   		MBTCPPingSuccess = true;
			tbModPolInd1.BackColor = Color.Green;
			tbModPolInd2.BackColor = Color.Green;
			lbModMonCommsInd1.Text = "Updating .....";
			lbModMonCommsInd2.Text = "Updating .....";
		} else {
	   		MBTCPPingSuccess = false;
		    tbModPolInd1.BackColor = Color.Red;
			tbModPolInd2.BackColor = Color.Red;
			lbModMonCommsInd1.Text = "Communications Failure.";
			lbModMonCommsInd2.Text = "Communications Failure.";
		}
    }

	// Re-enabling here matches the disable in SendPollPing. Polling resumes after both a success
	// and a failure.
	tmModbusTCPMonitor.Enabled = true;

   }

/// <summary>
/// Write-side twin of SendPollPing. Unlike the poll path, the write timers are enabled straight
/// away and not held until the reply arrives.
/// </summary>
private void SendWritePing(string IPAddressToPing) {

 	pingSender2.PingCompleted -= new PingCompletedEventHandler(pingSender2_Complete);
 	pingSender2.PingCompleted += new PingCompletedEventHandler(pingSender2_Complete);

	byte[]             Buffer;
	PingOptions        PingOpt;

 	// Create a buffer of 32 bytes of data to be transmitted.
 	Buffer 		       = System.Text.Encoding.ASCII.GetBytes("................................");
	PingOpt            = new PingOptions(50,true);
    // Send an asynchronous ping with the reset event as the user token.
    pingSender2.SendAsync(IPAddressToPing,Convert.ToInt16(btModModTCPTimeout.Value),Buffer,PingOpt,resetEvent);

	MBTCPProcessingWritePing = true;

   	if (MBTCPWriteDigi) {tmModbusTCPWriteDg.Enabled = true;}
   	if (MBTCPWriteAna) {tmModbusTCPWriteAn.Enabled = true;}

}


/// <summary>
/// Records only the success flag. The status indicators are left alone so that a write check does
/// not overwrite what the poll path shows.
/// </summary>
private void pingSender2_Complete(Object sender, PingCompletedEventArgs  e) {

    if(e.Cancelled) {
	   	MBTCPWritePingSuccess = false;
		// Let the main thread resume.
        ((AutoResetEvent)e.UserState).Set();
    } else if(e.Error != null) {
	   	MBTCPWritePingSuccess = false;
		// Let the main thread resume.
        ((AutoResetEvent)e.UserState).Set();
    } else {
        PingReply Reply = e.Reply;
	   	if (Reply == null) {
	   		MBTCPWritePingSuccess = false;
		} else if (Reply.Status == IPStatus.Success) {
	   		MBTCPWritePingSuccess = true;
		} else {
	   		MBTCPWritePingSuccess = false;
		}
	 }

   	if (MBTCPWriteDigi) {tmModbusTCPWriteDg.Enabled = true;}
   	if (MBTCPWriteAna) {tmModbusTCPWriteAn.Enabled = true;}

   }



 /// <summary>
 /// Builds a 12-byte Modbus TCP request (7-byte MBAP header plus 5-byte PDU), sends it to port 502,
 /// and hands the reply to ProcessMBTCPData. Every failure path clears the write flag or the poll
 /// flag, depending on MBTCPProcessingWrite.
 /// </summary>
 public void MbTCPComms(string IPAddress, int ModbusAddress, int StartAddress, int Length, int FunctionCode, int DataToTransmit) {
   TcpClient tcPclient = null;
   NetworkStream networkStream;
   int BytesReceived;
   byte[] TempArray = new byte[5];
   byte[] StartAddressHiLo = new byte[5];
   byte[] LengthHiLo = new byte[5];
   byte[] DataHiLo = new byte[5];
   int DataToSend;
   byte[] SendBinString = new byte[15];
   byte[] ReceiveBinString = new byte[512];
   int i;

   // The bytes are taken before the increment, so the frame carries the transaction id from before
   // this call. BitConverter gives little-endian bytes on x86, which is why index 1 is sent first
   // to get Modbus big-endian order.
   TempArray = BitConverter.GetBytes(MBTCPTransIdent);
   StartAddressHiLo = BitConverter.GetBytes(StartAddress);
   LengthHiLo = BitConverter.GetBytes(Length);
   DataHiLo = BitConverter.GetBytes(DataToTransmit);

     try {
	  	tbIPRecdDebugging.Text = "";
       		tcPclient = new System.Net.Sockets.TcpClient(IPAddress,502);
	  		MBTCPTransIdent++;
	  		// Keeps the transaction id inside 16 bits. Example: 65535 becomes 65536, which resets
	  		// to 0.
	  		if (MBTCPTransIdent > 65535) {MBTCPTransIdent = 0;}

			DataToSend = 12;
     		switch (FunctionCode) {
	     		case 0x01:
           			SendBinString[0] = TempArray[1];
           			SendBinString[1] = TempArray[0];
           			// Protocol id 0 identifies Modbus. A length of 6 counts the unit id, the
           			// function code and the four address and count bytes that follow.
           			SendBinString[2] = 0x00;
           			SendBinString[3] = 0x00;
           			SendBinString[4] = 0x00;
           			SendBinString[5] = 0x06;
           			SendBinString[6] = System.Convert.ToByte(ModbusAddress);
           			SendBinString[7] = System.Convert.ToByte(FunctionCode);
           			SendBinString[8] = StartAddressHiLo[1];
           			SendBinString[9] = StartAddressHiLo[0];
           			SendBinString[10] = LengthHiLo[1];
           			SendBinString[11] = LengthHiLo[0];
           			DataToSend = 12;
				break;
	     		case 0x03:
           			SendBinString[0] = TempArray[1];
           			SendBinString[1] = TempArray[0];
           			SendBinString[2] = 0x00;
           			SendBinString[3] = 0x00;
           			SendBinString[4] = 0x00;
           			SendBinString[5] = 0x06;
           			SendBinString[6] = System.Convert.ToByte(ModbusAddress);
           			SendBinString[7] = System.Convert.ToByte(FunctionCode);
           			SendBinString[8] = StartAddressHiLo[1];
           			SendBinString[9] = StartAddressHiLo[0];
           			SendBinString[10] = LengthHiLo[1];
           			SendBinString[11] = LengthHiLo[0];
           			DataToSend = 12;
				break;
	     		// For write functions, bytes 10 and 11 carry the value instead of a count. For
	     		// 0x05, a value of 0xFF00 sets the coil on and 0x0000 sets it off.
	     		case 0x05:
           			SendBinString[0] = TempArray[1];
           			SendBinString[1] = TempArray[0];
           			SendBinString[2] = 0x00;
           			SendBinString[3] = 0x00;
           			SendBinString[4] = 0x00;
           			SendBinString[5] = 0x06;
           			SendBinString[6] = System.Convert.ToByte(ModbusAddress);
           			SendBinString[7] = System.Convert.ToByte(FunctionCode);
           			SendBinString[8] = StartAddressHiLo[1];
           			SendBinString[9] = StartAddressHiLo[0];
           			SendBinString[10] = DataHiLo[1];
           			SendBinString[11] = DataHiLo[0];
           			DataToSend = 12;
				break;
	     		case 0x06:
           			SendBinString[0] = TempArray[1];
           			SendBinString[1] = TempArray[0];
           			SendBinString[2] = 0x00;
           			SendBinString[3] = 0x00;
           			SendBinString[4] = 0x00;
           			SendBinString[5] = 0x06;
           			SendBinString[6] = System.Convert.ToByte(ModbusAddress);
           			SendBinString[7] = System.Convert.ToByte(FunctionCode);
           			SendBinString[8] = StartAddressHiLo[1];
           			SendBinString[9] = StartAddressHiLo[0];
           			SendBinString[10] = DataHiLo[1];
           			SendBinString[11] = DataHiLo[0];
           			DataToSend = 12;
				break;
			}

       			networkStream = tcPclient.GetStream();
         		networkStream.Write(SendBinString,0, DataToSend);

         		tbIPSentDebugging.Text = "";
         		for (i = 0; i < DataToSend; i++) {
         			tbIPSentDebugging.Text = tbIPSentDebugging.Text + "[" + SendBinString[i] + "]";
				}

	   		ReceiveBinString = new byte[256];
			// Read timeout in milliseconds, from the same control as the ping timeout. A slow
			// device raises IOException, which lands in the general catch.
			networkStream.ReadTimeout = Convert.ToInt16(btModModTCPTimeout.Value);
       			// A single Read is taken as the whole reply. A reply split across TCP segments
       			// would be parsed from a partial buffer.
       			BytesReceived = networkStream.Read(ReceiveBinString,0,ReceiveBinString.Length);

       			for (i = 0; i < BytesReceived; i++) {
       			 tbIPRecdDebugging.Text = tbIPRecdDebugging.Text + "[" + ReceiveBinString[i] + "]";
       			}
	 			ProcessMBTCPData(ReceiveBinString, FunctionCode);
				for(i = 0;i <= BytesReceived; i++) {
			   		PacketBuffer[i] = ReceiveBinString[i + 6];
				}
             	networkStream.Close();
        tcPclient.Close();
		tbModPolInd1.BackColor = Color.Green;
		tbModPolInd2.BackColor = Color.Green;
		lbModMonCommsInd1.Text = "Updating .....";
		lbModMonCommsInd2.Text = "Updating .....";
          }
     catch (System.ArgumentNullException) {
      	if (MBTCPProcessingWrite) {
	   		MBTCPMBWriteSuccess = false;
		} else {
			MBTCPMBPollSuccess = false;
		}
		tbModPolInd1.BackColor = Color.Red;
		tbModPolInd2.BackColor = Color.Red;
		lbModMonCommsInd1.Text = "Communications Failure.";
		lbModMonCommsInd2.Text = "Communications Failure.";
  }
   catch (SocketException)
   {
      if (MBTCPProcessingWrite) {
	   		MBTCPMBWriteSuccess = false;
		} else {
			MBTCPMBPollSuccess = false;
		}
		tbModPolInd1.BackColor = Color.Red;
		tbModPolInd2.BackColor = Color.Red;
		lbModMonCommsInd1.Text = "Communications Failure.";
		lbModMonCommsInd2.Text = "Communications Failure.";
  }
  catch (Exception) {
      if (MBTCPProcessingWrite) {
	   		MBTCPMBWriteSuccess = false;
		} else {
			MBTCPMBPollSuccess = false;
		}
		tbModPolInd1.BackColor = Color.Red;
		tbModPolInd2.BackColor = Color.Red;
		lbModMonCommsInd1.Text = "Communications Failure.";
		lbModMonCommsInd2.Text = "Communications Failure.";
  }
  finally {
      // A read that times out or a short reply ends in a catch, so the client, and its stream
      // with it, is closed here on every path.
      if (tcPclient != null) tcPclient.Close();
  }
}

/// <summary>
/// Offsets follow the MBAP layout of the reply: byte 7 is the echoed function code, byte 8 is the
/// byte count, and data starts at byte 9. Results go into row EtherPollControl of
/// ModbusPollRegistersValue, columns from 1 up.
/// </summary>
public void ProcessMBTCPData(byte[] MBTCPRcdData, int FunctionCode) {
   int j;
   byte ByteDataSplit;
   int BitValue;

   switch(FunctionCode) {
     case 0x01 :
        // An exception response echoes the function code with the top bit set (0x81), so it fails
        // this test. The coil bytes are still decoded afterward.
        if (MBTCPRcdData[7] == System.Convert.ToByte(0x01)) {
        	MBTCPMBPollSuccess = true;
        } else {
        	MBTCPMBPollSuccess = false;
        }
  		ByteDataSplit = MBTCPRcdData[9];
  		// Bits are unpacked least significant first, which is Modbus coil order. Example: 0x05
  		// sets columns 1 and 3 to "1" and the rest of that byte to "0".
  		for (j = 1;j <= 8; j++) {
  			BitValue = System.Convert.ToInt16(Math.Pow(2,j-1));
      		BitValue = ByteDataSplit & System.Convert.ToByte(BitValue);
      		if (BitValue > 0) {
         		ModbusPollRegistersValue[EtherPollControl, j] = "1";
      		} else {
         		ModbusPollRegistersValue[EtherPollControl, j] = "0";
  			}
 		}

        // The four data bytes cover coils 1 to 32, using offsets 0, 8, 16 and 24.
        ByteDataSplit = MBTCPRcdData[10];
  		for (j = 1;j <= 8; j++) {
  			BitValue = System.Convert.ToInt16(Math.Pow(2,j-1));
      		BitValue = ByteDataSplit & System.Convert.ToByte(BitValue);
      		if (BitValue > 0) {
         		ModbusPollRegistersValue[EtherPollControl, j + 8] = "1";
      		} else {
         		ModbusPollRegistersValue[EtherPollControl, j + 8] = "0";
  			}
 		}

        ByteDataSplit = MBTCPRcdData[11];
  		for (j = 1;j <= 8; j++) {
  			BitValue = System.Convert.ToInt16(Math.Pow(2,j-1));
      		BitValue = ByteDataSplit & System.Convert.ToByte(BitValue);
      		if (BitValue > 0) {
         		ModbusPollRegistersValue[EtherPollControl, j + 16] = "1";
      		} else {
         		ModbusPollRegistersValue[EtherPollControl, j + 16] = "0";
  			}
 		}

        ByteDataSplit = MBTCPRcdData[12];
  		for (j = 1;j <= 8; j++) {
  			BitValue = System.Convert.ToInt16(Math.Pow(2,j-1));
      		BitValue = ByteDataSplit & System.Convert.ToByte(BitValue);
      		if (BitValue > 0) {
         		ModbusPollRegistersValue[EtherPollControl, j + 24] = "1";
      		} else {
         		ModbusPollRegistersValue[EtherPollControl, j + 24] = "0";
  			}
 		}


	 	UpdateModMonTable();

	  break;
     case 0x03 :
        if (MBTCPRcdData[7] == System.Convert.ToByte(0x03)) {
        	MBTCPMBPollSuccess = true;
		 	// Register j is read from bytes 2j+7 (high) and 2j+8 (low). Example: j=1 uses bytes 9
		 	// and 10, and 0x01, 0x2C gives "300". Thirty-one registers reach byte 70.
		 	for(j = 1; j <= 31; j++) {
		    	ModbusPollRegistersValue[EtherPollControl, j] = System.Convert.ToString((MBTCPRcdData[(j * 2) + 7] * 256) + MBTCPRcdData[(j * 2) + 8]);
			}
	 		UpdateModMonTable();
        } else {
        	MBTCPMBPollSuccess = false;
        }
	  break;
     case 0x05 :
        if (MBTCPRcdData[7] == System.Convert.ToByte(0x05)) {
        	MBTCPMBWriteSuccess = true;
        } else {
        	MBTCPMBWriteSuccess = false;
        }
	  break;
     case 0x06 :
        if (MBTCPRcdData[7] == System.Convert.ToByte(0x06)) {
        	MBTCPMBWriteSuccess = true;
        } else {
        	MBTCPMBWriteSuccess = false;
        }
	  break;
    }
  }

 /// <summary>
 /// A step machine for the serial RTU link. Each Comms_Step send writes a frame. The matching
 /// receive step then advances TransferStepCount and calls this method again, so one cycle runs as
 /// a chain of calls. TransferError stops the chain.
 /// </summary>
 public void MonitorUpdateControl() {

// Comms Step 1 - Base Digi Input Type (0-D4) ////////////////////////

  if (TransferStepCount == 1) {
    // Shows failure if any poll failed since the previous cycle, then takes a new baseline.
    if (PreviousFailedPolls < FailedPolls) {
      lbComms.Text = "Communications Failure";
    } else {
      lbComms.Text = "Updating ...";
    }
    PreviousFailedPolls = FailedPolls;

    StringToSend[0] = Convert.ToByte(udMonitorAdd.Value);
    StringToSend[1] = 0x03;
    StringToSend[2] = 0x00;
    StringToSend[3] = 0x00;        // Digital Input Space
    StringToSend[4] = 0x00;
    // Reads 0x1E = 30 holding registers. The expected reply is addr + fc + count + 60 data bytes +
    // 2 CRC bytes = 65.
    StringToSend[5] = 0x1E;
    // Six PDU bytes plus two CRC bytes, which Comms_Step01 appends.
    SendStringLen = 8;

    StringToReceive[0] = Convert.ToByte(udMonitorAdd.Value);
    StringToReceive[1] = 0x03;
    RcdStringLen = 65;

    Comms_Step01();

    if (TransferError) {
      TransferError = false;
      return;
      }
    }

// Comms Step 2 - BCT Relay Monitoring ///////////////////////////////

  if (TransferStepCount == 2) {
    if (PreviousFailedPolls < FailedPolls) {
      lbComms.Text = "Communications Failure";
    } else {
      lbComms.Text = "Updating ...";
    }
    PreviousFailedPolls = FailedPolls;

    StringToSend[0] = Convert.ToByte(udMonitorAdd.Value);
    StringToSend[1] = 0x03;
    StringToSend[2] = 0x00;
    StringToSend[3] = 0x23;        // BCT Relay Indicator Registers
    StringToSend[4] = 0x00;
    StringToSend[5] = 0x01;
    SendStringLen = 8;

    StringToReceive[0] = Convert.ToByte(udMonitorAdd.Value);
    StringToReceive[1] = 0x03;
    // One register: 3 header bytes + 2 data bytes + 2 CRC bytes = 7.
    RcdStringLen = 7;

    Comms_Step03();

    if (TransferError) {
      TransferError = false;
      return;
      }
    }

// Comms Step 5 - BCT Control //////////////////////////////////////////
//
// Write Single Coil Registers  (0x05) 

  if (TransferStepCount == 3) {
    // With no command pending, step 3 reads 0x25 = 37 coils. These pack into 5 bytes: 3 + 5 + 2
    // CRC = 10. Any pending command replaces the read, and SerialDigitalControl marks the reply as
    // a write echo so that Comms_Step06 does not decode it as coil data. A read clears the mark,
    // which an echo that failed its checks leaves set.
    if (!ButtonBCTStart && !ButtonBCTStop && !ButtonBCTEnable && !ButtonBCTDisable && !ButtonEnableOutput1 && !ButtonDisableOutput1 && !ButtonEnableOutput2 && !ButtonDisableOutput2) {
    	StringToSend[0] = Convert.ToByte(udMonitorAdd.Value);
    	StringToSend[1] = 0x01;
    	StringToSend[2] = 0x00;
    	StringToSend[3] = 0x00;        // Digital Base Type Register Returns "1" When Input Mode is Type D4
    	StringToSend[4] = 0x00;
    	StringToSend[5] = 0x25;
    	SendStringLen = 8;

    	StringToReceive[0] = Convert.ToByte(udMonitorAdd.Value);
    	StringToReceive[1] = 0x01;
    	RcdStringLen = 10;
    	SerialDigitalControl = false;
    	} else {
      	SerialDigitalControl = true;
      	}

    // Each pending flag is cleared when it is checked. If several are set at once, all of them are
    // cleared and only the last match in this order is sent.
    if (ButtonBCTStart) {
      ButtonBCTStart = false;
      StringToSend[0] = Convert.ToByte(udMonitorAdd.Value);
      StringToSend[1] = 0x05;
      StringToSend[2] = 0x00;
      StringToSend[3] = 0xA0;       // BCT Coil Register - Start
      StringToSend[4] = 0xFF;
      StringToSend[5] = 0x00;
      SendStringLen = 8;
      StringToReceive[0] = Convert.ToByte(udMonitorAdd.Value);
      StringToReceive[1] = 0x05;
      // A single-coil write echoes the request unchanged: 6 bytes + 2 CRC bytes = 8.
      RcdStringLen = 8;
      }

    if (ButtonBCTStop) {
      ButtonBCTStop = false;
      StringToSend[0] = Convert.ToByte(udMonitorAdd.Value);
      StringToSend[1] = 0x05;
      StringToSend[2] = 0x00;
      StringToSend[3] = 0xA1;       // BCT Coil Register - Stop
      StringToSend[4] = 0xFF;
      StringToSend[5] = 0x00;
      SendStringLen = 8;
      StringToReceive[0] = Convert.ToByte(udMonitorAdd.Value);
      StringToReceive[1] = 0x05;
      RcdStringLen = 8;
      }

    if (ButtonBCTEnable) {
      ButtonBCTEnable = false;
      StringToSend[0] = Convert.ToByte(udMonitorAdd.Value);
      StringToSend[1] = 0x05;
      StringToSend[2] = 0x00;
      StringToSend[3] = 0xA2;       // BCT Coil Register - ENABLE
      StringToSend[4] = 0xFF;
      StringToSend[5] = 0x00;
      SendStringLen = 8;
      StringToReceive[0] = Convert.ToByte(udMonitorAdd.Value);
      StringToReceive[1] = 0x05;
      RcdStringLen = 8;
      }

    if (ButtonBCTDisable) {
      ButtonBCTDisable = false;
      StringToSend[0] = Convert.ToByte(udMonitorAdd.Value);
      StringToSend[1] = 0x05;
      StringToSend[2] = 0x00;
      StringToSend[3] = 0xA3;       // BCT Coil Register - DISABLE
      StringToSend[4] = 0xFF;
      StringToSend[5] = 0x00;
      SendStringLen = 8;
      StringToReceive[0] = Convert.ToByte(udMonitorAdd.Value);
      StringToReceive[1] = 0x05;
      RcdStringLen = 8;
      }

    if (ButtonEnableOutput1) {
      ButtonEnableOutput1 = false;
      StringToSend[0] = Convert.ToByte(udMonitorAdd.Value);
      StringToSend[1] = 0x05;
      StringToSend[2] = 0x00;
      StringToSend[3] = 0xA4;       // Addressable Relay 1 - Enable Output
      StringToSend[4] = 0xFF;
      StringToSend[5] = 0x00;
      SendStringLen = 8;
      StringToReceive[0] = Convert.ToByte(udMonitorAdd.Value);
      StringToReceive[1] = 0x05;
      RcdStringLen = 8;
      }

    // Same coil as Enable Output 1. 0x0000 turns it off where 0xFF00 turned it on.
    if (ButtonDisableOutput1) {
      ButtonDisableOutput1 = false;
      StringToSend[0] = Convert.ToByte(udMonitorAdd.Value);
      StringToSend[1] = 0x05;
      StringToSend[2] = 0x00;
      StringToSend[3] = 0xA4;       // Addressable Relay 1 - Disable Output
      StringToSend[4] = 0x00;
      StringToSend[5] = 0x00;
      SendStringLen = 8;
      StringToReceive[0] = Convert.ToByte(udMonitorAdd.Value);
      StringToReceive[1] = 0x05;
      RcdStringLen = 8;
      }

    if (ButtonEnableOutput2) {
      ButtonEnableOutput2 = false;
      StringToSend[0] = Convert.ToByte(udMonitorAdd.Value);
      StringToSend[1] = 0x05;
      StringToSend[2] = 0x00;
      StringToSend[3] = 0xA5;       // Addressable Relay 2 - Enable Output
      StringToSend[4] = 0xFF;
      StringToSend[5] = 0x00;
      SendStringLen = 8;
      StringToReceive[0] = Convert.ToByte(udMonitorAdd.Value);
      StringToReceive[1] = 0x05;
      RcdStringLen = 8;
      }

    if (ButtonDisableOutput2) {
      ButtonDisableOutput2 = false;
      StringToSend[0] = Convert.ToByte(udMonitorAdd.Value);
      StringToSend[1] = 0x05;
      StringToSend[2] = 0x00;
      StringToSend[3] = 0xA5;       // Addressable Relay 2 - Disable Output
      StringToSend[4] = 0x00;
      StringToSend[5] = 0x00;
      SendStringLen = 8;
      StringToReceive[0] = Convert.ToByte(udMonitorAdd.Value);
      StringToReceive[1] = 0x05;
      RcdStringLen = 8;
      }

    Comms_Step05();

    if (TransferError) {
      TransferError = false;
      return;
    }
  }

// Reset Transfer Step Count

  if (TransferStepCount == 4) {
    // In continuous mode the cycle restarts at step 1 by recursion. Otherwise the step moves to 5,
    // and the block below runs in this same call.
    if (ContinuousUpdate) {
      TransferStepCount = 1;
      timer2.Enabled = true;
      MonitorUpdateControl();
      } else {
      TransferStepCount++;
      timer2.Enabled = false;
      btBCTDisable.Enabled = false;
      btBCTEnable.Enabled = false;
      btBCTStart.Enabled = false;
      btBCTStop.Enabled = false;
      btEnableOutput1.Enabled = false;
      btEnableOutput2.Enabled = false;
      btDisableOutput1.Enabled = false;
      btDisableOutput2.Enabled = false;
      }
     }

// Error Control Logic 

  if (TransferStepCount == 5) {


 	// Whether ErrorsBefore equals FailedPolls picks the success code or the failure code for the
 	// finished single pass.
 	if (FailedPolls == ErrorsBefore) {
      EnableAllButtons();
 	  ErrorSuccessCode = "01030";
      GlobalErrorCode();
      }

    if (FailedPolls != ErrorsBefore) {
      EnableAllButtons();
 	  ErrorSuccessCode = "03013";
      GlobalErrorCode();
      }
    }
  }


  public void Comms_Step01() {
    if (serialPort1.IsOpen) {
      // Step 1 writes the CRC into StringToSend at positions SendStringLen-2 and SendStringLen-1,
      // low byte first as RTU requires. Example: length 8 gives CRC bytes at 6 and 7.
      CRCPacketLength = SendStringLen - 2;
      for (x = 0; x <= (CRCPacketLength - 1); x++) {
        PacketBuffer[x] = StringToSend[x];
        }
      ComputeCRC();
      StringToSend[CRCPacketLength] = CRCLow;
      StringToSend[CRCPacketLength + 1] = CRCHigh;

      TBx_TxdToChar.Text = "";

      for (x = 0; x <= (CRCPacketLength + 1); x++) {
        TBx_TxdToChar.Text = TBx_TxdToChar.Text + "[" + StringToSend[x] + "]";
        }

      serialPort1.Write(StringToSend, 0, CRCPacketLength + 2);
      // The completion flag, set before the timer is armed, tells the receive side which step the
      // incoming reply belongs to.
      Comms_StepComplete01 = true;

      EnableTimer();

      } else {
      // Port closed: nothing is sent, and TransferError makes MonitorUpdateControl return without
      // advancing the step.
      ErrorSuccessCode = "02003";
      GlobalErrorCode();
      TransferError = true;
      }
    }

  /// <summary>
  /// ReceivedDataArray is read as 1-based with Int_RcdDataPointer as the count. Bytes 1 to n-2 are
  /// the frame, byte n-1 is CRC low and byte n is CRC high.
  /// </summary>
  public void Comms_Step02() {
    if (Int_RcdDataPointer > 0) {
      for (x = 1; x <= (Int_RcdDataPointer - 2); x++) {
        PacketBuffer[x-1] = ReceivedDataArray[x];
        }
      CRCPacketLength = Int_RcdDataPointer - 2;
      ComputeCRC();
      if (CRCLow == ReceivedDataArray[Int_RcdDataPointer - 1] 
            & CRCHigh == ReceivedDataArray[Int_RcdDataPointer]) {
        // A CRC match alone is not enough. The length must equal the expected reply size, and the
        // address and function code must echo the request, or the poll counts as failed.
        if ((Int_RcdDataPointer == RcdStringLen) & (PacketBuffer[0] == StringToReceive[0])
          & (PacketBuffer[1] == StringToReceive[1])) {
          SuccessPolls++;
          tbSuccessPolls.Text = Convert.ToString(SuccessPolls);
          // The step count moves on before the recursive call, both on success and on failure, so
          // a bad reply does not stall the cycle.
          TransferStepCount++;
          DecodePacket1();
          MonitorUpdateControl();
          return;
          }
        FailedPolls++;
        tbFailedPolls.Text = Convert.ToString(FailedPolls);
        TransferStepCount++;
        MonitorUpdateControl();
        return;
      } else {
        FailedPolls++;
        tbFailedPolls.Text = Convert.ToString(FailedPolls);
        TransferStepCount++;
        MonitorUpdateControl();
        return;
        }
    } else {
      // No data in single-pass mode ends the cycle with an error. In continuous mode it counts as
      // a failed poll and the cycle carries on.
      if (!ContinuousUpdate) {
        ErrorSuccessCode = "02004";
        GlobalErrorCode();
        TransferError = true;
        EnableAllButtons();
        }
      if (ContinuousUpdate) {
        FailedPolls++;
        tbFailedPolls.Text = Convert.ToString(FailedPolls);
        TransferStepCount++;
        MonitorUpdateControl();
        }
      }
    }


  public void Comms_Step03() {
    if (serialPort1.IsOpen) {
      CRCPacketLength = SendStringLen - 2;
      for (x = 0; x <= (CRCPacketLength - 1); x++) {
        PacketBuffer[x] = StringToSend[x];
        }
      ComputeCRC();
      StringToSend[CRCPacketLength] = CRCLow;
      StringToSend[CRCPacketLength + 1] = CRCHigh;

      TBx_TxdToChar.Text = "";

      for (x = 0; x <= (CRCPacketLength + 1); x++) {
        TBx_TxdToChar.Text = TBx_TxdToChar.Text + "[" + StringToSend[x] + "]";
        }

      serialPort1.Write(StringToSend, 0, CRCPacketLength + 2);
      Comms_StepComplete03 = true;

      EnableTimer();

      } else {
      ErrorSuccessCode = "02003";
      GlobalErrorCode();
      TransferError = true;
      }
    }

  public void Comms_Step04() {
    if (Int_RcdDataPointer > 0) {
      for (x = 1; x <= (Int_RcdDataPointer - 2); x++) {
        PacketBuffer[x-1] = ReceivedDataArray[x];
        }
      CRCPacketLength = Int_RcdDataPointer - 2;
      ComputeCRC();
      if (CRCLow == ReceivedDataArray[Int_RcdDataPointer - 1] 
            & CRCHigh == ReceivedDataArray[Int_RcdDataPointer]) {
        if ((Int_RcdDataPointer == RcdStringLen) & (PacketBuffer[0] == StringToReceive[0])
          & (PacketBuffer[1] == StringToReceive[1])) {
          SuccessPolls++;
          tbSuccessPolls.Text = Convert.ToString(SuccessPolls);
          TransferStepCount++;
          DecodePacket2();
          MonitorUpdateControl();
          return;
          }
        FailedPolls++;
        tbFailedPolls.Text = Convert.ToString(FailedPolls);
        TransferStepCount++;
        MonitorUpdateControl();
        return;
      } else {
        FailedPolls++;
        tbFailedPolls.Text = Convert.ToString(FailedPolls);
        TransferStepCount++;
        MonitorUpdateControl();
        return;
        }
    } else {
      if (!ContinuousUpdate) {
        ErrorSuccessCode = "02004";
        GlobalErrorCode();
        TransferError = true;
        EnableAllButtons();
        }
      if (ContinuousUpdate) {
        FailedPolls++;
        tbFailedPolls.Text = Convert.ToString(FailedPolls);
        TransferStepCount++;
        MonitorUpdateControl();
        }
      }
    }

  public void Comms_Step05() {
    if (serialPort1.IsOpen) {
      CRCPacketLength = SendStringLen - 2;
      for (x = 0; x <= (CRCPacketLength - 1); x++) {
        PacketBuffer[x] = StringToSend[x];
        }
      ComputeCRC();
      StringToSend[CRCPacketLength] = CRCLow;
      StringToSend[CRCPacketLength + 1] = CRCHigh;

      TBx_TxdToChar.Text = "";

      for (x = 0; x <= (CRCPacketLength + 1); x++) {
        TBx_TxdToChar.Text = TBx_TxdToChar.Text + "[" + StringToSend[x] + "]";
        }

      serialPort1.Write(StringToSend, 0, CRCPacketLength + 2);
      Comms_StepComplete05 = true;

      EnableTimer();

      } else {
      ErrorSuccessCode = "02003";
      GlobalErrorCode();
      TransferError = true;
      }
    }

  public void Comms_Step06() {
    if (Int_RcdDataPointer > 0) {
      for (x = 1; x <= (Int_RcdDataPointer - 2); x++) {
        PacketBuffer[x-1] = ReceivedDataArray[x];
        }
      CRCPacketLength = Int_RcdDataPointer - 2;
      ComputeCRC();
      if (CRCLow == ReceivedDataArray[Int_RcdDataPointer - 1] 
            & CRCHigh == ReceivedDataArray[Int_RcdDataPointer]) {
        if ((Int_RcdDataPointer == RcdStringLen) & (PacketBuffer[0] == StringToReceive[0])
          & (PacketBuffer[1] == StringToReceive[1])) {
          SuccessPolls++;
          tbSuccessPolls.Text = Convert.ToString(SuccessPolls);
          TransferStepCount++;
          // A write echo holds no coil data, so decoding is skipped and the marker is cleared for
          // the next cycle.
          if (!SerialDigitalControl) {
            DecodePacket3();
          } else {
            SerialDigitalControl = false;
            }
          MonitorUpdateControl();
          return;
          }
        FailedPolls++;
        tbFailedPolls.Text = Convert.ToString(FailedPolls);
        TransferStepCount++;
        MonitorUpdateControl();
        return;
      } else {
        FailedPolls++;
        tbFailedPolls.Text = Convert.ToString(FailedPolls);
        TransferStepCount++;
        MonitorUpdateControl();
        return;
        }
    } else {
      // Unlike steps 2 and 4, an empty reply here always counts as a failed poll and moves on,
      // whatever the update mode.
      FailedPolls++;
      tbFailedPolls.Text = Convert.ToString(FailedPolls);
      TransferStepCount++;
      MonitorUpdateControl();
      }
    }

/// <summary>
/// Makes the status label blink while continuous updating is on.
/// </summary>
private void timer2_Tick(object sender, EventArgs e) {

  if (lbComms.Visible) {
    lbComms.Visible = false;
  } else {
    lbComms.Visible = true;
  }
}


}

}
