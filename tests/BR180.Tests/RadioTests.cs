/*
 * Exercises the serial link end to end: a socat pseudo-terminal pair gives the application a port
 * name while the test reads and writes raw bytes at the other end. Tests pick the port through the
 * port dialog, build a ProcessForm for reading or writing, and check framing, checksums, retries
 * and a full write then read against /dev/ttyUSB0. Dispose closes the port before hiding the form,
 * so the next test can open a port again.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace BR180.Tests
{
    /// <summary>
    /// socat 建的一对 pty: Port 给 CPS, 另一端由测试读写 (不打开时一直沉默)
    /// </summary>
    sealed class PtyPair : IDisposable
    {
        /// <summary>
        /// A new name in the temp folder for each pair, so leftover links cannot collide; the
        /// test's end is the same name with -other appended.
        /// </summary>
        public readonly string Port = Path.Combine(Path.GetTempPath(), "br180-" + Guid.NewGuid().ToString("N"));
        readonly Process socat;
        FileStream other;

        public PtyPair()
        {
            // raw and echo=0 pass bytes unchanged without echo; the loop polls up to 50 times at
            // 100 ms, about five seconds, for socat to create the link.
            socat = Process.Start("socat", "pty,raw,echo=0,link=" + Port + " pty,raw,echo=0,link=" + Port + "-other");
            for (int i = 0; i < 50 && !File.Exists(Port + "-other"); i++)
                Thread.Sleep(100);
        }

        FileStream Other
        {
            // Opened on first use only, so a test that never touches it leaves that end unopened;
            // buffer size 1 sends each read and write straight to the device.
            get { return other ?? (other = new FileStream(Port + "-other", FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1)); }
        }

        public void Write(byte[] buf)
        {
            Other.Write(buf, 0, buf.Length);
            Other.Flush();
        }

        public byte[] Read(int count)
        {
            byte[] buf = new byte[count];
            // Loops because one read may return fewer bytes than asked; it blocks until count
            // bytes have arrived.
            for (int n = 0; n < count; )
                n += Other.Read(buf, n, count - n);
            return buf;
        }

        public void Dispose()
        {
            if (other != null)
                other.Dispose();
            // Closes the test's end before ending socat.
            socat.Kill();
        }
    }

    public class RadioTests : IDisposable
    {
        readonly MainForm f = new MainForm();

        public RadioTests()
        {
            f.Show();
        }

        public void Dispose()
        {
            f.sComFm.ClosePort();
            f.Hide();
        }

        void ChoosePort(string name)
        {
            Ui.Menu(f, "cOMPortToolStripMenuItem");
            Ui.Find<ComboBox>(f.sComFm, "comboBox_Port").Text = name;
            Ui.Find<Button>(f.sComFm, "button_sComOk").PerformClick();
        }

        static ProcessForm NewProcessForm(bool read)
        {
            // RW_Option is static, so it is set before the form is built and initialised; the
            // calls below use true for reading and false for writing.
            MainForm.RW_Option = read;
            ProcessForm p = new ProcessForm();
            p.ProcessInit();
            return p;
        }

        [Fact]
        public void WriteThenRead_ThroughTheRadioStandIn()
        {
            // The device must be listed by the port dialog and answer both sessions. Default
            // between write and read resets the values, so matching them after the read shows they
            // came back from the device: typed 463.1 stays index 255, 462.7250 is preset 21, tone
            // 250.3 is 50.
            Assert.Contains("/dev/ttyUSB0", Ui.Find<ComboBox>(f.sComFm, "comboBox_Port").Items.Cast<string>());
            ChoosePort("/dev/ttyUSB0");
            DataGridView grid = Ui.Find<DataGridView>(f.ChInfoFm, "dataGridView_Channel");
            grid.Rows[1].Cells[1].Value = "463.1";
            grid.Rows[2].Cells[2].Value = "462.7250";
            grid.Rows[3].Cells[4].Value = "250.3";
            Ui.Find<CheckBox>(f.ChInfoFm, "checkBox_BatSave").Checked = true;
            f.BaseSetting.C_BaseSet.SqLevel = 7;

            Assert.True(NewProcessForm(false).WriteDataToRadio());
            Ui.Menu(f, "ToolStripMenuItem_Default");
            Assert.True(NewProcessForm(true).ReadDataFormRadio());

            Assert.Equal("463.1000", f.ChInfoFm.CHInfo_GetDGV_Value(1, 0));
            Assert.Equal(255, f.ChInfoFm.ChInfo[1].iRxFreq);
            Assert.Equal(21, f.ChInfoFm.ChInfo[2].iTxFreq);
            Assert.Equal(50, f.ChInfoFm.ChInfo[3].QtEncode);
            Assert.Equal(1, f.ChInfoFm.ChSetInfo.ChBatSave);
            Assert.Equal(7, f.BaseSetting.C_BaseSet.SqLevel);
        }

        [Fact]
        public void Read_FromSilentPort_FailsAfterItsRetries()
        {
            using (PtyPair pty = new PtyPair())
            {
                ChoosePort(pty.Port);
                DateTime start = DateTime.Now;

                Assert.False(NewProcessForm(true).ReadDataFormRadio());
                // Nothing ever answers, so the read fails only after its retries, which take more
                // than nine seconds.
                Assert.True(DateTime.Now - start > TimeSpan.FromSeconds(9));
            }
        }

        [Fact]
        public void SendPack_SendsFrameWhoseBytesSumToZero()
        {
            using (PtyPair pty = new PtyPair())
            {
                ChoosePort(pty.Port);
                Assert.True(f.sComFm.OpenPort());

                // Command 0x01, length 3, payload 11 22 33: the first eight bytes sum to 0xDC, the
                // end byte 0x10 brings it to 0xEC, so the checksum byte before the end must be
                // 0x14 to reach 0x100.
                new ProcessForm().SendPack(0x01, 3, new byte[] { 0x11, 0x22, 0x33 });

                byte[] frame = pty.Read(10);
                Assert.Equal(new byte[] { 0x68, 0x0a, 0x01, 0x00, 3, 0x11, 0x22, 0x33 }, frame.Take(8));
                Assert.Equal(0x10, frame[9]);
                Assert.Equal(0, frame.Sum(b => b) % 256);
            }
        }

        [Fact]
        public void CommRead_RefusesBadChecksumOrEndByte_ReturnsRwOfGoodFrame()
        {
            using (PtyPair pty = new PtyPair())
            {
                ChoosePort(pty.Port);
                Assert.True(f.sComFm.OpenPort());
                // Byte 6 is set so the whole frame sums to 0 mod 256:
                // 0x68+0x0a+0x81+0x00+0x01+0x5a+0x10 = 350, 350 mod 256 = 94, so byte 6 is 162.
                byte[] good = { 0x68, 0x0a, 0x81, 0x00, 1, 0x5a, 0x00, 0x10 };
                good[6] = (byte)(256 - good.Sum(b => b) % 256);
                byte[] badSum = (byte[])good.Clone();
                badSum[6]++;
                // Raising the end byte and lowering the checksum keeps the sum at zero, so this
                // frame is wrong only in its end byte.
                byte[] badEnd = (byte[])good.Clone();
                badEnd[7]++;
                badEnd[6]--;
                byte[] buf = new byte[200];

                pty.Write(badSum);
                // A rejected frame returns 0xff; the good one returns its command byte and leaves
                // the frame in buf with the payload at offset 5.
                Assert.Equal(0xff, f.sComFm.commRead(buf, 1000));
                pty.Write(badEnd);
                Assert.Equal(0xff, f.sComFm.commRead(buf, 1000));
                pty.Write(good);
                Assert.Equal(0x81, f.sComFm.commRead(buf, 1000));
                Assert.Equal(0x5a, buf[5]);
            }
        }
    }
}
