/*
 * Keeps the radio's base settings in C_BaseSet and lets the user edit them on this form.
 * BaseSettingInit loads the localized texts from the ini file, fills in defaults and hides the
 * switch and side-key groups. Check boxes and the long-key list write into C_BaseSet as soon as
 * they change. The level and timer lists are copied in only when Confirm is pressed. Closing only
 * hides the form, so one instance and its settings are reused, and CHInfo_GetSettings_Value turns
 * the stored indices into display lines.
 */
using System;
using System.Windows.Forms;
using static BR180.PubliceClass;
using System.Runtime.InteropServices;

namespace BR180
{
    public partial class BaseSettingForm : Form
    {

        /// <summary>
        /// Shared settings record; public so other forms can read the values after Confirm. List
        /// settings are stored as combo box indices, not as the shown numbers.
        /// </summary>
        public PubliceClass.BaseSetting C_BaseSet = new BaseSetting();
        private string[] TotTimeBuf = new string[4] { "30", "60", "90", "120" };
        private string[] VoxLevelBuf = new string[4] { "0", "1", "2", "3" };
        private string[] MicGainBuf = new string[5] { "1", "2", "3", "4", "5" };
        private string[] CallToneBuf = new string[6] { "0", "1", "2", "3", "4", "5" };
        private string[] SqLevelBuf = new string[10] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9" };
        /// <summary>
        /// Placeholder side-key texts. BaseSetttingUI overwrites all four entries from the ini file
        /// before they are bound to the key lists.
        /// </summary>
        private string[] SideKeyBuf = new string[4] { "未定义", "高低功率", "宽窄带切换", "扫描开关" };

        public BaseSettingForm()
        {           
           InitializeComponent();
            
        }
        /// <summary>
        /// Order matters: the texts and the side-key lists are set up before BaseSetDefault selects
        /// indices in those lists. The two groups are hidden only after their values have been
        /// defaulted, so C_BaseSet still holds their defaults.
        /// </summary>
        public void BaseSettingInit()
        {
            BaseSetttingUI();
            BaseSetDefault();
            groupBox_BS3.Visible = false;
            groupBox_Bs1.Visible = false;
        }
        /// <summary>
        /// 界面语言设定
        /// </summary>
        public void BaseSetttingUI()
        {
            this.Text = IniHelper.GetIniKeyValue("basesetting", "b0001");
            this.checkBox_KeyTone.Text = IniHelper.GetIniKeyValue("basesetting", "b0002");//按键音开关
            this.checkBox_RogerTone.Text = IniHelper.GetIniKeyValue("basesetting", "b0003");//尾音开关
            this.checkBox_CallHit.Text = IniHelper.GetIniKeyValue("basesetting", "b0004");//来电提示开关
            this.checkBox_BackLight.Text = IniHelper.GetIniKeyValue("basesetting", "b0005");//背光
            this.checkBox_BatSave.Text = IniHelper.GetIniKeyValue("basesetting", "b0006");//省电
            this.checkBox_WeatherAlert.Text = IniHelper.GetIniKeyValue("basesetting", "b0015");//天气预报

            this.label_VoxLevel.Text = IniHelper.GetIniKeyValue("basesetting", "b0007");//声控级别
            this.label_MicGain.Text = IniHelper.GetIniKeyValue("basesetting", "b0008");//MIC 增益
            this.label_CallTone.Text = IniHelper.GetIniKeyValue("basesetting", "b0009");//Call 音类型
            this.label_SqLevel.Text = IniHelper.GetIniKeyValue("basesetting", "b0010");//静噪级别
            this.label_TotTime.Text = IniHelper.GetIniKeyValue("basesetting", "b0011");//超时定时器
            
            this.label_SideKey.Text = IniHelper.GetIniKeyValue("basesetting", "b0012");//侧键
            this.label_ShortKey.Text = IniHelper.GetIniKeyValue("basesetting", "b0013");//短按
            this.label_LongKey.Text = IniHelper.GetIniKeyValue("basesetting", "b0014");//长按
            // Each side-key entry has its own key, "b0012" followed by the digits 1 to 4, so the
            // ini file can name each key function.
            SideKeyBuf[0] = IniHelper.GetIniKeyValue("basesetting", "b00121");
            SideKeyBuf[1] = IniHelper.GetIniKeyValue("basesetting", "b00122");
            SideKeyBuf[2] = IniHelper.GetIniKeyValue("basesetting", "b00123");
            SideKeyBuf[3] = IniHelper.GetIniKeyValue("basesetting", "b00124");

            this.button_BsDefault.Text = IniHelper.GetIniKeyValue("basesetting", "b0016");
            this.button_BsConfim.Text = IniHelper.GetIniKeyValue("basesetting", "b0017");
            // Both short-press and long-press lists are bound to the same side-key texts, so their
            // indices have the same meaning.
            MainForm.cmBoxBindSource(this.comboBox_ShortKey, SideKeyBuf.Length, SideKeyBuf);
            MainForm.cmBoxBindSource(this.comboBox_LongKey, SideKeyBuf.Length, SideKeyBuf);

        }
        /// <summary>
        /// 默认设定参数
        /// </summary>
        public void BaseSetDefault()
        {
            // Switch fields use 1 for on and 0 for off, as BaseSetUpdateParameter and the
            // CheckedChanged handlers expect.
            C_BaseSet.KeyToneSw = 1;
            C_BaseSet.RogerToneSw = 1;
            C_BaseSet.CallHit = 0;
            C_BaseSet.BackLight = 0;
            C_BaseSet.BatSave = 0;
            C_BaseSet.WeatherAlert = 0;

            C_BaseSet.VoxLevel = 0;
            // Index 1 in the MIC gain list, so the form shows "2" and CHInfo_GetSettings_Value
            // reports 1 + 1 = 2.
            C_BaseSet.MicGainLevel = 1;
            C_BaseSet.CallToneType = 0;
            C_BaseSet.SqLevel = 4;
            // Index 0 is the first timeout choice, 30 seconds.
            C_BaseSet.TotTime = 0;
            C_BaseSet.LongKey = 0;

            // Pushing the defaults to the controls raises the CheckedChanged and LongKey handlers,
            // which write the same values back into C_BaseSet.
            BaseSetUpdateParameter();
        }
        /// <summary>
        /// 参数显示到界面
        /// </summary>
        public void BaseSetUpdateParameter()
        {
            // Any value other than 1 shows as unchecked.
            checkBox_KeyTone.Checked = C_BaseSet.KeyToneSw == 1 ? true : false;
            checkBox_RogerTone.Checked = C_BaseSet.RogerToneSw == 1 ? true : false;
            checkBox_CallHit.Checked = C_BaseSet.CallHit == 1 ? true : false;
            checkBox_BackLight.Checked = C_BaseSet.BackLight == 1 ? true : false;
            checkBox_BatSave.Checked = C_BaseSet.BatSave == 1 ? true : false;
            checkBox_WeatherAlert.Checked = C_BaseSet.WeatherAlert == 1 ? true : false;

            // These indices must lie within each list's item count, or setting SelectedIndex
            // throws. For example, VoxLevel must be 0 to 3 and SqLevel 0 to 9.
            comboBox_VoxLevel.SelectedIndex = C_BaseSet.VoxLevel ;
            comboBox_MicGain.SelectedIndex = C_BaseSet.MicGainLevel ;
            comboBox_CallTone.SelectedIndex = C_BaseSet.CallToneType ;
            comboBox_SqLevel.SelectedIndex = C_BaseSet.SqLevel ;
            comboBox_TotTime.SelectedIndex = C_BaseSet.TotTime ;

            comboBox_LongKey.SelectedIndex = C_BaseSet.LongKey;
        }

        private void checkBox_KeyTone_CheckedChanged(object sender, EventArgs e)
        {
            C_BaseSet.KeyToneSw = checkBox_KeyTone.Checked ? 1 : 0;
        }

        private void checkBox_RogerTone_CheckedChanged(object sender, EventArgs e)
        {
            C_BaseSet.RogerToneSw = checkBox_RogerTone.Checked ? 1 : 0;
        }

        private void checkBox_CallHit_CheckedChanged(object sender, EventArgs e)
        {
            C_BaseSet.CallHit = checkBox_CallHit.Checked ? 1 : 0;
        }

        private void checkBox_BackLight_CheckedChanged(object sender, EventArgs e)
        {
            C_BaseSet.BackLight = checkBox_BackLight.Checked ? 1 : 0;
        }

        private void checkBox_BatSave_CheckedChanged(object sender, EventArgs e)
        {
            C_BaseSet.BatSave = checkBox_BatSave.Checked ? 1 : 0;
        }

        private void checkBox_WeatherAlert_CheckedChanged(object sender, EventArgs e)
        {
            C_BaseSet.WeatherAlert = checkBox_WeatherAlert.Checked ? 1 : 0;
        }

        private void comboBox_VoxLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
 
        }

        private void comboBox_MicGain_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void comboBox_CallTone_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void comboBox_SqLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void comboBox_TotTime_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void comboBox_ShortKey_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The only list that updates C_BaseSet straight away; the other lists wait for Confirm.
        /// </summary>
        private void comboBox_LongKey_SelectedIndexChanged(object sender, EventArgs e)
        {
            C_BaseSet.LongKey = comboBox_LongKey.SelectedIndex;
        }

        private void BaseSettingForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling the close keeps the form and C_BaseSet alive, so the form can be shown
            // again with the same values.
            this.Visible = false;
            e.Cancel = true;
        }

        private void button_BsDefault_Click(object sender, EventArgs e)
        {
            BaseSetDefault();
        }

        /// <summary>
        /// Copies the selected indices of the five level and timer lists into C_BaseSet, then hides
        /// the form. Switch and long-key values are already stored by their handlers.
        /// </summary>
        private void button_BsConfim_Click(object sender, EventArgs e)
        {
            C_BaseSet.VoxLevel = comboBox_VoxLevel.SelectedIndex;
            C_BaseSet.MicGainLevel = comboBox_MicGain.SelectedIndex;
            C_BaseSet.CallToneType = comboBox_CallTone.SelectedIndex;
            C_BaseSet.SqLevel = comboBox_SqLevel.SelectedIndex;
            C_BaseSet.TotTime = comboBox_TotTime.SelectedIndex;
            this.Visible = false;
        }
        /// <summary>
        /// 频道参数显示
        /// </summary>
        public string CHInfo_GetSettings_Value(int i)
        {
            string s = "";
            switch (i)
            {
                case 0:
                    s = "Vox Level: " + C_BaseSet.VoxLevel.ToString();
                    break;
                case 1:
                    // Stored as an index, so 1 is added to get the level the user sees.
                    s = "Microphone: " + (C_BaseSet.MicGainLevel + 1).ToString();
                    break;
                case 2:
                    s = "Call Alert Tone: " + C_BaseSet.CallToneType.ToString();
                    break;
                case 3:
                    s = "Squelch Level: " + C_BaseSet.SqLevel.ToString();
                    break;
                case 4:
                    // Index to seconds: (index + 1) × 30, so index 0 gives 30 and index 3 gives
                    // 120, matching the list items.
                    s = "Time-Out-Timer: " + ((C_BaseSet.TotTime + 1) * 30).ToString();
                    break;
                default:
                    break;
            }
            return s;
        }

    } 
}
