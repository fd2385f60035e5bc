// The rules the jobs rest on: the CRC, the reply checks, the poll file, the device register, the
// grid checks, the table's sign and scale, the decoders and the notice categories.
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace EtherMBLink.Tests
{
    [Collection("unit")]
    public class RuleTests
    {
        /// <summary>
        /// Puts a reply in timer1's 1-based receive buffer as it would arrive: the frame, then its
        /// CRC from the program's ComputeCRC, low byte first (spoilt when goodCrc is false).
        /// </summary>
        static void Receive(Window w, int[] frame, bool goodCrc = true)
        {
            // ComputeCRC reads its input from the 0-based PacketBuffer over CRCPacketLength bytes,
            // so the frame goes there first to get its CRC.
            int[] packet = w.Field<int[]>("PacketBuffer");
            int[] received = w.Field<int[]>("ReceivedDataArray");
            w.Do(() => frame.CopyTo(packet, 0));
            w.SetField("CRCPacketLength", frame.Length);
            w.Call("ComputeCRC");
            w.Do(() =>
            {
                // The receive buffer is 1-based: the frame takes places 1..n and the CRC bytes
                // take n+1 and n+2.
                frame.CopyTo(received, 1);
                // XOR with 0xFF always changes the low byte, so the CRC check must fail while the
                // length and the command stay valid.
                received[frame.Length + 1] = w.Field<byte>("CRCLow") ^ (goodCrc ? 0 : 0xFF);
                received[frame.Length + 2] = w.Field<byte>("CRCHigh");
            });
            // The pointer counts every received byte, CRC included. For a 3-byte frame it is 5.
            w.SetField("Int_RcdDataPointer", frame.Length + 2);
        }

        /// <summary>
        /// The length includes the two CRC bytes that Receive appends. Frame(5, 25) gives {1, 0x63,
        /// 25}, which arrives as 5 bytes. The length must be at least 5 or frame[2] is out of
        /// range.
        /// </summary>
        static int[] Frame(int length, int command)
        {
            int[] frame = Enumerable.Repeat(1, length - 2).ToArray();
            frame[1] = 0x63;
            frame[2] = command;
            return frame;
        }

        /// <summary>
        /// This is the published Modbus CRC example: 01 03 00 00 00 0A has CRC 0xCDC5, sent low
        /// byte first as C5 CD.
        /// </summary>
        [Theory]
        [InlineData(new byte[] { 0x01, 0x03, 0x00, 0x00, 0x00, 0x0A }, 0xC5, 0xCD)]
        public void ComputeCrcGivesTheModbusCrcLowByteFirst(byte[] frame, int low, int high)
        {
            using (Window w = new Window())
            {
                w.Do(() => frame.Select(b => (int)b).ToArray().CopyTo(w.Field<int[]>("PacketBuffer"), 0));
                w.SetField("CRCPacketLength", frame.Length);
                w.Call("ComputeCRC");
                Assert.Equal(low, w.Field<byte>("CRCLow"));
                Assert.Equal(high, w.Field<byte>("CRCHigh"));
            }
        }

        [Theory]
        [InlineData("TimerBtPressedGetSpecs", "BtPressedGetSpecs", 20, 2, "01003", "02004")]
        [InlineData("TimerBtSendIP", "BtPressedSendIP", 5, 25, "01006", "02005")]
        [InlineData("TimerBtGetIP", "BtPressedGetIP", 32, 26, "01007", "02004")]
        [InlineData("TimerBtPressedSendNewFingerPrint", "BtPressedSendNewFingerPrint", 5, 101, "01008", "02007")]
        [InlineData("TimerBtSetMAC", "BtPressedSetMAC", 5, 102, "01009", "02008")]
        [InlineData("TimerBtPressedSetHTTPScaling", "BtPressedSetHTTPScaling", 5, 0x67, "01028", "02004")]
        [InlineData("TimerBtPressedGetHTTPScaling", "BtPressedGetHTTPScaling", 6, 0x68, "01029", "02004")]
        [InlineData("TimerBtPressedSetSNMP", "BtPressedSetSNMP", 5, 105, "01031", "02029")]
        [InlineData("TimerBtPressedGetSNMP", "BtPressedGetSNMP", 32, 106, "01032", "02030")]
        public void ReplyHandlersRefuseBadCrcWrongLengthAndWrongCommand(string handler, string flag, int length, int command, string success, string failure)
        {
            // The cases share one window and run in order. Only the first one sets the flag, so
            // the later ones are judged by their notice alone.
            using (Window w = new Window())
            {
                Receive(w, Frame(length, command));
                w.SetField(flag, true);
                w.Call(handler);
                Assert.Equal(success, w.Notice);
                Assert.False(w.Field<bool>(flag));

                // A bad CRC gives 02006 for every handler, before its own length and command
                // checks give their failure code.
                Receive(w, Frame(length, command), false);
                w.Call(handler);
                Assert.Equal("02006", w.Notice);

                // One byte too many is refused with the same notice as a wrong command.
                Receive(w, Frame(length + 1, command));
                w.Call(handler);
                Assert.Equal(failure, w.Notice);

                Receive(w, Frame(length, command + 1));
                w.Call(handler);
                Assert.Equal(failure, w.Notice);
            }
        }

        [Fact]
        public void SendNewCommKeepsItsRequestAfterAReplyOfTheWrongShape()
        {
            using (Window w = new Window())
            {
                // A 6-byte reply is the wrong shape here. The request flag stays set, so the same
                // job can take the 5-byte reply that follows.
                w.SetField("BtPressedSendNewComm", true);
                Receive(w, Frame(6, 1));
                w.Call("TimerBtPressedSendNewComm");
                Assert.Equal("02005", w.Notice);
                Assert.True(w.Field<bool>("BtPressedSendNewComm"));
                Receive(w, Frame(5, 1));
                w.Call("TimerBtPressedSendNewComm");
                Assert.Equal("01004", w.Notice);
                Assert.False(w.Field<bool>("BtPressedSendNewComm"));
            }
        }

        /// <summary>
        /// These handlers check only the CRC and whether anything arrived. The reply's length and
        /// command bytes are not part of the check.
        /// </summary>
        [Theory]
        [InlineData("TimerBtPressedPollI2CCardFP", "BtPressedPollI2CCard", "01016")]
        [InlineData("TimerBtPressedWriteFingerprint", "BtPressedWriteFingerprint", "01008")]
        [InlineData("TimerBtPressedPollI2CCardWdg", "BtPressedPollI2CCardWdg", "01014")]
        [InlineData("TimerBtSetI2CAddMon", "BtEtlruvoYlxC7PEtePjt", "01010")]
        [InlineData("TimerBtI2CSinglePoll", "BtPressedI2CSinglePoll", "01014")]
        public void I2CRepliesAreCheckedByTheirCrc(string handler, string flag, string success)
        {
            using (Window w = new Window())
            {
                w.SetField(flag, true);
                Receive(w, new[] { 1, 3, 2, 0, 9 });
                w.Call(handler);
                Assert.Equal(success, w.Notice);
                Assert.False(w.Field<bool>(flag));

                Receive(w, new[] { 1, 3, 2, 0, 9 }, false);
                w.Call(handler);
                Assert.Equal("02010", w.Notice);

                // A zero pointer means nothing was received, which is reported apart from a bad
                // CRC.
                w.SetField("Int_RcdDataPointer", 0);
                w.Call(handler);
                Assert.Equal("02011", w.Notice);
            }
        }

        [Fact]
        public void PollFileThatIsCutShortReportsAnErrorAndACancelledSaveNone()
        {
            using (Window w = new Window())
            {
                string folder = Environment.CurrentDirectory;
                string cut = Path.Combine(Path.GetTempPath(), "etherMBLink-cut.dmp");
                // Forty lines stop the file partway through its poll sets, so loading must fail
                // with 02025.
                File.WriteAllLines(cut, File.ReadAllLines(Path.Combine(folder, "EtherMBLinkDefault.dmp")).Take(40));
                w.SetField("FileToLoad", cut);
                w.Call("LoadModbusPollConfigFile");
                Assert.Equal("02025", w.Notice);
                File.Delete(cut);

                // The save dialog is driven and cancelled, as a user would: no failure is reported.
                w.ClickThroughDialog("btModMonSave", "saveFileDialog2", null);
                // WaitNotice returns false if 02026 does not appear within 1500 ms. The current
                // notice is the assertion message.
                Assert.False(w.WaitNotice("02026", 1500), w.Notice);
            }
        }

        [Fact]
        public void DeviceRegisterLooksUpCodesAndRefusesABadFile()
        {
            using (Window w = new Window())
            {
                // Typing a code triggers the lookup straight away: 300 is in the register and 999
                // is not.
                w.SetText("tbDeviceCode", "300");
                Assert.Equal("EtherMBLink", w.Text("tbDevicePartNo"));
                Assert.Equal("Serial/Ethernet Modbus Link Unit", w.Text("tbDeviceDescription"));
                w.SetText("tbDeviceCode", "999");
                Assert.Equal("Device Definition Not Found - Software Upgrade Required !", w.Text("tbDeviceDescription"));

                string folder = Path.Combine(Path.GetTempPath(), "etherMBLink-register");
                Directory.CreateDirectory(folder);
                // A register cut to eight lines and a file with a foreign section are refused with
                // the same 02012.
                File.WriteAllLines(Path.Combine(folder, "DeviceRegister.ini"), File.ReadAllLines("DeviceRegister.ini").Take(8));
                w.SetField("InstallPath", folder);
                w.Call("InitialiseDIIOProgrammer");
                Assert.Equal("02012", w.Notice);
                File.WriteAllText(Path.Combine(folder, "DeviceRegister.ini"), "[Some Other File]\n");
                w.Call("InitialiseDIIOProgrammer");
                Assert.Equal("02012", w.Notice);
                Directory.Delete(folder, true);
            }
        }

        [Theory]
        [InlineData(2, "0", "1")]
        [InlineData(2, "256", "255")]
        [InlineData(3, "127.0.300.1", "127.0.0.1")]
        [InlineData(4, "0", "1")]
        [InlineData(4, "9981", "9980")]
        [InlineData(5, "0", "1")]
        public void ControlGridClampsOutOfRangeCells(int column, string typed, string kept)
        {
            using (Window w = new Window())
            {
                w.EndEdit("dgModMonControl", column, 5, typed);
                Assert.Equal(kept, Convert.ToString(w.Cell("dgModMonControl", column, 5)));
            }
        }

        [Fact]
        public void ControlGridRefusesTextThatIsNoNumber()
        {
            using (Window w = new Window())
            {
                foreach (int column in new[] { 2, 5 })
                {
                    // The notice box is cleared on each pass, so the second column's 02021 cannot
                    // be left over from the first.
                    w.SetText("tbNoticeCode", "");
                    w.EndEdit("dgModMonControl", column, 2, "ten");
                    Assert.Equal("02021", w.Notice);
                    Assert.Equal("1", Convert.ToString(w.Cell("dgModMonControl", column, 2)));
                }
                // An address that cannot be parsed becomes 0.0.0.0. Row 2 is poll set 3 (the sets
                // are 1-based) and its start register stays 1.
                w.EndEdit("dgModMonControl", 3, 2, "a.b.c.d");
                Assert.Equal("0.0.0.0", Convert.ToString(w.Cell("dgModMonControl", 3, 2)));
                Assert.Equal(1, w.Field<int[]>("ModbusPollStart")[3]);
            }
        }

        [Fact]
        public void ControlGridEditWhileAShortSetIsShownRelabelsOnlyItsRows()
        {
            using (Window w = new Window())
            {
                // Column 5 of row 0 is the register count of set 1. Ten registers give ten monitor
                // rows.
                w.Type("dgModMonControl", 5, 0, "10");
                w.Press("dgModMonControl", Keys.Enter);
                w.Click("rbModMonDisplay01");
                Assert.Equal(10, w.Do(() => w.Control<DataGridView>("dgModbusMonitor").Rows.Count));
                w.Type("dgModMonControl", 1, 0, "Ten registers");
                w.Press("dgModMonControl", Keys.Enter);
                // After the relabel, the same ten rows keep addresses 40001..40010.
                Assert.Equal(Enumerable.Range(40001, 10), Enumerable.Range(0, 10).Select(row => Convert.ToInt32(w.Cell("dgModbusMonitor", 1, row))));
            }
        }

        [Fact]
        public void MonitorGridKeepsADescriptionEndedWithEnter()
        {
            using (Window w = new Window())
            {
                w.Click("rbModMonDisplay01");
                w.Type("dgModbusMonitor", 2, 0, "Raw count");
                w.Press("dgModbusMonitor", Keys.Enter);
                // The description store is indexed by set and 1-based register, so row 0 of set 1
                // is [1, 1].
                Assert.Equal("Raw count", w.Field<string[,]>("ModbusPollRegistersDesc")[1, 1]);
                Assert.Equal("Raw count", Convert.ToString(w.Cell("dgModbusMonitor", 2, 0)));
            }
        }

        [Fact]
        public void EnableTicksOnEitherGridOutliveTheModbusMonitorTab()
        {
            using (Window w = new Window())
            {
                w.Type("dgModMonControl", 0, 0, true);
                w.Type("dgModMonControl", 1, 0, "Set one");
                w.Click("rbModMonDisplay01");
                Assert.True(w.Field<bool[]>("ModbusPollEnable")[1]);

                // Row 2 of the descriptions grid is set 3. Ticking it must not clear set 1's tick
                // from the control grid.
                w.Type("dgModMonDescriptions", 0, 2, true);
                w.Click("rbModMonDisplay03");
                Assert.True(w.Field<bool[]>("ModbusPollEnable")[1]);
                Assert.True(w.Field<bool[]>("ModbusPollEnable")[3]);

                // Resetting the statistics leaves the enable ticks as they are.
                w.Click("btModMonResetStats");
                w.Type("dgModMonControl", 1, 2, "Set three");
                Assert.True(w.Field<bool[]>("ModbusPollEnable")[1]);
            }
        }

        [Fact]
        public void MonitorTableScalesSignedValuesBelowTheSignBit()
        {
            using (Window w = new Window())
            {
                w.Do(() =>
                {
                    // Set 1, register 2 appears in row 1. With the signed view, 300 is below the
                    // sign bit, so it stays positive and 300 × 0.5 gives 150.
                    w.Field<string[,]>("ModbusPollRegistersValue")[1, 2] = "300";
                    w.Field<decimal[,]>("ModbusPollRegistersScale")[1, 2] = 0.5m;
                });
                w.Click("rbModMonSigned");
                w.Call("UpdateModMonTable");
                Assert.Equal(150.0, Convert.ToDouble(w.Cell("dgModbusMonitor", 4, 1)), 6);
            }
        }

        [Theory]
        [InlineData("5", "05.0")]
        [InlineData("12", "12.0")]
        [InlineData("1.5", "01.5")]
        [InlineData("27.3", "27.3")]
        public void AddOneDecimalTextPadsShortValues(string value, string shown)
        {
            using (Window w = new Window())
            {
                // Values under ten get a leading zero and each value gets one decimal: 5 becomes
                // 05.0 and 1.5 becomes 01.5.
                Assert.Equal(shown, w.Call("AddOneDecimalText", decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture)));
            }
        }

        [Fact]
        public void DecodersFillTheReadingsAndLamps()
        {
            using (Window w = new Window())
            {
                int[] packet = w.Field<int[]>("PacketBuffer");
                // Every other byte is zero. Bytes 5–6 hold 0x0111 = 273, shown as 27.3. Bytes
                // 61–62 hold 0x0078 = 120, shown as 12. The zero current is shown as 00.0.
                w.Do(() => { Array.Clear(packet, 0, 70); packet[5] = 0x01; packet[6] = 0x11; packet[61] = 0x00; packet[62] = 0x78; });
                w.Call("DecodePacket1");
                Assert.Equal("27.3", w.Text("tbPS1Vout"));
                Assert.Equal("12", w.Text("tbPS1MfiBCT"));
                Assert.Equal("00.0", w.Text("tbPS1IBat"));

                // Bytes 3–4 form a big-endian word: 0x0102 = 258.
                w.Do(() => { packet[3] = 0x01; packet[4] = 0x02; });
                w.Call("DecodePacket2");
                Assert.Equal("258", w.Text("tbPS1_Watchdog"));

                // Each lamp follows one bit of bytes 3–6. The expected colours pin down which bits
                // are set and which are clear.
                w.Do(() => { packet[3] = 0x01; packet[4] = 0x40; packet[5] = 0x24; packet[6] = 0x04; });
                w.Call("DecodePacket3");
                Assert.Equal(Color.PaleGreen, w.Do(() => w.Control<Label>("lbPS1CC").BackColor));
                Assert.Equal("-", w.Text("lbPS1TempSign"));
                Assert.Equal(Color.PaleGreen, w.Do(() => w.Control<Label>("lbPS1BCTJEnabled").BackColor));
                Assert.Equal(Color.Tomato, w.Do(() => w.Control<Label>("lbPS1BatBad").BackColor));
                Assert.Equal(Color.PaleGreen, w.Do(() => w.Control<Label>("lbOutput1").BackColor));
                Assert.Equal(Color.White, w.Do(() => w.Control<Label>("lbOutput2").BackColor));
                Assert.Equal(Color.White, w.Do(() => w.Control<Label>("lbPS1BattCharging").BackColor));
            }
        }

        /// <summary>
        /// The first two digits set the category: 00 and 03 are notices, 01 is success and 02 is an
        /// error.
        /// </summary>
        [Theory]
        [InlineData("00000", "Notice", "Orange", "No Errors")]
        [InlineData("01026", "Success", "Green", "File successfully loaded.")]
        [InlineData("02025", "Error", "Red", "Error loading file.")]
        [InlineData("03013", "Notice", "Orange", "Updating of Information")]
        public void NoticeCodesGetTheirCategoryColourAndText(string code, string type, string colour, string text)
        {
            using (Window w = new Window())
            {
                w.SetField("ErrorSuccessCode", code);
                w.Call("GlobalErrorCode");
                Assert.Equal(code, w.Notice);
                Assert.Equal(type, w.Text("tbNoticeType"));
                Assert.Equal(Color.FromName(colour), w.Do(() => w.Control<TextBox>("tbNoticeType").BackColor));
                Assert.StartsWith(text, w.Text("tbNoticeDescription"));
            }
        }

        [Fact]
        public void SnmpKeyBoxesRefusePunctuationAndShortKeys()
        {
            using (Window w = new Window())
            {
                KeyPressEventArgs bang = new KeyPressEventArgs('!');
                KeyPressEventArgs letter = new KeyPressEventArgs('k');
                // Handled = true means the keystroke is refused. Punctuation is dropped and
                // letters pass.
                w.Call("tbReadOnlyKey_KeyPress", null, bang);
                w.Call("tbReadWriteKey_KeyPress", null, letter);
                Assert.True(bang.Handled);
                Assert.False(letter.Handled);

                // A key that is too short is put back to its default when focus leaves the box,
                // and each box has its own notice code.
                w.SetText("tbReadOnlyKey", "ab");
                w.Call("tbReadOnlyKey_Leave", null, EventArgs.Empty);
                Assert.Equal("public", w.Text("tbReadOnlyKey"));
                Assert.Equal("02027", w.Notice);
                w.SetText("tbReadWriteKey", "x");
                w.Call("tbReadWriteKey_Leave", null, EventArgs.Empty);
                Assert.Equal("private", w.Text("tbReadWriteKey"));
                Assert.Equal("02028", w.Notice);
            }
        }
    }
}
