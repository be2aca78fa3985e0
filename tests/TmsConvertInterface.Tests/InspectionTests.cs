/*
 * Plays on-board devices that answer by UDP on the form's default port 18001. It checks that the
 * inspection grid lists each answering device once, that only central-controller frames reach the
 * receive log and only while display is on, and that an overlong send log is trimmed from its
 * oldest end.
 */
using System.Linq;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;

namespace TmsConvertInterface.Tests
{
    public class InspectionTests
    {
        /// <summary>A device's answer, as an on-board device sends it to the program's TargetPort.</summary>
        private static byte[] Answer(byte type, byte id, byte lastOctet, int train)
        {
            byte[] frame = new byte[21];
            frame[0] = 0x7E;
            frame[9] = (byte)(train & 0xFF);
            frame[10] = (byte)(train >> 8);
            frame[11] = type;
            frame[12] = id;
            frame[13] = lastOctet;
            frame[14] = 1;
            frame[15] = 0;
            frame[16] = 127;
            frame[17] = 0x01;
            return frame;
        }

        private static void Send(params byte[][] frames)
        {
            using (UdpClient device = new UdpClient())
            {
                foreach (byte[] frame in frames)
                {
                    device.Send(frame, frame.Length, "127.0.0.1", 18001);
                }
            }
        }

        private static string[][] Rows(FormUnderTest t)
        {
            return t.Get<DataGridView>("dgvEquipmentInspection").Rows.Cast<DataGridViewRow>()
                .Select(r => Enumerable.Range(0, 4).Select(i => (string)r.Cells[i].Value).ToArray()).ToArray();
        }

        [Fact]
        public void AnsweringDevicesAreListedOnceAndThePiscIsLogged()
        {
            using (FormUnderTest t = new FormUnderTest())
            {
                byte[] pisc = Answer(1, 1, 11, 0x1234);
                // The central-controller frame is sent twice and must still give one row. Type 3
                // gets no row, and type 9 is listed as the display, so only types 1 and 9 appear;
                // 4660 is 0x1234.
                Send(pisc, pisc, Answer(3, 4, 13, 7), Answer(9, 2, 12, 7));
                FormUnderTest.WaitFor(() => Rows(t).Length == 2, "the display listed");
                Assert.Equal(new[] { new[] { "中央控制器", "1", "4660", "127.0.1.11" }, new[] { "乘客信息显示屏", "2", "7", "127.0.1.12" } }, Rows(t));
                TextBox received = t.Get<TextBox>("txtReceiveData");
                // Both copies of the central-controller frame are logged. The type-9 answer is
                // never logged.
                FormUnderTest.WaitFor(() => received.Lines.Length >= 2, "the PISC logged");
                Assert.All(received.Lines.Take(2), line => Assert.EndsWith("] 7E 00 00 00 00 00 00 00 00 34 12 01 01 0B 01 00 7F 01 00 00 00", line));
                Assert.DoesNotContain(received.Lines, line => line.Contains(" 09 02 0C"));
            }
        }

        [Fact]
        public void StoppedDisplayLogsNoReceivedFrameUntilStartedAgain()
        {
            using (FormUnderTest t = new FormUnderTest())
            {
                TextBox received = t.Get<TextBox>("txtReceiveData");
                t.Click("btnStopShowReceiveData");
                Assert.Equal("开始显示", t.Get<Button>("btnStopShowReceiveData").Text);
                Send(Answer(1, 5, 15, 1));
                // Waiting for the row proves the frame was processed before the empty log is
                // checked.
                FormUnderTest.WaitFor(() => Rows(t).Length == 1, "the PISC listed");
                Application.DoEvents();
                Assert.Equal("", received.Text);

                t.Click("btnStopShowReceiveData");
                Assert.Equal("停止显示", t.Get<Button>("btnStopShowReceiveData").Text);
                Send(Answer(1, 6, 16, 1));
                FormUnderTest.WaitFor(() => received.Text.Contains(" 01 06 10 01 00 7F"), "the second PISC logged");
            }
        }

        [Fact]
        public void LogPastItsMaxLengthIsCutFromTheOldEnd()
        {
            using (FormUnderTest t = new FormUnderTest())
            {
                TextBox sent = t.Get<TextBox>("txtSendData");
                // 1100 lines of 100 characters each (13 of label, 85 dots, CR LF); TrimEnd drops
                // the final line break.
                string old = string.Concat(Enumerable.Range(0, 1100).Select(i => "old line " + i.ToString("D4") + new string('.', 85) + "\r\n"));
                sent.Text = old.TrimEnd();
                Assert.True(sent.TextLength <= sent.MaxLength);
                t.Frame();
                Assert.True(sent.TextLength <= sent.MaxLength);
                Assert.Contains("[127.0.0.1 / ", sent.Lines[0]);
                Assert.Equal("old line 0000", sent.Lines[1].Substring(0, 13));
                Assert.Equal(98, sent.Lines.Last().Length);
            }
        }
    }
}
