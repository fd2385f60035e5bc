/*
 * Turns five-character status codes into the notice boxes, switches the form's buttons on and off,
 * builds and checks Modbus RTU read requests over the serial port with a CRC, logs traffic, looks
 * up device types and fills the Modbus poll grids. SendSerialString builds a read for the register
 * set RegisterSetPoll and records the expected reply header and length in StringToReceive and
 * RcdStringLen. ReceiveSerialString later drains the port, checks the reply against those values
 * and its own CRC, and counts a success or a failure for that same set. Status is shown by setting
 * ErrorSuccessCode and then calling GlobalErrorCode. The loops use the form's shared fields x and
 * z as counters, so every call overwrites them.
 */
using System;
using System.Timers;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;

namespace DIIOToolbox
{
    public partial class MainDisplayWindow: Form
    {


        /// <summary>
        /// Reads the code in ErrorSuccessCode and writes the code, the type and the description
        /// into the three notice boxes. The text is built at call time from the controls it names,
        /// such as udComPort or udDeviceCheckAdd, so it shows their values at that moment. A code
        /// shorter than five characters makes Substring throw. A category or detail that is not
        /// listed leaves the type, the colours or the description from the previous notice in
        /// place.
        /// </summary>
        public void GlobalErrorCode()
        {
           //This function takes the Notification Code and translates it to the correct description
            ESCPart1 = ErrorSuccessCode.Substring(0,2);
            // The first two characters select the category and the last three the detail; for
            // "02004" the category is "02" (error) and the detail is "004" (timeout).
            ESCPart2=ErrorSuccessCode.Substring(2,3);

                // Categories 00 and 03 share the orange notice style, 01 is green success and 02
                // is red error; any other category keeps the previous type and colours.
                switch(ESCPart1)
                {
                    case "00":
                        ErrorSuccessType = "Notice";
                        tbNoticeType.BackColor=Color.Orange;
                        tbNoticeType.ForeColor=Color.Black;
                        break;
                    case "01":
                        ErrorSuccessType = "Success";
                        tbNoticeType.BackColor=Color.Green;
                        tbNoticeType.ForeColor=Color.White;
                        break;
                    case "02":
                        ErrorSuccessType = "Error";
                        tbNoticeType.BackColor=Color.Red;
                        tbNoticeType.ForeColor=Color.White;
                        break;
                    case "03" :
                        ErrorSuccessType = "Notice";
                        tbNoticeType.BackColor=Color.Orange;
                        tbNoticeType.ForeColor=Color.Black;
                        break;

                }
                // Category 00 has a single fixed description whatever its detail digits are.
                if (ESCPart1 == "00") {ErrorSuccessDescription = "No Errors";}

                //Success Codes
                if (ESCPart1 == "01")
                {
                    // Detail numbers not listed here leave ErrorSuccessDescription unchanged, so
                    // the box repeats the last description it was given.
                    switch(ESCPart2)
                    {
                        case "000":
                            ErrorSuccessDescription = "---------- Sucess ---------" ;
                            break;
                        case "001":
                            ErrorSuccessDescription = "Communication Port " + udComPort.Value + " Successfully Opened";
                            break;
                        case "002":
                            ErrorSuccessDescription = "Communication Port " + udComPort.Value + " Successfully Closed";
                            break;
                        case "003":
                            ErrorSuccessDescription = "Device Type, Release Date and Firmware Version Received Sucessfully From Device With Address" + udDeviceCheckAdd.Value;
                            break;
                        case "004":
                            ErrorSuccessDescription = "New Communication Settings Successfully Transferred to the Device With Address " + udDeviceCheckAdd.Value;
                            break;
                        case "005":
                            ErrorSuccessDescription = "Device Codes Received Sucessfully From Device With Address" + udDeviceCheckAdd.Value;
                            break;
                        case "006":
                            ErrorSuccessDescription = "IP Addresses Sucessfully Sent To Device With Address" + udDeviceCheckAdd.Value;
                            break;
                        case "007":
                            ErrorSuccessDescription = "IP Addresses Successfully Received From Device With Address" + udDeviceCheckAdd.Value;
                            break;
                        case "008":
                            ErrorSuccessDescription = "New FingerPrint Successfully Transferred To Device With Address" + udDeviceCheckAdd.Value;
                            break;
                        case "009":
                            ErrorSuccessDescription = "New MAC Address Successfully Transferred To Device With Address" + udDeviceCheckAdd.Value;
                            break;
                        case "013":
                            ErrorSuccessDescription = "Configuration Codes for Device With Address " + udDeviceCheckAdd.Value + " Were Successfully Changed";
                            break;
                        case "014":
                            ErrorSuccessDescription = "If Watchdog Value Changed Then A Successfull Connection Has Been Established with the I2C Card.";
                            break;
                        case "016":
                            ErrorSuccessDescription = "FingerPrint Fields Updated. These Values Are Only Valid If The Previous FingerPrint I2C Poll Was Carried Out Successfully.";
                            break;
                        case "018":
                            ErrorSuccessDescription = "D.I.I.O. System Configuration Toolbox Successfully Loaded And Initialised";
                            break;
                        case "021":
                            ErrorSuccessDescription = "I2C Communication Statistics Have Been Reset.";
                            break;
                        case "026":
                            ErrorSuccessDescription = "File successfully loaded. File was last saved on: " +LoadedFileDate +".";
                            break;
                        case "027":
                            // The stamp is taken when the notice is built, not read from the saved
                            // file.
                            ErrorSuccessDescription = "File successfully saved and time stamped " + System.DateTime.Now + ".";
                            break;
                        case "028":
                            ErrorSuccessDescription = "New Modbus to HTTP Scaling Factor Successfully send to Device with Address: " + udDeviceCheckAdd.Value;
                            break;
                        case "029":
                            ErrorSuccessDescription = "Value of Modbus to HTTP Scaling Factor Successfully retrieved from Device with Address. Current Setting is: "  + HTTPScaling;
                            break;
                        case "030":
                            ErrorSuccessDescription = "Updating of Information From Device With Address " + udMonitorAdd.Value + " Ended Successfully.";
                            break;
                        case "031":
                            ErrorSuccessDescription = "SNMP Parameters Successfully Transferred to the Device. Please Restart By Cycling the Power On The Unit.";
                            break;
                        case "032":
                            ErrorSuccessDescription = "SNMP Parameters Successfully Retrieved from to the Device.";
                            break;
                    }
                }

                //Error Codes
                if (ESCPart1 == "02")
                {
                    // Error details share numbers with the success details but mean different
                    // things; the category prefix keeps them apart.
                    switch(ESCPart2)
                    {
                        case "000":
                            ErrorSuccessDescription = "---------- Failure ---------" ;
                            break;
                        case "001":
                            ErrorSuccessDescription = "Communication Port " + udComPort.Value + " Failed To Open";
                            break;
                        case "002":
                            ErrorSuccessDescription = "Communication Port " + udComPort.Value + " Failed To Close";
                            break;
                        case "003":
                            ErrorSuccessDescription = "No communication ports have been opened. Please select a com port from 'Comm Settings' Tab.";
                            break;
                        case "004":
                            ErrorSuccessDescription = "Timeout Error. The Device With Address " + udDeviceCheckAdd.Value + " Did Not Respond.";
                            break;
                        case "005":
                            ErrorSuccessDescription = "Timeout Error. The Device With Address " + udDeviceCheckAdd.Value + " Did Not Acknowledge Reception of New IP Addresses.";
                            break;
                        case "006":
                            ErrorSuccessDescription = "CRC Error. The Device With Address " + udDeviceCheckAdd.Value + " Returned A Packet With An Incorrect CRC.";
                            break;
                        case "007":
                            ErrorSuccessDescription = "Timeout Error. The Device With Address " + udDeviceCheckAdd.Value + " Did Not Acknowledge Reception of New FingerPrint.";
                            break;
                        case "008":
                            ErrorSuccessDescription = "Timeout Error. The Device With Address " + udDeviceCheckAdd.Value + " Did Not Acknowledge Reception of New MAC Addresses.";
                            break;
                        case "009":
                            ErrorSuccessDescription = "Timeout Error. The Device With Address " + udDeviceCheckAdd.Value + " Did Not Acknowledge Recepton Of New Codes.";
                            break;
                        case "010":
                            ErrorSuccessDescription = "CRC Error. The I2C Card Programmer Returned A Packet With An Incorrect CRC.";
                            break;
                        case "011":
                            ErrorSuccessDescription = "Timeout Error. The I2C Card Programmer Did Not Respond to The Query.";
                            break;
                        case "012":
                            ErrorSuccessDescription = "Error Loading D.I.I.O. System Configuration Toolbox Initialisation File. Please Contact Contoso Devices for Support.";
                            break;
                        case "013":
                            ErrorSuccessDescription = "Error Loading D.I.I.O. System Configuration Toolbox Device Configuration File. Please Contact Contoso Devices for Support.";
                            break;
                        case "014":
                            ErrorSuccessDescription = "Unknown Response from Device. Is the Device Connected to Port " + udComPort.Value + "  an I2C Card Programmer ?";
                            break;
                        case "021":
                            ErrorSuccessDescription = "Data Input Error. Value Out Of Range Or Incorrect Format";
                            break;
                        case "022":
                            ErrorSuccessDescription = "Data Input Error. Number Was Out Of Range. The New Value Should Be Between -32768 and 32767.";
                            break;
                        case "023":
                            ErrorSuccessDescription = "Data Input Error. Number Was Out Of Range. The New Value Should Be Between 0 and 255.";
                            break;
                        case "024":
                            ErrorSuccessDescription = "None of The Register Sets Have Been Enabled. Cannot Start Polling.";
                            break;
                        case "025":
                            ErrorSuccessDescription = "Error loading file. File not found or is corrupted";
                            break;
                        case "026":
                            ErrorSuccessDescription = "Error saving file. Operation Failed.";
                            break;
                        case "027":
                            ErrorSuccessDescription = "SNMP Read Only Community Key Cannot Be Shorter Than 3 Characters. The Default Value 'Public' Has Been Set.";
                            break;
                        case "028":
                            ErrorSuccessDescription = "SNMP Read/Write Community Key Cannot Be Shorter Than 3 Characters. The Default Value 'Private' Has Been Set.";
                            break;
                        case "029":
                            ErrorSuccessDescription = "SNMP Parameters Failed To Transfer to the Device. Please Check Connections and Settings and Try Again.";
                            break;
                        case "030":
                            ErrorSuccessDescription = "SNMP Parameters Failed To Transfer from the Device. Please Check Connections and Settings and Try Again.";
                            break;
                    }
                }

            //Misc Codes
            if (ESCPart1 == "03")
            {

                // Category 03 notices only update the boxes and leave the buttons as they are,
                // except for 03001 further down.
                switch(ESCPart2)
                {
                        case "001":
                            // Lists the port names the machine reports at the moment of the call,
                            // joined by commas, for example "COM1,COM3".
                            ErrorSuccessDescription = String.Join(",", SerialPort.GetPortNames()) + " are available on this machine.";
                            break;
                        case "002":
                            ErrorSuccessDescription = "Baud Rate On Port " + udComPort.Value + " Changed To " + cbCommSetBaud.Text;
                            break;
                        case "003":
                            ErrorSuccessDescription = "Please make sure you select the correct device before using the 'Write' function.";
                            break;
                        case "005":
                            ErrorSuccessDescription = "Establishing Link with Device. Please Wait ..............";
                            break;
                        case "006":
                            ErrorSuccessDescription = "Updating Information From Device With Address " + udMonitorAdd.Value;
                            break;
                        case "009":
                            ErrorSuccessDescription = "Modbus Poll Continuous Update in Progress.";
                            break;
                        case "010":
                            ErrorSuccessDescription = "Modbus Poll Continuous Update Stopped.";
                            break;
                        case "011":
                            ErrorSuccessDescription = "Values in the Modbus Communication Table will be shown as signed numbers on the next device update.";
                            break;
                        case "012":
                            ErrorSuccessDescription = "Values in the Modbus Communication Table will be shown as unsigned numbers on the next device update.";
                            break;
                        case "013":
                            ErrorSuccessDescription = "Updating of Information From Device With Address " + udMonitorAdd.Value + " Ended.";
                            break;
                        case "014":
                            ErrorSuccessDescription = "Log File Log.txt Could Not Be Written. The Data Sent Or Received Was Not Logged.";
                            break;

                }
            }

           // All three boxes are written after the lookups, so a code whose detail is not listed
           // still shows its new code and type next to the old description.
           tbNoticeCode.Text = ErrorSuccessCode;
            tbNoticeType.Text = ErrorSuccessType;
            tbNoticeDescription.Text = ErrorSuccessDescription;
            // Listing the ports is a category 03 notice that still re-enables the buttons; the
            // other 03 notices leave them in whatever state they had.
            if(ErrorSuccessCode=="03001")
            {
               EnableAllButtons();

            }
                 // Every success and every error ends a pending operation, so both turn the
                 // buttons back on.
                 if ((ESCPart1  == "01") || (ESCPart1  == "02") )
            {
               EnableAllButtons();

            }

        }//Global Error Code

        /// <summary>
        /// Switches off every command button and the monitor address inputs, including the four
        /// output buttons, so that no second command can start while one is running;
        /// GlobalErrorCode turns them back on through EnableAllButtons.
        /// </summary>
        public void DisableAllButtons()
        {
            btUpdateOnce.Enabled=false;
            btContUpdate.Enabled=false;
            btEnableOutput1.Enabled=false;
            btDisableOutput1.Enabled=false;
            btEnableOutput2.Enabled=false;
            btDisableOutput2.Enabled=false;
            btListCommPorts.Enabled=false;
            btOpenCommPort.Enabled=false;
            btCloseCommPort.Enabled=false;
            btCheckConnection.Enabled=false;
            btSendNewIP.Enabled=false;
            btGetCurrentIP.Enabled=false;
            BtSendNewComm.Enabled=false;
            btSetFingerPrint.Enabled=false;
            btSetMAC.Enabled=false;
            btModMonStart1.Enabled=false;
            btModMonStop1.Enabled=false;
            btModMonAnWrite.Enabled=false;
            btModMonDgWrite.Enabled=false;
            btModMonStart2.Enabled=false;
            btModMonStop2.Enabled=false;
            btModMonLoad.Enabled=false;
            btModMonSave.Enabled=false;
            btModMonSelectLog.Enabled=false;
            btSetHTTPScaling.Enabled=false;
            btGetHTTPScaling.Enabled=false;
            btSetSerial.Enabled=false;

            udPSMonIPAdd1.Enabled=false;
            udPSMonIPAdd2.Enabled=false;
            udPSMonIPAdd3.Enabled=false;
            udPSMonIPAdd4.Enabled=false;
            udMonitorAdd.Enabled=false;
        }

        /// <summary>
        /// Reverses DisableAllButtons for every control except the four output buttons, which
        /// follow the condition below.
        /// </summary>
        public void EnableAllButtons()
        {
            btUpdateOnce.Enabled=true;
            btContUpdate.Enabled=true;
            btListCommPorts.Enabled=true;
            btOpenCommPort.Enabled=true;
            btCloseCommPort.Enabled=true;
            btCheckConnection.Enabled=true;
            btSendNewIP.Enabled=true;
            btGetCurrentIP.Enabled=true;
            BtSendNewComm.Enabled=true;
            btSetFingerPrint.Enabled=true;
            btSetMAC.Enabled=true;
            btModMonStart1.Enabled=true;
            btModMonStop1.Enabled=true;
            btModMonAnWrite.Enabled=true;
            btModMonDgWrite.Enabled=true;
            btModMonStart2.Enabled=true;
            btModMonStop2.Enabled=true;
            btModMonLoad.Enabled=true;
            btModMonSave.Enabled=true;
            btModMonSelectLog.Enabled=true;
            btSetHTTPScaling.Enabled=true;
            btGetHTTPScaling.Enabled=true;
            btSetSerial.Enabled=true;
            udPSMonIPAdd1.Enabled=true;
            udPSMonIPAdd2.Enabled=true;
            udPSMonIPAdd3.Enabled=true;
            udPSMonIPAdd4.Enabled=true;
            udMonitorAdd.Enabled=true;
            // The output buttons are only in use while the supply monitor updates continuously,
            // and a command sent from them keeps them off until tmPSMonDigiButtonDisable ticks.
            if ((ContinuousUpdate || MBTCPPSMonContUpdate) && !tmPSMonDigiButtonDisable.Enabled)
            {
                btEnableOutput1.Enabled=true;
                btDisableOutput1.Enabled=true;
                btEnableOutput2.Enabled=true;
                btDisableOutput2.Enabled=true;
            }

        }



        /// <summary>
        /// Computes the Modbus RTU CRC-16 over PacketBuffer[0] to PacketBuffer[CRCPacketLength-1]
        /// and leaves the result in CRCLow and CRCHigh. The caller must fill PacketBuffer and set
        /// CRCPacketLength first. With a length of zero or less the loop does not run, and the
        /// result is the preset value, 0xFF and 0xFF.
        /// </summary>
        public void ComputeCRC()
        {
           // '---------- CRC COMPUTATION
         //' THE CRC STARTS BY FIRST PRELOADING A 16 BIT REGISTER TO ALL1's. THEN A PROCESS
         //' BEGINS OF APPLYING SUCCESSIVE 8 BIT BYTES OF THE MESSAGE TO THE CURRENT CONTENTS
         //' OF THE REGISTER. ONLY THE 8 BITS OF DATA IN EACH CHARACTER ARE USED FOR GENERATING THE CRC.
         //' START AND STOP BITS AND THE PARITY BIT, IF ONE IS USED, DO NOT APPLY TO THE CRC.
         //' DURING GENERATION THE 8 BIT MESSAGE BYTE IS ONLY EXCLUSIVE OR DED WITH THE REGISTER'S
         //' CURRENT CONTENTS. THE RESULT IS SHIFTED TOWARD THE LEAST SIGNIFICANT BIT WITH A 0 INTO THE
         //' MOST SIGNIFICANT BIT POSITION. THE LEAST SIGNIFICANT BIT IS EXTRACTED AND EXAMINED.
         //' IF ITS A 1, THE REGISTER IS EXCLUSIVE OR DED WITH THE PRESET FIXED VALUE. IF ITS A 0
         //' NO EXCLUSIVE OR TAKES PLACE. THIS PROCESS IS REPEATED UNTIL 8 SHIFTS HAVE BEEN PERFORMED.
         //' AFTER THE LAST (8th) SHIFT THE NEXT 8 BIT BYTE IS EXCLUSIVE OR DED WITH THE REGISTER CURRENT
         //' VALUE AND THE PROCESS REPEATS FOR 8 MORE SHIFTS AS DESCRIBED ABOVE. THE FINAL CONTENTS OF THE
         //' REGISTER, AFTER ALL THE BYTES AND SHIFTS HAVE BEEN EXECUTED ARE THE CRC VALUES .
         //' THOSE VALUES ARE THEN APPENDED TO THE MESSAGE AS THE MOST SIGNIFICANT BYTES SENT LAST.
         //' MAKE CRC LOWORD FFFF HEX '(65535 DECIMAL)

           Int32 CRCReg = 0XFFFF;
        // The 16-bit bound holds: the register starts at 0xFFFF, each received byte is at most
        // 0xFF, and a right shift followed by an XOR with 0xA001 stays within 16 bits.
        for( Int32 Cntr =0; Cntr<CRCPacketLength; Cntr++)
        {
           // Worked start for the byte 0x01: 0xFFFF XOR 0x01 gives 0xFFFE.
           CRCReg = CRCReg^PacketBuffer[Cntr];
           for(Int32 NoOfShifts=1; NoOfShifts<9;NoOfShifts++)
           {
              // Bit zero is read before the shift, because it decides whether the polynomial is
              // applied after it. For 0xFFFE the first shift has bit 0 clear and gives 0x7FFF; the
              // second has bit 0 set and gives 0x3FFF XOR 0xA001 = 0x9FFE.
              Int32 BitZero = CRCReg&1;

              CRCReg =CRCReg>>1;
              if (BitZero == 1)
              {
                 CRCReg = CRCReg^0XA001;
              }
           }
        }//Comp the CRC

        //Extract the CRCHigh and Low
        CRCLow = Convert.ToByte(CRCReg & 0XFF);
        // The low byte is sent first and the high byte last. Callers write CRCLow before CRCHigh
        // into the frame and compare them in that order on receive.
        CRCHigh = Convert.ToByte((CRCReg & 0XFF00) >> 8);

        }//ComputeCRC

         /// <summary>
         /// Appends one line to Log.txt with the time, "TX" and the bytes shown in TBx_TxdToChar.
         /// File.AppendText creates the file in the working directory if it is missing.
         /// SendSerialString calls this after it has filled that box.
         /// </summary>
         public void SaveLogTX()
        {

            try
            {
                // The using block closes the file after each line, so every call opens and
                // releases it again.
                using (StreamWriter w = File.AppendText("Log.txt"))
                {
                    // DateTime.Now is written in the machine's current culture format, followed by
                    // ": TX: " and the bracketed byte list, for example "...: TX:
                    // [1][3][0][0][0][10][197][205]".
                    w.Write(System.DateTime.Now);
                    w.Write(": TX: ");
                    w.WriteLine(TBx_TxdToChar.Text);
                }
            }
            catch(System.Exception  )
            {
            // Any failure while writing the log is shown as notice 03014, which leaves the buttons as they were.
            ErrorSuccessCode ="03014";
            GlobalErrorCode();

            }
        }



         /// <summary>
         /// Same as SaveLogTX but records "RX" and the contents of TBx_RcdToChar, which
         /// ReceiveSerialString fills with the bytes of the last read.
         /// </summary>
         public void SaveLogRX()
        {

            try
            {
                // On failure the notice 03014 replaces whatever ErrorSuccessCode held before, so
                // the earlier notice text is lost from the boxes.
                using (StreamWriter w = File.AppendText("Log.txt"))
                {
                    w.Write(System.DateTime.Now);
                    w.Write(": RX: ");
                    w.WriteLine(TBx_RcdToChar.Text);
                }
            }
            catch(System.Exception  )
            {
            ErrorSuccessCode ="03014";
            GlobalErrorCode();

            }
        }



         /// <summary>
         /// Looks up DeviceCode in the standard, miscellaneous and I2C device tables and sets
         /// DevicePartNo and DeviceDescription. Each table is scanned completely. A later match
         /// overrides an earlier one, both within a table and across the three tables, so the I2C
         /// table wins when a code appears in more than one.
         /// </summary>
         public void GlobalDeviceType()
        {
            // Both results are cleared first, so a failed lookup cannot keep the values from the
            // previous device.
            DeviceDescription = null;
            DevicePartNo = null;

            z = 0;
            // The bound is inclusive, so each table must hold entries at index 0 through its
            // quantity value; with DIIODevicesQty of 5, entries 0 to 5 are compared.
            while (z <= DIIODevicesQty)
            {
                if (DIIODeviceCodes[z] == DeviceCode)
                {
                    DevicePartNo = DIIODevicePartNos[z];
                    DeviceDescription = DIIODevicesDesc[z];
                }
                z++;
            }

            z = 0;
            while (z <= DIIOMiscDevicesQty)
            {
                if (MiscDevicesCodes[z] == DeviceCode)
                {
                    DevicePartNo = MiscDevicesPartNos[z];
                    DeviceDescription = MiscDevicesDesc[z];
                }
                z++;
            }

            z = 0;
            while (z <= DIIOI2CDevicesQty)
            {
                if (I2CDevicesCodes[z] == DeviceCode)
                {
                    DevicePartNo = I2CDevicesPartNos[z];
                    DeviceDescription = I2CDevicesDesc[z];
                }
                z++;
            }

            // A null result means no table matched; the two fallback texts are set independently
            // of each other.
            if (DeviceDescription == null)
            {
                DeviceDescription = "Device Definition Not Found - Software Upgrade Required !";
            }

            if (DevicePartNo == null)
            {
                DevicePartNo = "Device Part Number Not Found - Software Upgrade Required !";
            }

        }//GlobalDeviceType

         /// <summary>
         /// Prepares for a new reply: TimeoutCounter is set to 7, the tick counter and the receive
         /// pointer go to zero, the receive box is cleared, and then timer1 starts. The resets come
         /// before Enabled so that a tick cannot see the old counts.
         /// </summary>
         public void EnableTimer()
        {
        TimeoutCounter = 7;
        Int_Timer1Counter = 0;
        TBx_RcdToChar.Text = "";
        Int_RcdDataPointer = 0;
        timer1.Enabled =  true;
        }

         /// <summary>
         /// Rebuilds the register-set configuration grid from the ModbusPoll arrays: one row for
         /// each of sets 1 to 28, with set n in row n-1. The arrays are indexed from 1, so they
         /// must hold index 28.
         /// </summary>
         public  void PopulateModMonConfigTable()
        {
            DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
            alternatingStyle.BackColor = Color.Azure;
            dgModMonControl.AlternatingRowsDefaultCellStyle = alternatingStyle;
            DataGridViewRowCollection modMonRows = dgModMonControl.Rows;
            dgModMonControl.CancelEdit();
            modMonRows.Clear();


            // The rows are added empty first so that the indexer below can address every cell of
            // rows 0 to 27.
            for (z = 1; z <= 28; z++)
            {
                modMonRows.Add();
            }

            dgModMonControl.Height = 527;

            // Shows the failed and success counters as they stand now; UpdateModMonConfigTable
            // later refreshes only those two columns.
            for (x = 1; x <= 28; x++)
            {
               dgModMonControl[0, x-1].Value = ModbusPollEnable[x];
                dgModMonControl[1, x-1].Value = ModbusPollDescription[x];
               dgModMonControl[2, x-1].Value = ModbusPollDeviceAddress[x];
                dgModMonControl[3, x-1].Value = ModbusPollDeviceIPAddress[x, 0] + "." + ModbusPollDeviceIPAddress[x, 1] + "." + ModbusPollDeviceIPAddress[x, 2] + "." + ModbusPollDeviceIPAddress[x, 3];
                dgModMonControl[4, x-1].Value = ModbusPollStart[x];
               dgModMonControl[5, x-1].Value = ModbusPollLength[x];
                // Only functions 1 and 3 get a label; for any other function the cell stays empty.
                // PopulateModMonTable reads this text to decide how register numbers are shown.
                if (ModbusPollFunc[x] == 1) { dgModMonControl[6, x-1].Value = "Fn1";}
                if (ModbusPollFunc[x] == 3) { dgModMonControl[6, x-1].Value = "Fn3";}
               dgModMonControl[7, x-1].Value = ModbusPollFailed[x];
                dgModMonControl[8, x-1].Value = ModbusPollSuccess[x];
            }
            // The edit the grid began by itself is dropped before the Clear, so that its end copies no
            // old rows over the sets just loaded, and again after the refill, as in PopulateModMonTable.
            dgModMonControl.CancelEdit();

        }//PopulateModMonConfigTable

         /// <summary>
         /// Fills the monitor grid for the set in CurrentModMonTable, with one row per register of
         /// ModbusPollLength. It takes the register number style from column 6 of the configuration
         /// grid, so PopulateModMonConfigTable must have run first. It then shows the set's
         /// address, counters and IP, and refills the 28-row enable and description list.
         /// </summary>
         public  void PopulateModMonTable()
        {
            SetCurrentModMonTableIndex();
            string strCheck;



            DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
            alternatingStyle.BackColor = Color.Azure;
            dgModbusMonitor.AlternatingRowsDefaultCellStyle = alternatingStyle;
            DataGridViewRowCollection modMonRows = dgModbusMonitor.Rows;
            // The rows are cleared and rebuilt, so a set with a different length gets exactly the
            // right number of rows.
            modMonRows.Clear();

            // Register arrays are indexed [set, z] with z from 1; grid row z-1 holds register z.
            // With a length of 0 no rows are made.
            for (z = 1; z <= ModbusPollLength[CurrentModMonTable]; z++)
            {
                modMonRows.Add();

                // The label of the set's row in the configuration grid decides the numbering; an
                // empty or other label leaves the number cell blank.
                strCheck = Convert.ToString(dgModMonControl[6, CurrentModMonTable-1].Value);
                if (strCheck == "Fn1")
                {
                // Coil numbers start at the configured start: with start 10, row 3 shows 12.
                dgModbusMonitor[1, z-1].Value = (ModbusPollStart[CurrentModMonTable] + z-1);
                }

                if (strCheck == "Fn3")
                {
                // Holding registers get the 4xxxx reference form: with start 10, row 3 shows
                // 40012, and start 1 shows 40001 in row 1.
                dgModbusMonitor[1, z-1].Value = (40000 + ModbusPollStart[CurrentModMonTable] + z-1);
                }

                dgModbusMonitor[2, z-1].Value = ModbusPollRegistersDesc[CurrentModMonTable, z];
                dgModbusMonitor[3, z-1].Value = ModbusPollRegistersScale[CurrentModMonTable, z];
                dgModbusMonitor[4, z-1].Value = ModbusPollRegistersValue[CurrentModMonTable, z];
                dgModbusMonitor[5, z-1].Value = ModbusPollRegistersUnits[CurrentModMonTable, z];
                // The height is set inside the loop, so a set with no registers keeps the previous
                // height.
                dgModbusMonitor.Height = 563;
            }//z


            tbModMonSetDesc.Text =  ModbusPollDescription[CurrentModMonTable];
            tbModMonModAdd.Text = Convert.ToString(ModbusPollDeviceAddress[CurrentModMonTable]);

            tbModMonFailedPolls.Text = Convert.ToString(ModbusPollFailed[CurrentModMonTable]);
            tbModMonSuccessPolls.Text = Convert.ToString(ModbusPollSuccess[CurrentModMonTable]);

            // The address is built from the four stored octets of the current set; the test below
            // decides whether it is shown.
            tbModMonIPAddress.Text = ModbusPollDeviceIPAddress[CurrentModMonTable,0] + "." + ModbusPollDeviceIPAddress[CurrentModMonTable, 1] + "." + ModbusPollDeviceIPAddress[CurrentModMonTable, 2] + "." + ModbusPollDeviceIPAddress[CurrentModMonTable, 3];

            // The test reads only octet 0, so any address starting with 0 hides the box and its
            // label, and any other address shows them.
            if ((ModbusPollDeviceIPAddress[CurrentModMonTable, 0] ==0) && (ModbusPollDeviceIPAddress[CurrentModMonTable, 0] == 0) &&(ModbusPollDeviceIPAddress[CurrentModMonTable, 0] == 0) )
            {
                tbModMonIPAddress.Visible=false;
                lbIPAddress.Visible=false;
            }

            else
            {
                tbModMonIPAddress.Visible=true;
                lbIPAddress.Visible=true;
            }

           DataGridViewCellStyle alternating = new DataGridViewCellStyle();
            alternating.BackColor = Color.Azure;
            dgModMonDescriptions.AlternatingRowsDefaultCellStyle = alternating;
            DataGridViewRowCollection modMonDescrRows = dgModMonDescriptions.Rows;
            // In EditOnEnter mode the grid begins an edit by itself whenever its current cell is
            // set, keeping the enable value of that moment; ending such an edit would write that
            // old value back and copy it to ModbusPollEnable, so it is dropped here and after
            // the refill.
            dgModMonDescriptions.CancelEdit();
            modMonDescrRows.Clear();

            for (z = 1; z <= 28; z++)
            {
               modMonDescrRows.Add();

                // The checkbox column receives ModbusPollEnable[z] converted by Convert.ToBoolean,
                // and the second column shows the set number 1 to 28.
                dgModMonDescriptions[0, z-1].Value = Convert.ToBoolean(ModbusPollEnable[z]);
                dgModMonDescriptions[1, z-1].Value = z;
                dgModMonDescriptions[2, z-1].Value = Convert.ToString(ModbusPollDescription[z]);

            }//z=
            dgModMonDescriptions.CancelEdit();
        }//PopulateModMonTable


         /// <summary>
         /// Refreshes only the failed and success columns of all 28 rows. It relies on
         /// PopulateModMonConfigTable having created the rows, otherwise the indexer throws.
         /// </summary>
         public void UpdateModMonConfigTable()
        {
            for (x = 1; x <= 28; x++)
            {
                dgModMonControl[7, x-1].Value = ModbusPollFailed[x];
               dgModMonControl[8, x-1].Value = ModbusPollSuccess[x];
            }

        }//UpdateModMonConfigTable


         /// <summary>
         /// Rewrites the value column of the monitor grid with scaled register values, then
         /// refreshes the counters. It must follow PopulateModMonTable for the same
         /// CurrentModMonTable, because the loop reuses that set's length as the row count.
         /// </summary>
         public void UpdateModMonTable()
        {
            for (z = 1; z <= ModbusPollLength[CurrentModMonTable]; z++)
            {
                // Unsigned mode multiplies the raw 16-bit value by its scale in decimal: 40000
                // with a scale of 0.1 shows 4000.
                if (rbModMonUnSigned.Checked == true)
                {
                    dgModbusMonitor[4, z-1].Value = Convert.ToDecimal(ModbusPollRegistersValue[CurrentModMonTable, z]) * Convert.ToDecimal(ModbusPollRegistersScale[CurrentModMonTable, z]);
                }

                else
                {
                    // Signed mode reads values above 32767 as two's complement: 65535 becomes -1,
                    // and 40000 becomes 40000 - 65536 = -25536, which with a scale of 0.1 shows
                    // -2553.6. Smaller values are only scaled.
                    if (Convert.ToInt32(ModbusPollRegistersValue[CurrentModMonTable, z]) > 32767)
                        dgModbusMonitor[4, z-1].Value = (Convert.ToDouble(ModbusPollRegistersValue[CurrentModMonTable, z])-65536) * Convert.ToDouble(ModbusPollRegistersScale[CurrentModMonTable, z]);

                    else
                        dgModbusMonitor[4, z-1].Value = Convert.ToDouble(ModbusPollRegistersValue[CurrentModMonTable, z]) * Convert.ToDouble(ModbusPollRegistersScale[CurrentModMonTable, z]);
                }
            }//z

            // The counters are refreshed here too, because ReceiveSerialString changes them on
            // every reply.
            tbModMonFailedPolls.Text = Convert.ToString(ModbusPollFailed[CurrentModMonTable]);
            tbModMonSuccessPolls.Text = Convert.ToString(ModbusPollSuccess[CurrentModMonTable]);


        }//UpdateModMonTable




     /// <summary>
     /// Reads every byte waiting on serialPort1 and judges it as the reply to the last request from
     /// SendSerialString. A frame counts as a success only when its CRC matches, its length equals
     /// RcdStringLen, and its first two bytes equal the address and function in StringToReceive.
     /// The result is counted against RegisterSetPoll, so that value must still name the set that
     /// was polled. With the port closed nothing changes.
     /// </summary>
     public void ReceiveSerialString()
    {

        if (serialPort1.IsOpen)
        {
           // The box then shows only this read, which is what SaveLogRX writes.
           TBx_RcdToChar.Text= "";
           // Only the bytes present at this moment are taken; bytes that arrive later are left for
           // the next call.
           Int_RcdDataPointer =serialPort1.BytesToRead;

            for(x=0;x<Int_RcdDataPointer;x++)
            {
               // ReadByte returns an int from 0 to 255, stored as a number and shown in decimal,
               // for example "[1][3][4]".
               SerialBuffer[x] = serialPort1.ReadByte();
               Str_ReceivedChars = "[" + Convert.ToString(SerialBuffer[x]) + "]";
               TBx_RcdToChar.Text= TBx_RcdToChar.Text +Str_ReceivedChars; //add the new char
               // Each received byte restarts the tick count that EnableTimer set to zero.
               Int_Timer1Counter = 0;
               Int_CharCode = Convert.ToByte(SerialBuffer[x]);
            }

            // An empty read counts as a failure for the set, in the else branch at the end.
            if (Int_RcdDataPointer> 0)
            {
                // All bytes except the trailing two CRC bytes are copied for the check. With 1 or
                // 2 bytes nothing is copied, the CRC runs over zero bytes, and the guard below
                // then records neither a success nor a failure.
                for (x = 0; x < Int_RcdDataPointer -2;x++)
                {
                    PacketBuffer[x] = SerialBuffer[x];
                }
                // For a 9-byte reply the CRC covers bytes 0 to 6, and bytes 7 and 8 are the
                // received low and high CRC.
                CRCPacketLength= Int_RcdDataPointer -2;
                ComputeCRC();

               // Two bytes or fewer cannot hold a header and a CRC, so they are ignored without
               // being counted.
               if (Int_RcdDataPointer > 2)
                    {
                        // The low byte is compared with the second-last byte and the high byte
                        // with the last, matching the order used by SendSerialString.
                        if (CRCLow == SerialBuffer[Int_RcdDataPointer -2] && CRCHigh == SerialBuffer[Int_RcdDataPointer - 1])
                            {
                                // A reply with a correct CRC still fails when its length or header
                                // differs. A Modbus exception reply carries the function code with
                                // its high bit set, so it lands in the failure branch.
                                if  ((Int_RcdDataPointer == RcdStringLen)  && (PacketBuffer[0] == StringToReceive[0]) && (PacketBuffer[1] == StringToReceive[1]))
                                {
                                    ModbusPollSuccess[RegisterSetPoll]++;
                                    ModPollTransferError=false;
                                    tbModPolInd1.BackColor =Color.Green  ;
                                    tbModPolInd2.BackColor =Color.Green  ;
                                    lbModMonCommsInd1.Text = "Updating .....";
                                    lbModMonCommsInd2.Text = "Updating .....";

                                }
                                else
                                {
                                    ModbusPollFailed[RegisterSetPoll] += 1;
                                    ModPollTransferError=true;
                                    tbModPolInd1.BackColor =Color.Red;
                                    tbModPolInd2.BackColor =Color.Red;
                                    lbModMonCommsInd1.Text = "Communications Failure.";
                                    lbModMonCommsInd2.Text = "Communications Failure.";

                                }

                            }

                        else
                        {
                            ModbusPollFailed[RegisterSetPoll] += 1;
                            ModPollTransferError=true;
                            tbModPolInd1.BackColor =Color.Red;
                            tbModPolInd2.BackColor =Color.Red;
                            lbModMonCommsInd1.Text = "Communications Failure.";
                            lbModMonCommsInd2.Text = "Communications Failure.";

                        }
                    }

              }

              else
              {
                // Nothing was waiting on the port, which counts as a failed poll and turns both
                // indicators red.
                ModbusPollFailed[RegisterSetPoll] ++;
                ModPollTransferError=true;
                tbModPolInd1.BackColor =Color.Red;
                tbModPolInd2.BackColor =Color.Red;
               lbModMonCommsInd1.Text = "Communications Failure.";
               lbModMonCommsInd2.Text = "Communications Failure.";

              }//No RCD.Str
        }
    }//ReceiveSerialString

     /// <summary>
     /// Builds an 8-byte Modbus RTU read request for register set RegisterSetPoll: address,
     /// function, start address, quantity, then CRC. It also stores the header and frame length the
     /// reply must have for ReceiveSerialString. The expected values are set even when the port is
     /// closed, but the frame is only sent, logged and checksummed when it is open.
     /// </summary>
     public void SendSerialString()
    {

                            int CoilsInWholeBytes;
                            int WholeBytes;
                            // The protocol address is zero-based while the configured start is
                            // one-based: start 300 sends 299 = 0x012B. GetBytes gives the int in
                            // machine byte order, little-endian on usual Windows hardware, so
                            // index 1 is the high byte.
                            byte[] hexaddress = BitConverter.GetBytes(ModbusPollStart[RegisterSetPoll] -1);

                            StringToSend[0] = Convert.ToByte(ModbusPollDeviceAddress[RegisterSetPoll]);
                            StringToSend[1] = Convert.ToByte(ModbusPollFunc[RegisterSetPoll]);


                                // The high byte goes first, as Modbus puts 16-bit fields in
                                // big-endian order: 0x012B becomes 0x01 then 0x2B.
                                StringToSend[2] = hexaddress[1];

                               StringToSend[3] = hexaddress[0];
                                // The quantity's high byte is always 0, so only 0 to 255 items can
                                // be requested; a length above 255 makes Convert.ToByte throw on
                                // the next line.
                                StringToSend[4] = 0;
                                StringToSend[5] = Convert.ToByte(ModbusPollLength[RegisterSetPoll]);
                                SendStringLen=8;


                            // The reply must echo the device address and function, and
                            // ReceiveSerialString compares its first two bytes with these.
                            StringToReceive[0] =  Convert.ToByte(ModbusPollDeviceAddress[RegisterSetPoll]);
                            StringToReceive[1] = Convert.ToByte(ModbusPollFunc[RegisterSetPoll]);


                            // A function 3 reply has address, function, byte count, 2 bytes per
                            // register and 2 CRC bytes: 10 registers give 5 + 20 = 25 bytes.
                            if (Convert.ToByte(ModbusPollFunc[RegisterSetPoll]) == 3)
                            {
                                // For functions other than 1 and 3 neither branch runs, and
                                // RcdStringLen keeps the value from the previous request.
                                RcdStringLen =5+(Convert.ToByte(ModbusPollLength[RegisterSetPoll])*2);
                            }

                            if (Convert.ToByte(ModbusPollFunc[RegisterSetPoll]) == 1)
                            {
                                // A function 1 reply packs 8 coils per byte, rounded up: 10 coils
                                // give 1 whole byte plus 1 partial byte, so 7 bytes in all; 16
                                // coils give 2 whole bytes, also 7.
                                WholeBytes = ModbusPollLength[RegisterSetPoll] / 8;
                                CoilsInWholeBytes = WholeBytes * 8;
                                if (ModbusPollLength[RegisterSetPoll] > CoilsInWholeBytes)
                                {
                                    RcdStringLen =5+WholeBytes+1;
                                }

                                else
                                {
                                    RcdStringLen =5+WholeBytes;
                                }
                              }



                                  // The CRC is computed only for an open port, so a closed port
                                  // leaves bytes 6 and 7 from the previous frame.
                                  if  (serialPort1.IsOpen)
                                {
                                   // The CRC covers the first 6 bytes of the 8-byte frame.
                                   CRCPacketLength = SendStringLen - 2;

                                     for(x=0;x<=CRCPacketLength-1;x++)
                                    {
                                      PacketBuffer[x] =  StringToSend[x];
                                    }
                                    ComputeCRC();
                                    // The CRC bytes fill positions 6 and 7, low first.
                                    StringToSend[CRCPacketLength] = CRCLow;
                                    StringToSend[CRCPacketLength+1] = CRCHigh;



                                TBx_TxdToChar.Text= "";
                              // The box shows all 8 bytes in decimal, and SaveLogTX reads it, so
                              // it must be filled before the log call.
                              for(x=0;x<=CRCPacketLength+1;x++)
                              {
                                  TBx_TxdToChar.Text=  TBx_TxdToChar.Text + "["+ StringToSend[x] + "]";
                              }//For

                               // The request is logged before it is written, so a write that
                               // throws still leaves its log line.
                               SaveLogTX();
                               // The port write sends exactly the 8 bytes of the frame; reading
                               // the reply is left to ReceiveSerialString.
                               serialPort1.Write(StringToSend,0,CRCPacketLength+2);

                             }//Port Open

                             // A closed port raises error 02003, and because it is category 02,
                             // GlobalErrorCode re-enables the buttons.
                             if (!serialPort1.IsOpen)
                             {
                                ErrorSuccessCode="02003";
                                GlobalErrorCode();

                            }

    }//SendSerialString

    }//MainWindow
}//Name
