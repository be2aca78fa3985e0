/*
 * Drives a real frmMain through FormUnderTest and checks the outgoing UDP status frame, the target
 * address, send interval, running mode and direction settings and their persistence to set.ini,
 * the skip-station and sensor bytes, and the DataConversion frame helpers. A frame is a 21-byte
 * header followed by the body that Body() returns, so body index n is frame index n + 21. Each
 * test starts from a fresh copy of set.ini, so values written by one test never reach another.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using TmsConvertInterface.Class;
using Xunit;

namespace TmsConvertInterface.Tests
{
    public class FrameTests
    {
        /// <summary>
        /// Packs a two-digit decimal into one byte, tens in the high nibble and units in the low:
        /// 45 gives 4 * 16 + 5 = 69 = 0x45. It only holds for 0 to 99.
        /// </summary>
        private static int Bcd(int value)
        {
            return value / 10 * 16 + value % 10;
        }

        [Fact]
        public void RunSendsTheStatusFrameEveryIntervalToTheTargetAndStopEndsIt()
        {
            using (FormUnderTest t = new FormUnderTest())
            using (UdpClient device = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                // Binding to port 0 lets the system pick a free port; the chosen number is read
                // back here and typed into the form as the target.
                int port = ((IPEndPoint)device.Client.LocalEndPoint).Port;
                // The text is given as it looks in the masked box, with each octet padded inside
                // its field.
                t.Get<MaskedTextBox>("mtbTargetIpAddress").Text = "127.  0.  0.  1";
                t.Get<MaskedTextBox>("mtbTargetPort").Text = port.ToString();
                t.Click("btnSetTargetNetworkInfor");
                // One tick of the system-time handler runs before the frame is sent, ahead of the
                // date bytes being compared with DateTime.Now.
                t.Tick("tmrSystemTime");

                t.Click("btnRun");
                byte[] frame = FormUnderTest.Receive(device);
                DateTime now = DateTime.Now;

                // 92 bytes is the 21-byte header plus the 71-byte status body.
                Assert.Equal(92, frame.Length);
                Assert.Equal(0x7E, frame[0]);
                Assert.Equal(new byte[] { 1, 0, 0, 127 }, frame.Skip(5).Take(4).ToArray());
                Assert.Equal(new byte[] { 0x01, 0x00, 0x47, 0x00 }, frame.Skip(17).Take(4).ToArray());
                byte[] body = frame.Skip(21).ToArray();
                Assert.Equal(new byte[] { 1, 2, 1, 6 }, body.Skip(4).Take(4).ToArray());
                // The year is split into two BCD bytes: the last two digits at body 13 and the
                // century at body 14.
                Assert.Equal(Bcd(now.Year % 100), body[13]);
                Assert.Equal(Bcd(now.Year / 100), body[14]);
                Assert.Equal(Bcd(now.Month), body[15]);
                Assert.Equal(Bcd(now.Day), body[16]);
                // Lines[0] is the newest entry: the send log puts the target and the hex dump,
                // starting with the 0x7E head byte, at the top.
                Assert.Contains("[127.0.0.1 / " + port + "] 7E", t.Get<TextBox>("txtSendData").Lines[0]);
                Assert.Equal(port.ToString(), new Class.clsIniIO(FormUnderTest.IniPath).ReadString("NetworkAddress", "TargetPort", ""));

                t.Click("btnStop");
                Assert.False(t.Get<Timer>("tmrSendData").Enabled);
                Assert.False(t.Get<Button>("btnStop").Enabled);
                Assert.True(t.Get<Button>("btnRun").Enabled);
                // After the stop, datagrams already queued are drained, then messages are pumped
                // for 2 seconds so any still-enabled form timer would fire. At the 500 ms default
                // interval, that window covers four sends, and none may arrive.
                DateTime quiet = DateTime.Now.AddSeconds(2);
                while (device.Available > 0)
                {
                    FormUnderTest.Receive(device);
                }
                while (DateTime.Now < quiet)
                {
                    Application.DoEvents();
                }
                Assert.Equal(0, device.Available);
            }
        }

        [Fact]
        public void TargetAddressIsTakenOnEnterAndAnInvalidOneChangesNothing()
        {
            using (FormUnderTest t = new FormUnderTest())
            {
                MaskedTextBox ip = t.Get<MaskedTextBox>("mtbTargetIpAddress");
                // OnKeyDown is protected, so it is called by reflection to raise the box's KeyDown
                // handler as a real Enter press would.
                MethodInfo keyDown = typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance);

                // 999 is not a valid octet, so the address must be refused with a message box.
                ip.Text = "999.  0.  0.  1";
                string message = t.ExpectMessage(() => keyDown.Invoke(ip, new object[] { new KeyEventArgs(Keys.Enter) }));
                Assert.Contains("目标IP地址格式不正确", message);
                Assert.Equal(new IPEndPoint(IPAddress.Loopback, 18001), t.Get<IPEndPoint>("ipepTargetAddress"));
                Assert.Equal("127.0.0.1", new clsIniIO(FormUnderTest.IniPath).ReadString("NetworkAddress", "TargetEquipmentIP", ""));

                ip.Text = "127.  0.  0.  2";
                // A valid Enter in the IP box also takes the port box's current text, so endpoint
                // and ini both change together.
                t.Get<MaskedTextBox>("mtbTargetPort").Text = "18005";
                keyDown.Invoke(ip, new object[] { new KeyEventArgs(Keys.Enter) });
                Assert.Equal(new IPEndPoint(IPAddress.Parse("127.0.0.2"), 18005), t.Get<IPEndPoint>("ipepTargetAddress"));
                Assert.Equal("127.0.0.2", new clsIniIO(FormUnderTest.IniPath).ReadString("NetworkAddress", "TargetEquipmentIP", ""));
            }
        }

        [Fact]
        public void ANewSendIntervalReachesTheTimerAndSetIni()
        {
            using (FormUnderTest t = new FormUnderTest())
            {
                // 500 comes from the shipped set.ini.
                Assert.Equal(500, t.Get<Timer>("tmrSendData").Interval);
                // Setting SelectedItem raises the selection-changed handler at once, so the timer
                // and ini are checked without any extra click.
                t.Get<ComboBox>("cmbSendInterval").SelectedItem = "200";
                Assert.Equal(200, t.Get<Timer>("tmrSendData").Interval);
                Assert.Equal(200, new clsIniIO(FormUnderTest.IniPath).ReadInt("SendInterval", "value", 0));
            }
        }

        [Fact]
        public void RunningModeSwitchWritesSetIniAndTurnsTheManualPanel()
        {
            using (FormUnderTest t = new FormUnderTest())
            {
                clsIniIO ini = new clsIniIO(FormUnderTest.IniPath);
                // The test pins the stored values: automatic mode writes 2 and manual mode writes
                // 1. Automatic mode disables the trigger panel and shows the progress bar; manual
                // mode does the reverse.
                t.Get<RadioButton>("rdoAutoMode").Checked = true;
                t.Click("btnSetRunningMode");
                Assert.Equal(2, ini.ReadInt("RunningMode", "mode", 0));
                Assert.False(t.Get<GroupBox>("grpTriggerPanel").Enabled);
                Assert.True(t.Get<ProgressBar>("pbrRunningArea").Visible);
                Assert.Equal("自动行车模式", t.Get<Label>("labTrainStatus").Text);

                t.Get<RadioButton>("rdoManualMode").Checked = true;
                t.Click("btnSetRunningMode");
                Assert.Equal(1, ini.ReadInt("RunningMode", "mode", 0));
                Assert.True(t.Get<GroupBox>("grpTriggerPanel").Enabled);
                Assert.False(t.Get<ProgressBar>("pbrRunningArea").Visible);
            }
        }

        [Fact]
        public void DirectionSwitchAndApplyingTheSectionReloadTheRunningLabels()
        {
            using (FormUnderTest t = new FormUnderTest())
            {
                // Checking the radio button alone runs its handler; the label and the RunDirection
                // value 2 change without a click.
                t.Get<RadioButton>("rdoDownStream").Checked = true;
                Assert.Equal("下行方向 ↑", t.Get<Label>("labStationListRunningDirection").Text);
                Assert.Equal(2, new clsIniIO(FormUnderTest.IniPath).ReadInt("RunDirection", "value", 0));

                t.Click("btnInitailizeSystem");
                Assert.Equal("起始站: 西山公园站", t.Get<Label>("labStartingStation").Text);
                Assert.Equal("终点站: 东湖站", t.Get<Label>("labTerminalStation").Text);
                Assert.Equal("西山公园站", t.Get<Label>("labCurrentStationName").Text);
                Assert.Equal("博物馆站", t.Get<Label>("labNextStationName").Text);
                // Body bytes 4 to 7 hold current, next, starting and terminal station, in the
                // order the spinner test pairs them; here that is 6, 5, 6, 1.
                Assert.Equal(new byte[] { 2, 6, 5, 6, 1 }, t.Body().Skip(3).Take(5).ToArray());
                // downstream the first station may be the terminal
                CheckedListBox stations = t.Get<CheckedListBox>("clbStationList");
                // The second click picks the first list entry. ExpectMessage returns null when no
                // modal box appeared, so the choice is accepted without a warning.
                stations.SelectedIndex = 1;
                t.Click("btnSetTerminalStation");
                stations.SelectedIndex = 0;
                Assert.Null(t.ExpectMessage(() => t.Click("btnSetTerminalStation")));
                Assert.Equal("东湖站", t.Get<Label>("labSetTerminalStation").Text);
                Assert.Equal(1, new clsIniIO(FormUnderTest.IniPath).ReadInt("RunningArea", "StartingStationID", 0));

                t.Get<RadioButton>("rdoUpStream").Checked = true;
                Assert.Equal("上行方向 ↓", t.Get<Label>("labStationListRunningDirection").Text);
            }
        }

        [Fact]
        public void CheckedStationsAreSkippedAndANinthIsRefused()
        {
            // Runs before the form is created: the count is raised to 10 and entries 7 to 10 are
            // added after the shipped stations.
            Action<clsIniIO> tenStations = ini =>
            {
                ini.WriteInt("StationList", "count", 10);
                for (int i = 7; i <= 10; i++)
                {
                    ini.WriteString("StationList", i.ToString(), "车站" + i);
                }
            };
            using (FormUnderTest t = new FormUnderTest(tenStations))
            {
                CheckedListBox stations = t.Get<CheckedListBox>("clbStationList");
                stations.SetItemChecked(1, true);
                stations.SetItemChecked(4, true);
                t.Click("btnSetSkipStation");
                // Items 1 and 4 give station numbers 2 and 5 (index + 1), in list order, at body
                // 40 to 47, zero-filled to eight bytes.
                Assert.Equal(new byte[] { 2, 5, 0, 0, 0, 0, 0, 0 }, t.Body().Skip(40).Take(8).ToArray());

                // Each item is also selected after being checked, because the limit is enforced
                // when the selection changes; eight pass.
                for (int i = 0; i < 8; i++)
                {
                    stations.SetItemChecked(i, true);
                    stations.SelectedIndex = i;
                }
                stations.SetItemChecked(9, true);
                // Selecting a ninth checked item shows the limit message and unchecks it, so the
                // eight earlier stations stay as they were.
                string message = t.ExpectMessage(() => stations.SelectedIndex = 9);
                Assert.Contains("最多可选择8个车站", message);
                Assert.False(stations.GetItemChecked(9));
                t.Click("btnSetSkipStation");
                Assert.Equal(new byte[] { 1, 2, 3, 4, 5, 6, 7, 8 }, t.Body().Skip(40).Take(8).ToArray());
            }
        }

        [Fact]
        public void CheckedDoorAndSmokeSensorsSetTheirBits()
        {
            using (FormUnderTest t = new FormUnderTest())
            {
                // Each carriage list owns one byte from body 48, and item i sets bit i. Carriage01
                // item 0 gives 0x01 at byte 48, Carriage02 item 2 gives 0x04 at byte 49, and
                // Carriage10 item 7 gives 0x80 at byte 57.
                t.Get<CheckedListBox>("clbCarriage01").SetItemChecked(0, true);
                t.Get<CheckedListBox>("clbCarriage02").SetItemChecked(2, true);
                t.Get<CheckedListBox>("clbCarriage10").SetItemChecked(7, true);
                // The smoke lists follow the same rule from body 58: list 08 item 1 sets 0x02 at
                // byte 65.
                t.Get<CheckedListBox>("clbSmokeAlarm08").SetItemChecked(1, true);
                byte[] body = t.Body();
                Assert.Equal(new byte[] { 0x01, 0x04, 0, 0, 0, 0, 0, 0, 0, 0x80 }, body.Skip(48).Take(10).ToArray());
                Assert.Equal(new byte[] { 0, 0, 0, 0, 0, 0, 0, 0x02 }, body.Skip(58).Take(8).ToArray());
                // The door-unlock group and list arrays must pair up in order: the name suffix
                // after the first 11 characters matches entry by entry.
                Assert.True(t.Get<GroupBox[]>("grpDoorUnlock").Select(g => g.Name.Substring(11))
                    .SequenceEqual(t.Get<CheckedListBox[]>("clbDoorUnlock").Select(c => c.Name.Substring(11))));
            }
        }

        [Fact]
        public void FrameHelpersFollowTheirRules()
        {
            DataConversion convert = new DataConversion();

            byte[] escaped = null;
            // The first and last 0x7E are kept as frame bounds. Inside, 0x7E becomes 7F 80 and
            // 0x7F becomes 7F 81, and TurnBackCode reverses exactly that.
            convert.TurnCode(ref escaped, new byte[] { 0x7E, 0x01, 0x7E, 0x7F, 0x02, 0x7E }, 0x7E, 0x7E);
            Assert.Equal(new byte[] { 0x7E, 0x01, 0x7F, 0x80, 0x7F, 0x81, 0x02, 0x7E }, escaped);
            byte[] restored = null;
            convert.TurnBackCode(ref restored, escaped);
            Assert.Equal(new byte[] { 0x7E, 0x01, 0x7E, 0x7F, 0x02, 0x7E }, restored);

            // The first argument is the top bit: 1,0,0,0,0,0,1,1 gives 1000 0011 = 0x83.
            Assert.Equal(0x83, convert.Littlebag(1, 0, 0, 0, 0, 0, 1, 1));
            // 0x06 is 0xB6 with every bit except bits 1 and 2 cleared.
            Assert.Equal(0x06, convert.Bigbag(0xB6, 1, 2));
            // Bytes at indexes 1 to 2 are summed, 0xF0 + 0x20 = 0x110, and only the low byte 0x10
            // is returned.
            Assert.Equal(0x10, convert.AddCount_LowByte(new byte[] { 0x00, 0xF0, 0x20 }, 1, 2));

            Assert.Equal(0x45, convert.ConvertToBCD(45));
            Assert.Equal(45, convert.BCDConvertToNumber(0x45));

            // Each byte becomes a space followed by two upper-case hex digits; strToToHexByte
            // parses that same form back.
            Assert.Equal(" 0A 7E FF", convert.byteToHexStr(new byte[] { 0x0A, 0x7E, 0xFF }));
            Assert.Equal(new byte[] { 0x0A, 0x7E, 0xFF }, convert.strToToHexByte(" 0A 7E FF"));
            // ToHex gives lower-case digits with no separators: "\n1" in UTF-8 is 0a 31.
            string hex = convert.ToHex("\n1", "utf-8", false);
            Assert.Equal("0a31", hex);
            Assert.Equal("\n1", convert.UnHex(hex, "utf-8"));
            // With the third argument true, the decoded text only matches after Trim.
            Assert.Equal("东湖站", convert.UnHex(convert.ToHex("东湖站", "utf-8", true), "utf-8").Trim());

            // Left, right, both-open and both-closed map to 2, 1, 3 and 0. The describe call maps
            // them back, and an unknown value such as 9 falls back to both-closed.
            Assert.Equal(new[] { 2, 1, 3, 0 }, new[] { "左侧开门", "右侧开门", "双侧开门", "双侧关门" }.Select(convert.OpenDoorSideID).ToArray());
            Assert.Equal(new[] { "两侧关", "开右侧", "开左侧", "两侧开", "两侧关" }, new[] { 0, 1, 2, 3, 9 }.Select(convert.OpenDoorSideDescribe).ToArray());
        }
    }
}
