// One test a job, through the program's own form against the device
// stand-in (serial on COM1, Modbus TCP on 127.0.0.1). The stand-in keeps its state for the whole
// run, so a test that changes the unit's address or identity puts it back.
using System;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace EtherMBLink.Tests
{
    [Collection("unit")]
    public class JobTests
    {
        const string Delivered = "New Value Successfully Delivered.";

        // Opens COM1, and points the supply monitor at the serial line (its IP box starts set).
        static void OpenPort(Window w)
        {
            w.Click("btSetSerial");
            w.SetValue("udComPort", 1);
            w.Click("btOpenCommPort");
            Assert.Equal("01001", w.Notice);
        }

        static void SetIP(Window w, string prefix, params int[] octets)
        {
            for (int i = 0; i < 4; i++) w.SetValue(prefix + (i + 1), octets[i]);
        }

        static void WriteRegister(Window w, int register, int value)
        {
            SetIP(w, "udModMonIP", 0, 0, 0, 0);
            w.SetValue("udModMonDevAddCnt", 1);
            w.SetValue("udModMonAddCnt", register);
            w.SetValue("udModMonNewAnValue", value);
            // Cleared so that the wait sees this write's notice, not one left from an earlier
            // write.
            w.SetText("tbNoticeDescModMon", "");
            w.Click("btModMonAnWrite");
            Assert.True(w.WaitFor(() => w.Text("tbNoticeDescModMon") == Delivered), w.Text("tbNoticeDescModMon"));
        }

        // How many handlers one of the form's Pings runs for each reply.
        static int Handlers(Window w, string ping)
        {
            // The private backing field of the PingCompleted event; a count of 1 after several
            // runs shows the handler is not added again on each run.
            object handlers = typeof(Ping).GetField("PingCompleted", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(w.Field<Ping>(ping));
            return ((Delegate)handlers).GetInvocationList().Length;
        }

        [Fact]
        public void J01_StartReadsDeviceRegisterAndLoadsDefaultPollFile()
        {
            using (Window w = new Window())
            {
                Assert.True(w.WaitNotice("01026"), w.Notice);
                Assert.Equal("EtherMBLink", w.Field<string[]>("DIIODevicePartNos")[0]);
                // Set 28's length of 30 comes from the default poll file loaded at start.
                Assert.Equal(30, w.Field<int[]>("ModbusPollLength")[28]);
                Assert.Equal("Power EtherMBLink v1.2", w.Do(() => w.Form.Text));
            }
        }

        // Exit ends every message loop of the process, so it runs in an application domain of its
        // own, where the program's form runs on a thread with its own loop as Program.Main runs it.
        [Fact]
        public void J02_ExitEndsTheProgram()
        {
            AppDomain domain = AppDomain.CreateDomain("exit", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                ExitRun run = (ExitRun)domain.CreateInstanceAndUnwrap(typeof(ExitRun).Assembly.FullName, typeof(ExitRun).FullName);
                // Join gives false if the UI thread is still running after 20 s, that is, if Exit
                // did not end the loop.
                Assert.True(run.ClickExitAndWait());
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        public class ExitRun : MarshalByRefObject
        {
            public bool ClickExitAndWait()
            {
                Thread ui = new Thread(() =>
                {
                    DIIOToolbox.MainDisplayWindow form = new DIIOToolbox.MainDisplayWindow();
                    Button exit = (Button)typeof(DIIOToolbox.MainDisplayWindow).GetField("btExitApp", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                    // Clicked through BeginInvoke from Shown, so that the click comes once the
                    // form is up and its loop is running.
                    form.Shown += (s, e) => form.BeginInvoke(new Action(exit.PerformClick));
                    Application.Run(form);
                });
                ui.SetApartmentState(ApartmentState.STA);
                ui.Start();
                return ui.Join(20000);
            }
        }

        [Fact]
        public void J03_DeviceInformationShowsPicturesAndGeneralInformation()
        {
            using (Window w = new Window())
            {
                w.Do(() =>
                {
                    w.Control<TabControl>("Tab_MainTabControl").SelectedTab = w.Control<TabPage>("DeviceInfo");
                    w.Control<TabControl>("tabControl2").SelectedTab = w.Control<TabPage>("GeneralInfo");
                });
                Assert.NotNull(w.Do(() => w.Control<PictureBox>("pictureBox5").Image));
                Assert.NotNull(w.Do(() => w.Control<PictureBox>("pictureBox7").Image));
                Assert.Contains("9600", w.Text("textBox1"));
                Assert.Contains("Modbus TCP", w.Text("textBox2"));
                Assert.True(w.Do(() => w.Control<TextBox>("textBox2").Visible));
            }
        }

        [Fact]
        public void J04_ListPortsNamesThePortsOfThisMachine()
        {
            using (Window w = new Window())
            {
                w.Click("btListCommPorts");
                Assert.Equal("03001", w.Notice);
                Assert.Equal(string.Join(",", SerialPort.GetPortNames()) + " are available on this machine.", w.Text("tbNoticeDescription"));
            }
        }

        [Fact]
        public void J05_OpenAndClosePortWithTheChosenSettings()
        {
            using (Window w = new Window())
            {
                // The baud notice is set as the selection changes, so it is checked at once,
                // without waiting.
                w.Do(() => { w.Control<ComboBox>("cbCommSetBaud").SelectedItem = "19200"; });
                Assert.Equal("03002", w.Notice);
                w.Do(() => { w.Control<ComboBox>("cbCommSetParity").SelectedItem = "Even"; });
                OpenPort(w);
                SerialPort port = w.Field<SerialPort>("serialPort1");
                Assert.Equal("COM1", port.PortName);
                Assert.Equal(19200, port.BaudRate);
                Assert.Equal(Parity.Even, port.Parity);
                w.Click("btCloseCommPort");
                Assert.Equal("01002", w.Notice);
                Assert.False(port.IsOpen);

                w.SetValue("udComPort", 2);
                w.Click("btOpenCommPort");
                Assert.Equal("02001", w.Notice);
            }
        }

        [Fact]
        public void J06_GetSpecsShowsTheUnitsIdentity()
        {
            using (Window w = new Window())
            {
                // With the port still closed the check fails with 02003 and sends nothing.
                w.Click("btCheckConnection");
                Assert.Equal("02003", w.Notice);
                OpenPort(w);
                w.Click("btCheckConnection");
                Assert.True(w.WaitNotice("01003"), w.Notice);
                Assert.Equal("300", w.Text("tbDeviceCode"));
                Assert.Equal("v1.0", w.Text("tbHardware"));
                Assert.Equal("v1.0", w.Text("tbFirmware"));
                Assert.Equal("1-1-26", w.Text("tbReleased"));
                // Serial parts 10, 1 and 1 show as two, five and eight digits:
                // "10-00001-00000001".
                Assert.Equal("10-00001-00000001", w.Text("tbSerialNumber"));
                Assert.Equal("EtherMBLink", w.Text("tbDevicePartNo"));
                Assert.Equal("Serial/Ethernet Modbus Link Unit", w.Text("tbDeviceDescription"));

                w.SetValue("udDeviceCheckAdd", 9);
                w.Click("btCheckConnection");
                Assert.True(w.WaitNotice("02004"), w.Notice);
                Assert.Equal("No Comms!", w.Text("tbDeviceCode"));
            }
        }

        [Fact]
        public void J07_SendNewCommSettingsMovesTheUnitToItsNewAddress()
        {
            using (Window w = new Window())
            {
                OpenPort(w);
                w.SetValue("udNewCommSetAdd", 7);
                w.Click("BtSendNewComm");
                Assert.True(w.WaitNotice("01004"), w.Notice);
                try
                {
                    w.Click("btCheckConnection");
                    Assert.True(w.WaitNotice("02004"), w.Notice);
                    w.SetValue("udDeviceCheckAdd", 7);
                    w.Click("btCheckConnection");
                    Assert.True(w.WaitNotice("01003"), w.Notice);
                }
                finally
                {
                    // The request that sets the address back has to go to 7, where the unit is
                    // now.
                    w.SetValue("udDeviceCheckAdd", 7);
                    w.SetValue("udNewCommSetAdd", 1);
                    w.Click("BtSendNewComm");
                    Assert.True(w.WaitNotice("01004"), w.Notice);
                }
            }
        }

        [Fact]
        public void J08_TcpIpSettingsAreSentAndReadBack()
        {
            using (Window w = new Window())
            {
                OpenPort(w);
                SetIP(w, "udIPAdd", 127, 2, 3, 4);
                SetIP(w, "udGWAdd", 127, 2, 3, 1);
                SetIP(w, "udSMAdd", 255, 255, 0, 0);
                w.Click("btSendNewIP");
                Assert.True(w.WaitNotice("01006"), w.Notice);
                w.Click("btGetCurrentIP");
                Assert.True(w.WaitNotice("01007"), w.Notice);
                Assert.Equal(4m, w.Do(() => w.Control<NumericUpDown>("udIPAdd4").Value));
                Assert.Equal(1m, w.Do(() => w.Control<NumericUpDown>("udGWAdd4").Value));
                Assert.Equal(0m, w.Do(() => w.Control<NumericUpDown>("udSMAdd3").Value));
                Assert.Equal("2", w.Text("tbMACAdd1"));
            }
        }

        [Fact]
        public void J09_SnmpSettingsAreSentAndReadBack()
        {
            using (Window w = new Window())
            {
                OpenPort(w);
                w.SetText("tbReadOnlyKey", "abcd1234");
                w.SetText("tbReadWriteKey", "wxyz");
                SetIP(w, "udSNMPNMSIPAdd", 127, 9, 9, 9);
                w.Do(() => { w.Control<CheckBox>("cbSNMPEnableTraps").Checked = false; });
                w.SetValue("udSNMPPort", 1161);
                w.Click("btSNMPSet");
                Assert.True(w.WaitNotice("01031"), w.Notice);

                // The NMS IP and traps flag are changed before the Get, so the asserts below can
                // pass only if the Get wrote the boxes again.
                SetIP(w, "udSNMPNMSIPAdd", 1, 1, 1, 1);
                w.Do(() => { w.Control<CheckBox>("cbSNMPEnableTraps").Checked = true; });
                w.Click("btSNMPGet");
                Assert.True(w.WaitNotice("01032"), w.Notice);
                Assert.Equal("abcd1234", w.Text("tbReadOnlyKey"));
                Assert.Equal("wxyz", w.Text("tbReadWriteKey"));
                Assert.Equal(9m, w.Do(() => w.Control<NumericUpDown>("udSNMPNMSIPAdd2").Value));
                Assert.False(w.Do(() => w.Control<CheckBox>("cbSNMPEnableTraps").Checked));
                Assert.Equal(1161m, w.Do(() => w.Control<NumericUpDown>("udSNMPPort").Value));

                // A Get that nobody answers leaves the key boxes empty; Set then sends the defaults.
                w.SetValue("udDeviceCheckAdd", 9);
                w.Click("btSNMPGet");
                Assert.True(w.WaitNotice("02030"), w.Notice);
                w.SetValue("udDeviceCheckAdd", 1);
                w.Click("btSNMPSet");
                Assert.True(w.WaitNotice("01031"), w.Notice);
                w.Click("btSNMPGet");
                Assert.True(w.WaitNotice("01032"), w.Notice);
                Assert.Equal("public", w.Text("tbReadOnlyKey"));
                Assert.Equal("private", w.Text("tbReadWriteKey"));
            }
        }

        [Fact]
        public void J10_AdminLayoutSetsIdentityMacAndHttpScaling()
        {
            using (Window w = new Window())
            {
                OpenPort(w);
                // Called through reflection rather than clicked; the admin groups show only after
                // it.
                w.Call("btAdmin_Click", null, EventArgs.Empty);
                Assert.True(w.Shown("gbSetDevice") && w.Shown("gbHTTPScaling"));
                try
                {
                    SetIdentity(w, 300, 2, 3, 9, 10, 11);
                    w.Click("btCheckConnection");
                    Assert.True(w.WaitNotice("01003"), w.Notice);
                    Assert.Equal("v2.3", w.Text("tbHardware"));
                    // Serial parts 9, 10 and 11 show as "09-00010-00000011".
                    Assert.Equal("09-00010-00000011", w.Text("tbSerialNumber"));
                }
                finally
                {
                    SetIdentity(w, 300, 1, 0, 10, 1, 1);
                }

                for (int i = 1; i <= 6; i++) w.SetValue("udNewMACAdd" + i, 10 + i);
                w.Click("btSetMAC");
                Assert.True(w.WaitNotice("01009"), w.Notice);
                w.Click("btGetCurrentIP");
                Assert.True(w.WaitNotice("01007"), w.Notice);
                // The sixth MAC octet was set to 10 + 6 = 16.
                Assert.Equal("16", w.Text("tbMACAdd6"));

                w.SetText("cbHTTPScaling", "1000");
                w.Click("btSetHTTPScaling");
                Assert.True(w.WaitNotice("01028"), w.Notice);
                // Set to 1 before the Get, so that reading 1000 back proves the Get filled the
                // box.
                w.SetText("cbHTTPScaling", "1");
                w.Click("btGetHTTPScaling");
                Assert.True(w.WaitNotice("01029"), w.Notice);
                Assert.Equal("1000", w.Text("cbHTTPScaling"));
                Assert.EndsWith("1000", w.Text("tbNoticeDescription"));

                w.Call("btUser_Click", null, EventArgs.Empty);
                Assert.False(w.Shown("gbSetDevice") || w.Shown("gbHTTPScaling"));
            }
        }

        static void SetIdentity(Window w, int code, int hardwareU, int hardwareD, int serialYr, int serialMd, int serialPr)
        {
            w.SetValue("udNewDeviceCode", code);
            w.SetValue("udNewHardwareU", hardwareU);
            w.SetValue("udNewHardwareD", hardwareD);
            w.SetValue("udNewFirmwareU", 1);
            w.SetValue("udNewFirmwareD", 0);
            w.SetValue("udNewRelDay", 1);
            w.SetValue("udNewRelMonth", 1);
            w.SetValue("udNewRelYear", 26);
            w.SetValue("udPICSerialNoYr", serialYr);
            w.SetValue("udPICSerialNoMd", serialMd);
            w.SetValue("udPICSerialNoPr", serialPr);
            w.Click("btSetFingerPrint");
            Assert.True(w.WaitNotice("01008"), w.Notice);
        }

        [Fact]
        public void J11_UpdateOnceReadsTheSupplyOverSerialAndTcp()
        {
            using (Window w = new Window())
            {
                OpenPort(w);
                // Register 2 holds 273, which the monitor shows as 27.3, one decimal place.
                WriteRegister(w, 2, 273);
                w.Click("btUpdateOnce");
                Assert.True(w.WaitNotice("01030"), w.Notice);
                Assert.Equal("27.3", w.Text("tbPS1Vout"));
                // One update counts three successful polls.
                Assert.Equal("3", w.Text("tbSuccessPolls"));

                WriteRegister(w, 2, 195);
                SetIP(w, "udPSMonIPAdd", 127, 0, 0, 1);
                // 32767 + 3 = 32770: the count goes past the largest 16-bit signed value without
                // wrapping.
                w.SetText("tbSuccessPolls", "32767");
                w.Click("btUpdateOnce");
                Assert.True(w.WaitNotice("01030"), w.Notice);
                Assert.Equal("19.5", w.Text("tbPS1Vout"));
                Assert.Equal("32770", w.Text("tbSuccessPolls"));
                // Several updates over TCP have run by now, yet the ping has only one handler.
                Assert.Equal(1, Handlers(w, "pingSender3"));

                // The ping is answered and the Modbus exchange is not: the update ends on 02004.
                w.SetValue("udMonitorAdd", 9);
                w.Click("btUpdateOnce");
                Assert.True(w.WaitNotice("02004"), w.Notice);
                Assert.True(w.Do(() => w.Control<Button>("btUpdateOnce").Enabled));
            }
        }

        [Fact]
        public void J12_ContinuousUpdateRepeatsUntilStopped()
        {
            using (Window w = new Window())
            {
                OpenPort(w);
                w.Click("btContUpdate");
                Assert.Equal("03006", w.Notice);
                // At least 9 successful polls is three update cycles of 3 polls each.
                Assert.True(w.WaitFor(() => w.Field<int>("SuccessPolls") >= 9));
                Assert.True(w.Do(() => w.Field<Timer>("timer2").Enabled));
                Assert.Equal("Updating ...", w.Text("lbComms"));
                w.Click("btStopUpdate");
                Assert.Equal("03013", w.Notice);
                Assert.False(w.Do(() => w.Field<Timer>("timer2").Enabled));
            }
        }

        [Fact]
        public void J13_CommandButtonsReachTheUnitOverSerialAndTcp()
        {
            using (Window w = new Window())
            {
                OpenPort(w);
                w.Click("btContUpdate");
                Assert.True(w.WaitFor(() => w.Field<int>("SuccessPolls") >= 3), w.Notice);
                Assert.Equal(Color.White, w.Do(() => w.Control<Label>("lbOutput1").BackColor));
                w.Click("btEnableOutput1");
                Assert.True(w.WaitFor(() => w.Control<Label>("lbOutput1").BackColor == Color.PaleGreen));
                w.Click("btStopUpdate");
                // The serial cycle under way when Stop was pressed runs to its end first.
                Assert.True(w.WaitFor(() => !w.Field<Timer>("timer1").Enabled));

                SetIP(w, "udPSMonIPAdd", 127, 0, 0, 1);
                // Read before the restart, so that the wait counts three more polls made over TCP.
                int before = Convert.ToInt32(w.Text("tbSuccessPolls"));
                w.Click("btContUpdate");
                Assert.True(w.WaitFor(() => Convert.ToInt32(w.Text("tbSuccessPolls")) >= before + 3));
                // An SNMP Get while updating: the four output buttons are off while it runs, on after.
                string[] outputs = { "btEnableOutput1", "btDisableOutput1", "btEnableOutput2", "btDisableOutput2" };
                // The click runs inside the same UI call as the check, so the buttons are seen
                // before the Get's reply can enable them again.
                Assert.False(w.Do(() => { w.Click("btSNMPGet"); return outputs.Any(b => w.Control<Button>(b).Enabled); }));
                Assert.True(w.WaitNotice("01032"), w.Notice);
                Assert.True(w.Do(() => outputs.All(b => w.Control<Button>(b).Enabled)));
                Assert.Equal(Color.White, w.Do(() => w.Control<Label>("lbPS1BCTJEnabled").BackColor));
                w.Click("btBCTEnable");
                Assert.True(w.WaitFor(() => w.Control<Label>("lbPS1BCTJEnabled").BackColor == Color.PaleGreen));
                // Enabling shows on the Enabled label only; the Disabled label stays white.
                Assert.Equal(Color.White, w.Do(() => w.Control<Label>("lbPS1BCTJDisabled").BackColor));
                w.Click("btStopUpdate");
            }
        }

        [Fact]
        public void J14_ResetCountersSetSerialAndSetpointHelp()
        {
            using (Window w = new Window())
            {
                w.SetText("tbSuccessPolls", "12");
                w.SetField("FailedPolls", 4);
                w.Click("btResetCounters");
                Assert.Equal("0", w.Text("tbSuccessPolls"));
                Assert.Equal(0, w.Field<int>("FailedPolls"));

                SetIP(w, "udPSMonIPAdd", 127, 0, 0, 1);
                w.Click("btSetSerial");
                // Choosing serial clears the monitor IP, so its first octet is 0 again.
                Assert.Equal(0m, w.Do(() => w.Control<NumericUpDown>("udPSMonIPAdd1").Value));

                w.Hover("tbPS1VPres");
                Assert.StartsWith("VPres: Battery presence voltage", w.Text("tbSettingsDesc"));
            }
        }

        [Fact]
        public void J15_ControlGridEditsAreCheckedAndCopiedIntoThePollSets()
        {
            using (Window w = new Window())
            {
                // Row 0 of the control grid is poll set 1; columns 2 to 5 are device address, IP,
                // start and length.
                w.EndEdit("dgModMonControl", 2, 0, "5");
                w.EndEdit("dgModMonControl", 3, 0, "127.0.0.1");
                w.EndEdit("dgModMonControl", 4, 0, "40");
                w.EndEdit("dgModMonControl", 5, 0, "6");
                Assert.Equal(5, w.Field<int[]>("ModbusPollDeviceAddress")[1]);
                Assert.Equal(127, w.Field<int[,]>("ModbusPollDeviceIPAddress")[1, 0]);
                Assert.Equal(40, w.Field<int[]>("ModbusPollStart")[1]);
                Assert.Equal(6, w.Field<int[]>("ModbusPollLength")[1]);

                // 31 is past the limit of 30: the cell shows 30 and the set keeps its previous
                // length of 6.
                w.EndEdit("dgModMonControl", 5, 0, "31");
                Assert.Equal(30, Convert.ToInt32(w.Cell("dgModMonControl", 5, 0)));
                Assert.Equal(6, w.Field<int[]>("ModbusPollLength")[1]);

                // Text that is not a number gives 02021, and the cell goes back to 1.
                w.EndEdit("dgModMonControl", 4, 0, "many");
                Assert.Equal("02021", w.Notice);
                Assert.Equal(1, Convert.ToInt32(w.Cell("dgModMonControl", 4, 0)));
            }
        }

        [Fact]
        public void J16_SaveAndLoadThePollFile()
        {
            using (Window w = new Window())
            {
                // A unique temporary name, so that runs never meet an old file.
                string file = Path.Combine(Path.GetTempPath(), "etherMBLink-" + Guid.NewGuid().ToString("N") + ".dmp");
                // Row 3 is poll set 4.
                w.EndEdit("dgModMonControl", 1, 3, "Set four");
                w.EndEdit("dgModMonControl", 4, 3, "17");
                w.SetText("tbModMonMainTitle2", "Round trip");
                w.Do(() => { w.Field<decimal[,]>("ModbusPollRegistersScale")[4, 2] = 0.5m; w.Field<string[,]>("ModbusPollRegistersUnits")[4, 2] = "V"; });
                w.Do(() => { w.Field<string[,]>("ModbusPollRegistersDesc")[4, 2] = "Volts out"; });

                // The file dialogs are driven as a user would: the name typed, Save / Open pressed.
                w.ClickThroughDialog("btModMonSave", "saveFileDialog2", file);
                Assert.True(w.WaitNotice("01027"), w.Notice);
                Assert.Contains("Round trip", File.ReadAllText(file));
                // The default file is loaded in between, so that the values asserted after the
                // second load can only come from the saved file.
                w.SetField("FileToLoad", Path.Combine(Environment.CurrentDirectory, "EtherMBLinkDefault.dmp"));
                w.Call("LoadModbusPollConfigFile");
                Assert.True(w.Notice == "01026", w.Notice + " " + w.Field<string>("FileToLoad"));
                Assert.Equal(1, w.Field<int[]>("ModbusPollStart")[4]);

                w.ClickThroughDialog("btModMonLoad", "openFileDialog2", file);
                Assert.True(w.WaitNotice("01026"), w.Notice);
                Assert.Equal("Set four", w.Field<string[]>("ModbusPollDescription")[4]);
                Assert.Equal(17, w.Field<int[]>("ModbusPollStart")[4]);
                Assert.Equal(0.5m, w.Field<decimal[,]>("ModbusPollRegistersScale")[4, 2]);
                Assert.Equal("V", w.Field<string[,]>("ModbusPollRegistersUnits")[4, 2]);
                Assert.Equal("Volts out", w.Field<string[,]>("ModbusPollRegistersDesc")[4, 2]);
                // The title was typed into box 2 and is read from box 1; the two boxes follow each
                // other (see J21).
                Assert.Equal("Round trip", w.Text("tbModMonMainTitle1"));
                File.Delete(file);
            }
        }

        [Fact]
        public void J17_ResetStatisticsZeroesThePollCounts()
        {
            using (Window w = new Window())
            {
                w.Do(() => { w.Field<int[]>("ModbusPollSuccess")[1] = 5; w.Field<int[]>("ModbusPollFailed")[2] = 3; });
                w.Click("btModMonResetStats");
                Assert.Equal(0, w.Field<int[]>("ModbusPollSuccess")[1]);
                Assert.Equal(0, w.Field<int[]>("ModbusPollFailed")[2]);
                Assert.Equal(0, Convert.ToInt32(w.Cell("dgModMonControl", 7, 1)));
            }
        }

        [Fact]
        public void J18_SetButtonsShowTheChosenSetAndKeepItsEdits()
        {
            using (Window w = new Window())
            {
                w.EndEdit("dgModMonControl", 4, 1, "20");
                w.EndEdit("dgModMonControl", 5, 1, "4");
                w.Do(() => { w.Field<string[,]>("ModbusPollRegistersValue")[2, 1] = "77"; });
                w.Click("rbModMonDisplay02");
                // Set 2's length of 4 gives 4 monitor rows.
                Assert.Equal(4, w.Do(() => w.Control<DataGridView>("dgModbusMonitor").Rows.Count));
                // The start of 20 shows as 40000 + 20 = 40020.
                Assert.Equal(40020, Convert.ToInt32(w.Cell("dgModbusMonitor", 1, 0)));
                // Register 1 of set 2 is shown in row 0, so registers count from 1 and rows from
                // 0.
                Assert.Equal("77", Convert.ToString(w.Cell("dgModbusMonitor", 4, 0)));

                w.EndEdit("dgModbusMonitor", 2, 0, "Battery volts");
                w.EndEdit("dgModbusMonitor", 3, 0, "0.1");
                // Row 1 of the descriptions grid is set 2; column 0 enables it.
                w.EndEdit("dgModMonDescriptions", 0, 1, true);
                w.Click("rbModMonDisplay01");
                // Set 1 shows its default 30 rows, and going back to set 2 then shows that the
                // edits were kept.
                Assert.Equal(30, w.Do(() => w.Control<DataGridView>("dgModbusMonitor").Rows.Count));
                w.Click("rbModMonDisplay02");
                Assert.Equal("Battery volts", Convert.ToString(w.Cell("dgModbusMonitor", 2, 0)));
                Assert.Equal(0.1m, w.Field<decimal[,]>("ModbusPollRegistersScale")[2, 1]);
                Assert.True(w.Field<bool[]>("ModbusPollEnable")[2]);

                // A scale that is not a number gives 02021; both the cell and the stored scale
                // keep 0.1.
                w.EndEdit("dgModbusMonitor", 3, 0, "abc");
                Assert.Equal("02021", w.Notice);
                Assert.Equal(0.1m, Convert.ToDecimal(w.Cell("dgModbusMonitor", 3, 0)));
                Assert.Equal(0.1m, w.Field<decimal[,]>("ModbusPollRegistersScale")[2, 1]);
            }
        }

        [Fact]
        public void J19_PollingReadsEnabledSetsOverSerialAndTcp()
        {
            using (Window w = new Window())
            {
                OpenPort(w);
                w.Click("btModMonStart1");
                // Start with no set enabled gives 02024 and polls nothing.
                Assert.Equal("02024", w.Notice);

                WriteRegister(w, 21, 4321);
                // Set 1 has no IP and so reads over serial; set 2 reads the same registers over
                // TCP from 127.0.0.1.
                w.EndEdit("dgModMonControl", 4, 0, "21");
                w.EndEdit("dgModMonControl", 5, 0, "2");
                w.EndEdit("dgModMonControl", 0, 0, true);
                w.EndEdit("dgModMonControl", 3, 1, "127.0.0.1");
                w.EndEdit("dgModMonControl", 4, 1, "21");
                w.EndEdit("dgModMonControl", 5, 1, "2");
                w.EndEdit("dgModMonControl", 0, 1, true);
                w.Click("btModMonStart1");
                Assert.Equal("03009", w.Notice);
                // Up to 15 s, since both sets have to poll at least twice.
                Assert.True(w.WaitFor(() => w.Field<int[]>("ModbusPollSuccess")[1] >= 2 && w.Field<int[]>("ModbusPollSuccess")[2] >= 2, 15000));
                Assert.Equal(1, Handlers(w, "pingSender1"));

                // The only TCP set unticked on the Modbus Monitor tab: the form goes on answering.
                w.EndEdit("dgModMonDescriptions", 0, 1, false);
                Thread.Sleep(1000);
                // A BeginInvoke that runs within 5 s shows that the UI thread is still taking
                // messages.
                ManualResetEvent answered = new ManualResetEvent(false);
                w.Later(() => answered.Set());
                Assert.True(answered.WaitOne(5000));
                w.Click("btModMonStop1");
                Assert.Equal("03010", w.Notice);
                // Register 21 holds 4321, and both sets read it as their register 1.
                Assert.Equal("4321", w.Field<string[,]>("ModbusPollRegistersValue")[1, 1]);
                Assert.Equal("4321", w.Field<string[,]>("ModbusPollRegistersValue")[2, 1]);
                Assert.Equal(0, w.Field<int[]>("ModbusPollFailed")[1]);
            }
        }

        [Fact]
        public void J20_WritesReachTheUnitOverSerialAndTcp()
        {
            using (Window w = new Window())
            {
                OpenPort(w);
                SetIP(w, "udModMonIP", 127, 0, 0, 1);
                // Written twice over TCP, so that a handler added on every write would make the
                // count below 2.
                w.SetValue("udModMonAddCnt", 31);
                w.SetValue("udModMonNewAnValue", 555);
                for (int write = 0; write < 2; write++)
                {
                    w.SetText("tbNoticeDescModMon", "");
                    w.Click("btModMonAnWrite");
                    Assert.True(w.WaitFor(() => w.Text("tbNoticeDescModMon") == Delivered), w.Text("tbNoticeDescModMon"));
                }
                Assert.Equal(1, Handlers(w, "pingSender2"));

                SetIP(w, "udModMonIP", 0, 0, 0, 0);
                w.SetValue("udModMonAddCnt", 101);
                w.Do(() => { w.Control<RadioButton>("rbModMonDigiOn").Checked = true; });
                w.SetText("tbNoticeDescModMon", "");
                w.Click("btModMonDgWrite");
                Assert.True(w.WaitFor(() => w.Text("tbNoticeDescModMon") == Delivered), w.Text("tbNoticeDescModMon"));

                // With EtherPollControl at 1, the direct reads below store their value as set 1's
                // register 1.
                w.SetField("EtherPollControl", 1);
                // Start 30 is the wire address of register 31, written above with 555; start 100
                // below is coil 101.
                w.Call("MbTCPComms", "127.0.0.1", 1, 30, 1, 3, 0);
                Assert.Equal("555", w.Field<string[,]>("ModbusPollRegistersValue")[1, 1]);
                w.Call("MbTCPComms", "127.0.0.1", 1, 100, 1, 1, 0);
                Assert.Equal("1", w.Field<string[,]>("ModbusPollRegistersValue")[1, 1]);

                // A device that takes the connection and never answers: the read times out, the
                // poll fails, and the connection is closed all the same.
                TcpListener silent = new TcpListener(IPAddress.Parse("127.0.0.2"), 502);
                silent.Start();
                w.Call("MbTCPComms", "127.0.0.2", 1, 0, 1, 3, 0);
                Assert.False(w.Field<bool>("MBTCPMBPollSuccess"));
                // The form's connection waits in the backlog until it is accepted; Read gives 0
                // once the form has closed it, and with a 3 s timeout a connection left open
                // throws instead.
                using (TcpClient held = silent.AcceptTcpClient())
                {
                    held.ReceiveTimeout = 3000;
                    byte[] request = new byte[64];
                    while (held.GetStream().Read(request, 0, request.Length) > 0) { }
                }
                silent.Stop();
            }
        }

        [Fact]
        public void J21_SignDecimalsPollPeriodAndTitles()
        {
            using (Window w = new Window())
            {
                // 65535 is 0xFFFF, which read as signed is -1.
                w.Do(() => { w.Field<string[,]>("ModbusPollRegistersValue")[1, 1] = "65535"; });
                w.Click("rbModMonSigned");
                Assert.Equal("03011", w.Notice);
                w.Call("UpdateModMonTable");
                Assert.Equal(-1.0, Convert.ToDouble(w.Cell("dgModbusMonitor", 4, 0)));
                w.Click("rbModMonUnSigned");
                Assert.Equal("03012", w.Notice);
                w.Call("UpdateModMonTable");
                Assert.Equal(65535m, Convert.ToDecimal(w.Cell("dgModbusMonitor", 4, 0)));

                w.SetValue("udModMonValDecimals", 2);
                // With 2 decimals the cell is shown with the N2 format.
                Assert.Equal(65535m.ToString("N2"), w.Do(() => w.Control<DataGridView>("dgModbusMonitor")[4, 0].FormattedValue));

                w.SetValue("cbModMonTBP", 2000);
                Assert.Equal(1000, w.Do(() => w.Field<Timer>("tmModbusMonitor").Interval));
                Assert.Equal(1000, w.Do(() => w.Field<Timer>("tmModbusTCPMonitor").Interval));

                w.SetText("tbModMonMainTitle1", "Plant room");
                // The two title boxes mirror each other whichever one is typed into.
                Assert.Equal("Plant room", w.Text("tbModMonMainTitle2"));
                w.SetText("tbModMonMainTitle2", "Boiler house");
                Assert.Equal("Boiler house", w.Text("tbModMonMainTitle1"));
            }
        }
    }
}
