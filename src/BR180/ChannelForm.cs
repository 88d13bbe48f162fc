/*
 * Keeps the settings of four radio channels and six on/off switches, shows them in an editable
 * grid and check boxes, and returns them as text for printing. Each channel is stored in ChInfo as
 * frequency strings plus indexes into the option arrays. ChInfoUpdateParameter copies them to the
 * controls, and the grid and check box handlers write user edits back. ChFmUI loads captions and
 * option texts from the language file, and ChInfoInit runs it before loading the defaults. Closing
 * the form only hides it, so its data stays available for later reads.
 */
using System;
using System.Windows.Forms;

namespace BR180
{
    public partial class ChannelForm : Form
    {
        public PubliceClass.ChSetting ChSetInfo = new PubliceClass.ChSetting();
        /// <summary>
        /// One entry per grid row: the length of this array sets how many rows the constructor adds
        /// and bounds every loop below.
        /// </summary>
        public PubliceClass.ChannelInfo[] ChInfo = new PubliceClass.ChannelInfo[4];
        /// <summary>
        /// 对讲机预置频率表 (索引 0-99)
        /// </summary>
        public string[] FreqencyBuf = new string[100];
        /// <summary>
        /// Option texts of the two QT combo columns, which QtDecode and QtEncode index. Entry 0 is
        /// replaced from the language file in ChFmUI.
        /// </summary>
        private string[] QtBuf = new string[51] { "OFF",
            "67.0", "69.3", "71.9", "74.4", "77.0", "79.7", "82.5", "85.4", "88.5", "91.5",
            "94.8", "97.4", "100.0", "103.5", "107.2", "110.9", "114.8", "118.8", "123.0", "127.3",
            "131.8", "136.5", "141.3", "146.2", "150.0", "151.4", "156.7", "159.8", "162.2", "165.5",
            "167.9", "171.3", "173.8", "177.3", "179.9", "183.5", "186.2", "189.9", "192.8", "196.6",
            "199.5", "203.5", "206.5", "210.7", "218.1", "225.7", "229.1", "233.6", "241.8", "250.3" };
        /// <summary>
        /// PowerBuf and BandBuf turn TxPower and Band indexes 0 and 1 into display text. ChFmUI
        /// replaces both entries of each from the language file.
        /// </summary>
        private string[] PowerBuf = new string[2] { "高", "低" };
        private string[] BandBuf = new string[2] { "宽带", "窄带" };
        /// <summary>
        /// Set while ChInfoUpdateParameter writes cells, so the CellValueChanged handler ignores
        /// those changes instead of parsing them back and re-entering the update.
        /// </summary>
        private bool bUpdating = false;

        public ChannelForm()
        {
            InitializeComponent();
            new string[22] { "462.5625", "462.5875", "462.6125", "462.6375", "462.6625", "462.6875", "462.7125",
                "467.5625", "467.5875", "467.6125", "467.6375", "467.6625", "467.6875", "467.7125",
                "462.5500", "462.5750", "462.6000", "462.6250", "462.6500", "462.6750", "462.7000", "462.7250" }.CopyTo(FreqencyBuf, 0);
            for (int i = 0; i < ChInfo.Length; i++)
                ChInfo[i] = new PubliceClass.ChannelInfo();
            // One row per channel, so grid row indexes match ChInfo indexes in the handlers and
            // print helpers.
            dataGridView_Channel.Rows.Add(ChInfo.Length);
        }

        public void ChInfoInit()
        {
            ChFmUI();
            ChInfoDefault();
        }
        /// <summary>
        /// 界面语言设定
        /// </summary>
        public void ChFmUI()
        {
            this.Text = IniHelper.GetIniKeyValue("channel", "c0001");
            this.Column_CH.HeaderText = IniHelper.GetIniKeyValue("channel", "c0002");//信道
            this.Column_RxFreq.HeaderText = IniHelper.GetIniKeyValue("channel", "c0003");//接收频率
            this.Column_TxFreq.HeaderText = IniHelper.GetIniKeyValue("channel", "c0004");//发射频率
            this.Column_QtDec.HeaderText = IniHelper.GetIniKeyValue("channel", "c0005");//QT 解码
            this.Column_QtEnc.HeaderText = IniHelper.GetIniKeyValue("channel", "c0006");//QT 编码
            this.Column_Power.HeaderText = IniHelper.GetIniKeyValue("channel", "c0007");//发射功率
            this.Column_Band.HeaderText = IniHelper.GetIniKeyValue("channel", "c0008");//带宽
            this.checkBox_KeyTone.Text = IniHelper.GetIniKeyValue("channel", "c0009");//按键音开关
            this.checkBox_RogerTone.Text = IniHelper.GetIniKeyValue("channel", "c0010");//尾音开关
            this.checkBox_CallHit.Text = IniHelper.GetIniKeyValue("channel", "c0011");//来电提示开关
            this.checkBox_BackLight.Text = IniHelper.GetIniKeyValue("channel", "c0012");//背光
            this.checkBox_BatSave.Text = IniHelper.GetIniKeyValue("channel", "c0013");//省电
            this.checkBox_WeatherAlert.Text = IniHelper.GetIniKeyValue("channel", "c0014");//天气预报
            QtBuf[0] = IniHelper.GetIniKeyValue("channel", "c0015");
            PowerBuf[0] = IniHelper.GetIniKeyValue("channel", "c0016");
            PowerBuf[1] = IniHelper.GetIniKeyValue("channel", "c0017");
            BandBuf[0] = IniHelper.GetIniKeyValue("channel", "c0018");
            BandBuf[1] = IniHelper.GetIniKeyValue("channel", "c0019");
            // The combo items are reloaded after their texts change. ChInfoUpdateParameter then
            // rewrites each cell from the stored indexes, so the shown values match the new item
            // lists.
            SetColumnItems(Column_QtDec, QtBuf);
            SetColumnItems(Column_QtEnc, QtBuf);
            SetColumnItems(Column_Power, PowerBuf);
            SetColumnItems(Column_Band, BandBuf);
            ChInfoUpdateParameter();
            dataGridView_Channel.Invalidate();
        }

        private void SetColumnItems(DataGridViewComboBoxColumn column, string[] srcBuf)
        {
            column.Items.Clear();
            column.Items.AddRange(srcBuf);
        }
        /// <summary>
        /// 默认信道参数
        /// </summary>
        public void ChInfoDefault()
        {
            for (int i = 0; i < ChInfo.Length; i++)
            {
                // Channel i takes preset i for both directions, with index and text kept in step.
                // For example, i = 0 gives index 0 and "462.5625".
                ChInfo[i].iRxFreq = i;
                ChInfo[i].iTxFreq = i;
                ChInfo[i].RxFrequence = FreqencyBuf[i];
                ChInfo[i].TxFrequence = FreqencyBuf[i];
                ChInfo[i].QtDecode = 0;
                ChInfo[i].QtEncode = 0;
                ChInfo[i].TxPower = 0;
                ChInfo[i].Band = 0;
            }
            // Key tone and roger tone start on, and the other four switches start off.
            ChSetInfo.ChKeyTone = 1;
            ChSetInfo.ChRogerTone = 1;
            ChSetInfo.ChCallHit = 0;
            ChSetInfo.ChBackLight = 0;
            ChSetInfo.ChBatSave = 0;
            ChSetInfo.ChWeatherAlert = 0;
            ChInfoUpdateParameter();
        }
        /// <summary>
        /// 清除信道参数
        /// </summary>
        public void ChInfoClearParameter()
        {
            foreach (PubliceClass.ChannelInfo ch in ChInfo)
            {
                // 255 together with "None" is the no-frequency state. The grid handler stores the
                // same pair when the input is not a frequency.
                ch.iRxFreq = 255;
                ch.iTxFreq = 255;
                ch.RxFrequence = "None";
                ch.TxFrequence = "None";
                ch.QtDecode = 0;
                ch.QtEncode = 0;
                ch.TxPower = 0;
                ch.Band = 0;
            }
            ChInfoUpdateParameter();
        }
        /// <summary>
        /// 参数显示到界面
        /// </summary>
        public void ChInfoUpdateParameter()
        {
            bUpdating = true;
            for (int i = 0; i < ChInfo.Length; i++)
            {
                DataGridViewCellCollection cells = dataGridView_Channel.Rows[i].Cells;
                cells[Column_CH.Index].Value = (i + 1).ToString();
                cells[Column_RxFreq.Index].Value = ChInfo[i].RxFrequence;
                cells[Column_TxFreq.Index].Value = ChInfo[i].TxFrequence;
                // Stored indexes go straight into the option arrays, so QtDecode and QtEncode must
                // be 0 to 50 and TxPower and Band 0 or 1.
                cells[Column_QtDec.Index].Value = QtBuf[ChInfo[i].QtDecode];
                cells[Column_QtEnc.Index].Value = QtBuf[ChInfo[i].QtEncode];
                cells[Column_Power.Index].Value = PowerBuf[ChInfo[i].TxPower];
                cells[Column_Band.Index].Value = BandBuf[ChInfo[i].Band];
            }
            bUpdating = false;
            // This runs after bUpdating is cleared. Changing Checked raises the check box
            // handlers, which write the same 0/1 value back into ChSetInfo.
            checkBox_KeyTone.Checked = ChSetInfo.ChKeyTone == 1 ? true : false;
            checkBox_RogerTone.Checked = ChSetInfo.ChRogerTone == 1 ? true : false;
            checkBox_CallHit.Checked = ChSetInfo.ChCallHit == 1 ? true : false;
            checkBox_BackLight.Checked = ChSetInfo.ChBackLight == 1 ? true : false;
            checkBox_BatSave.Checked = ChSetInfo.ChBatSave == 1 ? true : false;
            checkBox_WeatherAlert.Checked = ChSetInfo.ChWeatherAlert == 1 ? true : false;
        }
        /// <summary>
        /// 查找 value 在 buf 中的索引, 找不到返回 255
        /// </summary>
        public int FindBufIndex(string[] buf, string value)
        {
            int index = Array.IndexOf(buf, value);
            // Turns IndexOf's -1 into 255, the "not a preset" value. The match is exact string
            // equality, so "462.5625" gives 0 while "462.56" gives 255.
            return index < 0 ? 255 : index;
        }
        /// <summary>
        /// 输入的频率: 超出范围取边界值, 不是频率时为 "None"
        /// </summary>
        private string FreqToText(object value)
        {
            double freq = MainForm.mainfrm.CheckFreqRange(Convert.ToString(value));
            // A result of 0 from CheckFreqRange means the input is not a frequency. Any other
            // value is written with four decimals so it can equal the preset texts, for example
            // 462.5625 becomes "462.5625".
            return freq == 0 ? "None" : freq.ToString("F4");
        }

        private void dataGridView_Channel_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Skips changes written by ChInfoUpdateParameter and events for the header row, whose
            // RowIndex is -1.
            if (bUpdating || e.RowIndex < 0)
                return;
            PubliceClass.ChannelInfo ch = ChInfo[e.RowIndex];
            object value = dataGridView_Channel.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            // A frequency edit is normalized to text and then looked up in the preset table. A
            // combo edit stores the selected item's position as the new index.
            if (e.ColumnIndex == Column_RxFreq.Index)
            {
                ch.RxFrequence = FreqToText(value);
                ch.iRxFreq = FindBufIndex(FreqencyBuf, ch.RxFrequence);
            }
            else if (e.ColumnIndex == Column_TxFreq.Index)
            {
                ch.TxFrequence = FreqToText(value);
                ch.iTxFreq = FindBufIndex(FreqencyBuf, ch.TxFrequence);
            }
            else if (e.ColumnIndex == Column_QtDec.Index)
                ch.QtDecode = Array.IndexOf(QtBuf, value);
            else if (e.ColumnIndex == Column_QtEnc.Index)
                ch.QtEncode = Array.IndexOf(QtBuf, value);
            else if (e.ColumnIndex == Column_Power.Index)
                ch.TxPower = Array.IndexOf(PowerBuf, value);
            else if (e.ColumnIndex == Column_Band.Index)
                ch.Band = Array.IndexOf(BandBuf, value);
            // Redraws every row from ChInfo. This shows the normalized frequency text and also
            // restores the channel number if that column was edited, since no branch above stores
            // it.
            ChInfoUpdateParameter();
        }

        private void checkBox_KeyTone_CheckedChanged(object sender, EventArgs e)
        {
            ChSetInfo.ChKeyTone = checkBox_KeyTone.Checked ? 1 : 0;
        }

        private void checkBox_RogerTone_CheckedChanged(object sender, EventArgs e)
        {
            ChSetInfo.ChRogerTone = checkBox_RogerTone.Checked ? 1 : 0;
        }

        private void checkBox_CallHit_CheckedChanged(object sender, EventArgs e)
        {
            ChSetInfo.ChCallHit = checkBox_CallHit.Checked ? 1 : 0;
        }

        private void checkBox_BackLight_CheckedChanged(object sender, EventArgs e)
        {
            ChSetInfo.ChBackLight = checkBox_BackLight.Checked ? 1 : 0;
        }

        private void checkBox_BatSave_CheckedChanged(object sender, EventArgs e)
        {
            ChSetInfo.ChBatSave = checkBox_BatSave.Checked ? 1 : 0;
        }

        private void checkBox_WeatherAlert_CheckedChanged(object sender, EventArgs e)
        {
            ChSetInfo.ChWeatherAlert = checkBox_WeatherAlert.Checked ? 1 : 0;
        }

        private void ChannelForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling the close and hiding the form keeps this instance and its channel data
            // alive, so the form can be shown again.
            this.Visible = false;
            e.Cancel = true;
        }
        /// <summary>
        /// 打印用: 表格行数, 表头和显示的值
        /// </summary>
        public int CHInfo_GetDGV_Rows()
        {
            return dataGridView_Channel.Rows.Count;
        }

        public string CHInfo_GetDGV_CH()
        {
            return Column_CH.HeaderText;
        }

        public string CHInfo_GetDGV_Head(int col)
        {
            // col is offset by one, so col 0 reads the grid's second column. The channel-number
            // header comes from CHInfo_GetDGV_CH instead.
            return dataGridView_Channel.Columns[col + 1].HeaderText;
        }

        public string CHInfo_GetDGV_Value(int row, int col)
        {
            // Uses the same offset as the header. Values are read as displayed strings, and a null
            // cell gives an empty string.
            return Convert.ToString(dataGridView_Channel.Rows[row].Cells[col + 1].Value);
        }
        /// <summary>
        /// 开关参数显示
        /// </summary>
        public string CHInfo_GetChkBox_Value(int i)
        {
            string s = "";
            // Indexes 0 to 5 map to the six switches with fixed English labels, not language-file
            // text. Any other index returns an empty string.
            switch (i)
            {
                case 0:
                    s = "Key Tone: " + (ChSetInfo.ChKeyTone == 1 ? "ON" : "OFF");
                    break;
                case 1:
                    s = "Roger Tone: " + (ChSetInfo.ChRogerTone == 1 ? "ON" : "OFF");
                    break;
                case 2:
                    s = "Call Alert: " + (ChSetInfo.ChCallHit == 1 ? "ON" : "OFF");
                    break;
                case 3:
                    s = "Back Light: " + (ChSetInfo.ChBackLight == 1 ? "ON" : "OFF");
                    break;
                case 4:
                    s = "Battery Save: " + (ChSetInfo.ChBatSave == 1 ? "ON" : "OFF");
                    break;
                case 5:
                    s = "Weather Alert: " + (ChSetInfo.ChWeatherAlert == 1 ? "ON" : "OFF");
                    break;
                default:
                    break;
            }
            return s;
        }
    }
}
