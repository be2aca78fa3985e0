/*
 * Tests the serial layer against a socat pseudo-terminal pair. PtyPair starts socat, waits for
 * both links and opens the device end, so a test can write device bytes with Type and read what
 * the program sent with Read. SerialPortRegistered writes the program end into Mono's registry
 * file so that port enumeration lists it, and restores that file on Dispose. One test drives
 * ClassComm and ReceiveData_Buffer directly; the other opens the port through the form's port
 * list.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace TmsConvertInterface.Tests
{
    /// <summary>
    /// Registers the test pair's program end as a serial port, as stubs/serial-device.sh does, before any form
    /// reads the key: Mono keeps a registry key once read.
    /// </summary>
    public sealed class SerialPortRegistered : IDisposable
    {
        public const string Key = "/etc/mono/registry/LocalMachine/hardware/devicemap/serialcomm/values.xml";
        private readonly string saved;

        public SerialPortRegistered()
        {
            // Null marks that no file existed, so Dispose deletes the key file rather than writing
            // anything back.
            saved = File.Exists(Key) ? File.ReadAllText(Key) : null;
            Directory.CreateDirectory(Path.GetDirectoryName(Key));
            // One string value named Serial0 whose data is the program-end link, so the port list
            // shows exactly that path.
            File.WriteAllText(Key, "<values><value name=\"Serial0\" type=\"string\">" + PtyPair.ProgramEnd + "</value></values>");
        }

        public void Dispose()
        {
            if (saved == null)
            {
                File.Delete(Key);
            }
            else
            {
                File.WriteAllText(Key, saved);
            }
        }
    }

    /// <summary>A socat pty pair: the program's end, and the far end opened here as the device.</summary>
    internal sealed class PtyPair : IDisposable
    {
        public const string ProgramEnd = "/tmp/tms-test-program";
        public const string DeviceEnd = "/tmp/tms-test-device";
        public readonly FileStream Device;
        private readonly Process socat;

        public PtyPair()
        {
            // Removes stale links from an earlier run so the wait below ends only once this socat
            // has made its own links.
            File.Delete(ProgramEnd);
            File.Delete(DeviceEnd);
            // Raw mode with echo off passes bytes through unchanged and sends nothing back to the
            // writer.
            socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + ProgramEnd + " pty,raw,echo=0,link=" + DeviceEnd) { UseShellExecute = false });
            FormUnderTest.WaitFor(() => File.Exists(ProgramEnd) && File.Exists(DeviceEnd), "socat's pty pair");
            Device = new FileStream(DeviceEnd, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
        }

        public void Type(params byte[][] parts)
        {
            byte[] all = parts.SelectMany(p => p).ToArray();
            Device.Write(all, 0, all.Length);
            Device.Flush();
        }

        public byte[] Read(int count)
        {
            byte[] data = new byte[count];
            // A pty read can return fewer bytes than asked, hence the loop; it runs on a task so
            // that WaitFor can give up instead of blocking the test.
            Task<int> reading = Task.Run(() =>
            {
                int got = 0;
                while (got < count)
                {
                    got += Device.Read(data, got, count - got);
                }
                return got;
            });
            FormUnderTest.WaitFor(() => reading.IsCompleted, count + " bytes at the device end");
            return data;
        }

        public void Dispose()
        {
            socat.Kill();
            socat.WaitForExit();
            Device.Dispose();
        }
    }

    public class SerialTests
    {
        private static byte[] DeviceFrame(byte fill)
        {
            // 67 bytes: the 0xFE header, 65 copies of fill, and the 0xFF tail; DeviceFrame(0x11)
            // is FE, sixty-five 11s, FF.
            return new byte[] { 0xFE }.Concat(Enumerable.Repeat(fill, 65)).Concat(new byte[] { 0xFF }).ToArray();
        }

        [Fact]
        public void PortHandsOnBytesAndWholeFramesAndSends()
        {
            using (PtyPair pty = new PtyPair())
            {
                ClassComm.ClassComm comm = new ClassComm.ClassComm();
                Assert.Equal(0, comm.Initialize(PtyPair.ProgramEnd, "9600", "8"));
                ConcurrentQueue<byte> bytes = new ConcurrentQueue<byte>();
                comm.ReceiveEvent += b => bytes.Enqueue(b);
                ReceiveData_Buffer buffer = new ReceiveData_Buffer(comm);
                ConcurrentQueue<byte[]> frames = new ConcurrentQueue<byte[]>();
                buffer.BufferReceiveEVENT += f => frames.Enqueue(f);

                byte[] first = DeviceFrame(0x11), second = DeviceFrame(0x22);
                byte[] badTail = DeviceFrame(0x33);
                // Index 66 is the tail, so this frame starts with 0xFE but never ends in 0xFF.
                badTail[66] = 0x00;
                // a frame cut off by a new 0xFE is started again from that 0xFE
                byte[] cut = new byte[] { 0xFE, 0x01, 0x02 };
                // 67 bytes without a header, ending in 0xFF, are no frame
                byte[] headerless = DeviceFrame(0x55).Skip(1).Concat(new byte[] { 0xFF }).ToArray();
                pty.Type(first, badTail, headerless, cut, second);
                // 67 + 67 + 67 + 3 + 67 = 271 bytes.
                int total = first.Length + badTail.Length + headerless.Length + cut.Length + second.Length;
                FormUnderTest.WaitFor(() => bytes.Count == total, "every byte read");
                FormUnderTest.WaitFor(() => frames.Count == 2, "two frames");
                // The byte event sees every byte in arrival order, broken frames included; only
                // the frame event filters.
                Assert.Equal(first.Concat(badTail).Concat(headerless).Concat(cut).Concat(second), bytes);
                // Only the two whole frames come out: badTail's header must not pair with
                // headerless's closing 0xFF, and cut must give way to second's header.
                Assert.Equal(new[] { first, second }, frames.ToArray());

                Assert.True(comm.SendData(new byte[] { 0x7E, 0x01, 0x02 }));
                Assert.Equal(new byte[] { 0x7E, 0x01, 0x02 }, pty.Read(3));

                buffer.Dispose();
                comm.CloseComm();
            }
            // Initialize returns 0 on success and nonzero when the port path does not exist.
            Assert.NotEqual(0, new ClassComm.ClassComm().Initialize("/tmp/tms-test-no-such-port", "9600", "8"));
        }

        [Fact]
        public void ChosenPortCarriesEachFrameAndItsFramesAreLogged()
        {
            using (PtyPair pty = new PtyPair())
            using (FormUnderTest t = new FormUnderTest())
            {
                ComboBox ports = t.Get<ComboBox>("cmbCOMPortList");
                Assert.Equal(new object[] { PtyPair.ProgramEnd }, ports.Items.Cast<object>().ToArray());
                ports.SelectedIndex = 0;
                Assert.Contains("已打开", t.Get<Label>("labComStatus").Text);

                byte[] frame = t.Frame();
                // The form's 92-byte frame arrives at the device over the chosen port.
                Assert.Equal(frame, pty.Read(92));

                pty.Type(DeviceFrame(0x44));
                TextBox received = t.Get<TextBox>("txtReceiveData");
                // Received frames are logged with the port name in brackets and the bytes as
                // spaced uppercase hex.
                FormUnderTest.WaitFor(() => received.Text.Contains("[" + PtyPair.ProgramEnd + "] FE 44 44"), "the device's frame logged");
            }
        }
    }
}
