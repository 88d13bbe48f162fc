namespace BR180
{
    partial class BaseSettingForm
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseSettingForm));
            this.groupBox_Bs1 = new System.Windows.Forms.GroupBox();
            this.checkBox_WeatherAlert = new System.Windows.Forms.CheckBox();
            this.checkBox_BatSave = new System.Windows.Forms.CheckBox();
            this.checkBox_BackLight = new System.Windows.Forms.CheckBox();
            this.checkBox_CallHit = new System.Windows.Forms.CheckBox();
            this.checkBox_RogerTone = new System.Windows.Forms.CheckBox();
            this.checkBox_KeyTone = new System.Windows.Forms.CheckBox();
            this.groupBox_Bs2 = new System.Windows.Forms.GroupBox();
            this.label_TotTime = new System.Windows.Forms.Label();
            this.comboBox_TotTime = new System.Windows.Forms.ComboBox();
            this.comboBox_SqLevel = new System.Windows.Forms.ComboBox();
            this.label_VoxLevel = new System.Windows.Forms.Label();
            this.comboBox_CallTone = new System.Windows.Forms.ComboBox();
            this.label_MicGain = new System.Windows.Forms.Label();
            this.comboBox_MicGain = new System.Windows.Forms.ComboBox();
            this.label_CallTone = new System.Windows.Forms.Label();
            this.comboBox_VoxLevel = new System.Windows.Forms.ComboBox();
            this.label_SqLevel = new System.Windows.Forms.Label();
            this.groupBox_BS3 = new System.Windows.Forms.GroupBox();
            this.label_LongKey = new System.Windows.Forms.Label();
            this.label_ShortKey = new System.Windows.Forms.Label();
            this.comboBox_LongKey = new System.Windows.Forms.ComboBox();
            this.label_SideKey = new System.Windows.Forms.Label();
            this.comboBox_ShortKey = new System.Windows.Forms.ComboBox();
            this.button_BsDefault = new System.Windows.Forms.Button();
            this.button_BsConfim = new System.Windows.Forms.Button();
            this.groupBox_Bs1.SuspendLayout();
            this.groupBox_Bs2.SuspendLayout();
            this.groupBox_BS3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_Bs1
            // 
            this.groupBox_Bs1.Controls.Add(this.checkBox_WeatherAlert);
            this.groupBox_Bs1.Controls.Add(this.checkBox_BatSave);
            this.groupBox_Bs1.Controls.Add(this.checkBox_BackLight);
            this.groupBox_Bs1.Controls.Add(this.checkBox_CallHit);
            this.groupBox_Bs1.Controls.Add(this.checkBox_RogerTone);
            this.groupBox_Bs1.Controls.Add(this.checkBox_KeyTone);
            this.groupBox_Bs1.Location = new System.Drawing.Point(352, 12);
            this.groupBox_Bs1.Name = "groupBox_Bs1";
            this.groupBox_Bs1.Size = new System.Drawing.Size(166, 177);
            this.groupBox_Bs1.TabIndex = 0;
            this.groupBox_Bs1.TabStop = false;
            // 
            // checkBox_WeatherAlert
            // 
            this.checkBox_WeatherAlert.AutoSize = true;
            this.checkBox_WeatherAlert.Location = new System.Drawing.Point(15, 155);
            this.checkBox_WeatherAlert.Name = "checkBox_WeatherAlert";
            this.checkBox_WeatherAlert.Size = new System.Drawing.Size(72, 16);
            this.checkBox_WeatherAlert.TabIndex = 7;
            this.checkBox_WeatherAlert.Text = "天气预报";
            this.checkBox_WeatherAlert.UseVisualStyleBackColor = true;
            this.checkBox_WeatherAlert.CheckedChanged += new System.EventHandler(this.checkBox_WeatherAlert_CheckedChanged);
            // 
            // checkBox_BatSave
            // 
            this.checkBox_BatSave.AutoSize = true;
            this.checkBox_BatSave.Location = new System.Drawing.Point(15, 130);
            this.checkBox_BatSave.Name = "checkBox_BatSave";
            this.checkBox_BatSave.Size = new System.Drawing.Size(48, 16);
            this.checkBox_BatSave.TabIndex = 6;
            this.checkBox_BatSave.Text = "省电";
            this.checkBox_BatSave.UseVisualStyleBackColor = true;
            this.checkBox_BatSave.CheckedChanged += new System.EventHandler(this.checkBox_BatSave_CheckedChanged);
            // 
            // checkBox_BackLight
            // 
            this.checkBox_BackLight.AutoSize = true;
            this.checkBox_BackLight.Location = new System.Drawing.Point(15, 104);
            this.checkBox_BackLight.Name = "checkBox_BackLight";
            this.checkBox_BackLight.Size = new System.Drawing.Size(48, 16);
            this.checkBox_BackLight.TabIndex = 5;
            this.checkBox_BackLight.Text = "背光";
            this.checkBox_BackLight.UseVisualStyleBackColor = true;
            this.checkBox_BackLight.CheckedChanged += new System.EventHandler(this.checkBox_BackLight_CheckedChanged);
            // 
            // checkBox_CallHit
            // 
            this.checkBox_CallHit.AutoSize = true;
            this.checkBox_CallHit.Location = new System.Drawing.Point(15, 76);
            this.checkBox_CallHit.Name = "checkBox_CallHit";
            this.checkBox_CallHit.Size = new System.Drawing.Size(96, 16);
            this.checkBox_CallHit.TabIndex = 4;
            this.checkBox_CallHit.Text = "来电提示开关";
            this.checkBox_CallHit.UseVisualStyleBackColor = true;
            this.checkBox_CallHit.CheckedChanged += new System.EventHandler(this.checkBox_CallHit_CheckedChanged);
            // 
            // checkBox_RogerTone
            // 
            this.checkBox_RogerTone.AutoSize = true;
            this.checkBox_RogerTone.Location = new System.Drawing.Point(15, 48);
            this.checkBox_RogerTone.Name = "checkBox_RogerTone";
            this.checkBox_RogerTone.Size = new System.Drawing.Size(72, 16);
            this.checkBox_RogerTone.TabIndex = 3;
            this.checkBox_RogerTone.Text = "尾音开关";
            this.checkBox_RogerTone.UseVisualStyleBackColor = true;
            this.checkBox_RogerTone.CheckedChanged += new System.EventHandler(this.checkBox_RogerTone_CheckedChanged);
            // 
            // checkBox_KeyTone
            // 
            this.checkBox_KeyTone.AutoSize = true;
            this.checkBox_KeyTone.Location = new System.Drawing.Point(15, 20);
            this.checkBox_KeyTone.Name = "checkBox_KeyTone";
            this.checkBox_KeyTone.Size = new System.Drawing.Size(84, 16);
            this.checkBox_KeyTone.TabIndex = 2;
            this.checkBox_KeyTone.Text = "按键音开关";
            this.checkBox_KeyTone.UseVisualStyleBackColor = true;
            this.checkBox_KeyTone.CheckedChanged += new System.EventHandler(this.checkBox_KeyTone_CheckedChanged);
            // 
            // groupBox_Bs2
            // 
            this.groupBox_Bs2.Controls.Add(this.label_TotTime);
            this.groupBox_Bs2.Controls.Add(this.comboBox_TotTime);
            this.groupBox_Bs2.Controls.Add(this.comboBox_SqLevel);
            this.groupBox_Bs2.Controls.Add(this.label_VoxLevel);
            this.groupBox_Bs2.Controls.Add(this.comboBox_CallTone);
            this.groupBox_Bs2.Controls.Add(this.label_MicGain);
            this.groupBox_Bs2.Controls.Add(this.comboBox_MicGain);
            this.groupBox_Bs2.Controls.Add(this.label_CallTone);
            this.groupBox_Bs2.Controls.Add(this.comboBox_VoxLevel);
            this.groupBox_Bs2.Controls.Add(this.label_SqLevel);
            this.groupBox_Bs2.Location = new System.Drawing.Point(20, 12);
            this.groupBox_Bs2.Name = "groupBox_Bs2";
            this.groupBox_Bs2.Size = new System.Drawing.Size(317, 177);
            this.groupBox_Bs2.TabIndex = 1;
            this.groupBox_Bs2.TabStop = false;
            // 
            // label_TotTime
            // 
            this.label_TotTime.Location = new System.Drawing.Point(47, 139);
            this.label_TotTime.Name = "label_TotTime";
            this.label_TotTime.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label_TotTime.Size = new System.Drawing.Size(135, 20);
            this.label_TotTime.TabIndex = 16;
            this.label_TotTime.Text = "超时定时器 秒";
            this.label_TotTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBox_TotTime
            // 
            this.comboBox_TotTime.FormattingEnabled = true;
            this.comboBox_TotTime.Items.AddRange(new object[] {
            "30",
            "60",
            "90",
            "120"});
            this.comboBox_TotTime.Location = new System.Drawing.Point(192, 139);
            this.comboBox_TotTime.Name = "comboBox_TotTime";
            this.comboBox_TotTime.Size = new System.Drawing.Size(99, 20);
            this.comboBox_TotTime.TabIndex = 17;
            this.comboBox_TotTime.SelectedIndexChanged += new System.EventHandler(this.comboBox_TotTime_SelectedIndexChanged);
            // 
            // comboBox_SqLevel
            // 
            this.comboBox_SqLevel.FormattingEnabled = true;
            this.comboBox_SqLevel.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
            this.comboBox_SqLevel.Location = new System.Drawing.Point(190, 106);
            this.comboBox_SqLevel.Name = "comboBox_SqLevel";
            this.comboBox_SqLevel.Size = new System.Drawing.Size(99, 20);
            this.comboBox_SqLevel.TabIndex = 15;
            this.comboBox_SqLevel.SelectedIndexChanged += new System.EventHandler(this.comboBox_SqLevel_SelectedIndexChanged);
            // 
            // label_VoxLevel
            // 
            this.label_VoxLevel.Location = new System.Drawing.Point(45, 18);
            this.label_VoxLevel.Name = "label_VoxLevel";
            this.label_VoxLevel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label_VoxLevel.Size = new System.Drawing.Size(135, 20);
            this.label_VoxLevel.TabIndex = 8;
            this.label_VoxLevel.Text = "声控级别";
            this.label_VoxLevel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBox_CallTone
            // 
            this.comboBox_CallTone.FormattingEnabled = true;
            this.comboBox_CallTone.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5"});
            this.comboBox_CallTone.Location = new System.Drawing.Point(190, 78);
            this.comboBox_CallTone.Name = "comboBox_CallTone";
            this.comboBox_CallTone.Size = new System.Drawing.Size(99, 20);
            this.comboBox_CallTone.TabIndex = 14;
            this.comboBox_CallTone.SelectedIndexChanged += new System.EventHandler(this.comboBox_CallTone_SelectedIndexChanged);
            // 
            // label_MicGain
            // 
            this.label_MicGain.Location = new System.Drawing.Point(45, 49);
            this.label_MicGain.Name = "label_MicGain";
            this.label_MicGain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label_MicGain.Size = new System.Drawing.Size(135, 20);
            this.label_MicGain.TabIndex = 9;
            this.label_MicGain.Text = "MIC 增益";
            this.label_MicGain.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBox_MicGain
            // 
            this.comboBox_MicGain.FormattingEnabled = true;
            this.comboBox_MicGain.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
            this.comboBox_MicGain.Location = new System.Drawing.Point(190, 49);
            this.comboBox_MicGain.Name = "comboBox_MicGain";
            this.comboBox_MicGain.Size = new System.Drawing.Size(99, 20);
            this.comboBox_MicGain.TabIndex = 13;
            this.comboBox_MicGain.SelectedIndexChanged += new System.EventHandler(this.comboBox_MicGain_SelectedIndexChanged);
            // 
            // label_CallTone
            // 
            this.label_CallTone.Location = new System.Drawing.Point(45, 77);
            this.label_CallTone.Name = "label_CallTone";
            this.label_CallTone.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label_CallTone.Size = new System.Drawing.Size(135, 20);
            this.label_CallTone.TabIndex = 10;
            this.label_CallTone.Text = "Call 音类型";
            this.label_CallTone.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBox_VoxLevel
            // 
            this.comboBox_VoxLevel.FormattingEnabled = true;
            this.comboBox_VoxLevel.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            this.comboBox_VoxLevel.Location = new System.Drawing.Point(190, 18);
            this.comboBox_VoxLevel.Name = "comboBox_VoxLevel";
            this.comboBox_VoxLevel.Size = new System.Drawing.Size(99, 20);
            this.comboBox_VoxLevel.TabIndex = 12;
            this.comboBox_VoxLevel.SelectedIndexChanged += new System.EventHandler(this.comboBox_VoxLevel_SelectedIndexChanged);
            // 
            // label_SqLevel
            // 
            this.label_SqLevel.Location = new System.Drawing.Point(45, 106);
            this.label_SqLevel.Name = "label_SqLevel";
            this.label_SqLevel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label_SqLevel.Size = new System.Drawing.Size(135, 20);
            this.label_SqLevel.TabIndex = 11;
            this.label_SqLevel.Text = "静噪级别";
            this.label_SqLevel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox_BS3
            // 
            this.groupBox_BS3.Controls.Add(this.label_LongKey);
            this.groupBox_BS3.Controls.Add(this.label_ShortKey);
            this.groupBox_BS3.Controls.Add(this.comboBox_LongKey);
            this.groupBox_BS3.Controls.Add(this.label_SideKey);
            this.groupBox_BS3.Controls.Add(this.comboBox_ShortKey);
            this.groupBox_BS3.Location = new System.Drawing.Point(12, 252);
            this.groupBox_BS3.Name = "groupBox_BS3";
            this.groupBox_BS3.Size = new System.Drawing.Size(506, 100);
            this.groupBox_BS3.TabIndex = 2;
            this.groupBox_BS3.TabStop = false;
            // 
            // label_LongKey
            // 
            this.label_LongKey.Location = new System.Drawing.Point(234, 26);
            this.label_LongKey.Name = "label_LongKey";
            this.label_LongKey.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label_LongKey.Size = new System.Drawing.Size(135, 20);
            this.label_LongKey.TabIndex = 17;
            this.label_LongKey.Text = "长按";
            this.label_LongKey.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_ShortKey
            // 
            this.label_ShortKey.Location = new System.Drawing.Point(71, 26);
            this.label_ShortKey.Name = "label_ShortKey";
            this.label_ShortKey.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label_ShortKey.Size = new System.Drawing.Size(135, 20);
            this.label_ShortKey.TabIndex = 16;
            this.label_ShortKey.Text = "短按";
            this.label_ShortKey.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBox_LongKey
            // 
            this.comboBox_LongKey.FormattingEnabled = true;
            this.comboBox_LongKey.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5"});
            this.comboBox_LongKey.Location = new System.Drawing.Point(289, 61);
            this.comboBox_LongKey.Name = "comboBox_LongKey";
            this.comboBox_LongKey.Size = new System.Drawing.Size(108, 20);
            this.comboBox_LongKey.TabIndex = 15;
            this.comboBox_LongKey.SelectedIndexChanged += new System.EventHandler(this.comboBox_LongKey_SelectedIndexChanged);
            // 
            // label_SideKey
            // 
            this.label_SideKey.Location = new System.Drawing.Point(25, 61);
            this.label_SideKey.Name = "label_SideKey";
            this.label_SideKey.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label_SideKey.Size = new System.Drawing.Size(90, 20);
            this.label_SideKey.TabIndex = 13;
            this.label_SideKey.Text = "侧键";
            this.label_SideKey.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBox_ShortKey
            // 
            this.comboBox_ShortKey.FormattingEnabled = true;
            this.comboBox_ShortKey.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            this.comboBox_ShortKey.Location = new System.Drawing.Point(125, 61);
            this.comboBox_ShortKey.Name = "comboBox_ShortKey";
            this.comboBox_ShortKey.Size = new System.Drawing.Size(107, 20);
            this.comboBox_ShortKey.TabIndex = 14;
            this.comboBox_ShortKey.SelectedIndexChanged += new System.EventHandler(this.comboBox_ShortKey_SelectedIndexChanged);
            // 
            // button_BsDefault
            // 
            this.button_BsDefault.Location = new System.Drawing.Point(125, 208);
            this.button_BsDefault.Name = "button_BsDefault";
            this.button_BsDefault.Size = new System.Drawing.Size(75, 38);
            this.button_BsDefault.TabIndex = 3;
            this.button_BsDefault.Text = "Default";
            this.button_BsDefault.UseVisualStyleBackColor = true;
            this.button_BsDefault.Click += new System.EventHandler(this.button_BsDefault_Click);
            // 
            // button_BsConfim
            // 
            this.button_BsConfim.Location = new System.Drawing.Point(262, 208);
            this.button_BsConfim.Name = "button_BsConfim";
            this.button_BsConfim.Size = new System.Drawing.Size(75, 38);
            this.button_BsConfim.TabIndex = 4;
            this.button_BsConfim.Text = "Confirm";
            this.button_BsConfim.UseVisualStyleBackColor = true;
            this.button_BsConfim.Click += new System.EventHandler(this.button_BsConfim_Click);
            // 
            // BaseSettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(528, 313);
            this.Controls.Add(this.button_BsConfim);
            this.Controls.Add(this.button_BsDefault);
            this.Controls.Add(this.groupBox_BS3);
            this.Controls.Add(this.groupBox_Bs2);
            this.Controls.Add(this.groupBox_Bs1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "BaseSettingForm";
            this.Text = "BaseSettingForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BaseSettingForm_FormClosing);
            this.groupBox_Bs1.ResumeLayout(false);
            this.groupBox_Bs1.PerformLayout();
            this.groupBox_Bs2.ResumeLayout(false);
            this.groupBox_BS3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_Bs1;
        private System.Windows.Forms.CheckBox checkBox_BatSave;
        private System.Windows.Forms.CheckBox checkBox_BackLight;
        private System.Windows.Forms.CheckBox checkBox_CallHit;
        private System.Windows.Forms.CheckBox checkBox_RogerTone;
        private System.Windows.Forms.CheckBox checkBox_KeyTone;
        private System.Windows.Forms.GroupBox groupBox_Bs2;
        private System.Windows.Forms.Label label_TotTime;
        private System.Windows.Forms.ComboBox comboBox_TotTime;
        private System.Windows.Forms.ComboBox comboBox_SqLevel;
        private System.Windows.Forms.Label label_VoxLevel;
        private System.Windows.Forms.ComboBox comboBox_CallTone;
        private System.Windows.Forms.Label label_MicGain;
        private System.Windows.Forms.ComboBox comboBox_MicGain;
        private System.Windows.Forms.Label label_CallTone;
        private System.Windows.Forms.ComboBox comboBox_VoxLevel;
        private System.Windows.Forms.Label label_SqLevel;
        private System.Windows.Forms.GroupBox groupBox_BS3;
        private System.Windows.Forms.Label label_LongKey;
        private System.Windows.Forms.Label label_ShortKey;
        private System.Windows.Forms.ComboBox comboBox_LongKey;
        private System.Windows.Forms.Label label_SideKey;
        private System.Windows.Forms.ComboBox comboBox_ShortKey;
        private System.Windows.Forms.CheckBox checkBox_WeatherAlert;
        private System.Windows.Forms.Button button_BsDefault;
        private System.Windows.Forms.Button button_BsConfim;
    }
}
