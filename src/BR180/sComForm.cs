/*
 * Lets the user pick a serial port and wraps that port for opening, writing and reading reply
 * frames. The chosen name is also passed to MainForm for its status display. commRead assembles
 * one frame in ScomReceiveByte, checks it and copies it into the caller's buffer.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace BR180
{
    public partial class sComForm : Form
    {
        public byte[] ScomReceiveByte = new byte[1000];

        public sComForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 初始化端口列表, 默认选第一个端口
        /// </summary>
        public void sComInit()
        {
            sComUI();
            comboBox_Port.Items.Clear();
            comboBox_Port.Items.AddRange(SerialPort.GetPortNames());
            // If no ports are found, the port keeps its previous name.
            if (comboBox_Port.Items.Count > 0)
                serialPort1.PortName = comboBox_Port.Items[0].ToString();
            comboBox_Port.Text = serialPort1.PortName;
            MainForm.mainfrm.StatuPortName_Ext = serialPort1.PortName;
        }
        /// <summary>
        /// 界面语言设定
        /// </summary>
        public void sComUI()
        {
            this.Text = IniHelper.GetIniKeyValue("scom", "s0001");
            this.label_Port.Text = IniHelper.GetIniKeyValue("scom", "s0002");//端口
            this.button_sComOk.Text = IniHelper.GetIniKeyValue("scom", "s0003");//确定
        }

        private void button_sComOk_Click(object sender, EventArgs e)
        {
            // The port is closed first because SerialPort does not allow PortName to change while
            // it is open. OpenPort has to be called again afterwards.
            ClosePort();
            serialPort1.PortName = comboBox_Port.Text;
            MainForm.mainfrm.StatuPortName_Ext = serialPort1.PortName;
            this.Visible = false;
        }

        private void sComForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.Visible = false;
            e.Cancel = true;
        }

        public bool OpenPort()
        {
            try
            {
                if (!serialPort1.IsOpen)
                    serialPort1.Open();
                return true;
            }
            catch (Exception)
            {
                // Any failure to open is reported as false, and a port that is already open counts
                // as success.
                return false;
            }
        }

        public void ClosePort()
        {
            if (serialPort1.IsOpen)
                serialPort1.Close();
        }

        public void commWrite(byte[] buf, int offset, int count)
        {
            serialPort1.Write(buf, offset, count);
        }
        /// <summary>
        /// 在 timeout 毫秒内读一帧: 0x68, 0x0a, RW, 0x00, Len, 数据, 校验, 0x10
        /// 返回 RW, 超时或错误帧返回 0xff
        /// </summary>
        public int commRead(byte[] buf, int timeout)
        {
            int len = 0;
            DateTime endTime = DateTime.Now.AddMilliseconds(timeout);
            try
            {
                // Reads the five header bytes first, then continues until Len + 7 bytes have
                // arrived: header, data, checksum and end byte. For example, Len = 3 needs 10
                // bytes. Bytes before the first 0x68 are dropped.
                while (len < 5 || len < ScomReceiveByte[4] + 7)
                {
                    // The read timeout is recomputed from the time left before each byte, with a
                    // minimum of 1 ms, so the whole frame shares one deadline.
                    serialPort1.ReadTimeout = Math.Max(1, (int)(endTime - DateTime.Now).TotalMilliseconds);
                    byte b = (byte)serialPort1.ReadByte();
                    if (len > 0 || b == 0x68)
                        ScomReceiveByte[len++] = b;
                }
            }
            catch (TimeoutException)
            {
                return 0xff;
            }
            // Rejects a frame that is too long for buf, lacks the 0x10 end byte, or whose
            // PcCheckSum over all its bytes is not 0.
            if (len > buf.Length || ScomReceiveByte[len - 1] != 0x10 || MainForm.mainfrm.PcCheckSum(ScomReceiveByte, len) != 0)
                return 0xff;
            Array.Copy(ScomReceiveByte, buf, len);
            return ScomReceiveByte[2];
        }
    }
}
