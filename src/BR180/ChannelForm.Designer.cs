namespace BR180
{
    partial class ChannelForm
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
            this.dataGridView_Channel = new System.Windows.Forms.DataGridView();
            this.Column_CH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_RxFreq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_TxFreq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_QtDec = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column_QtEnc = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column_Power = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column_Band = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.groupBox_ChSet = new System.Windows.Forms.GroupBox();
            this.checkBox_KeyTone = new System.Windows.Forms.CheckBox();
            this.checkBox_RogerTone = new System.Windows.Forms.CheckBox();
            this.checkBox_CallHit = new System.Windows.Forms.CheckBox();
            this.checkBox_BackLight = new System.Windows.Forms.CheckBox();
            this.checkBox_BatSave = new System.Windows.Forms.CheckBox();
            this.checkBox_WeatherAlert = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Channel)).BeginInit();
            this.groupBox_ChSet.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView_Channel
            // 
            this.dataGridView_Channel.AllowUserToAddRows = false;
            this.dataGridView_Channel.AllowUserToDeleteRows = false;
            this.dataGridView_Channel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Channel.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_CH,
            this.Column_RxFreq,
            this.Column_TxFreq,
            this.Column_QtDec,
            this.Column_QtEnc,
            this.Column_Power,
            this.Column_Band});
            this.dataGridView_Channel.Location = new System.Drawing.Point(12, 12);
            this.dataGridView_Channel.Name = "dataGridView_Channel";
            this.dataGridView_Channel.RowHeadersVisible = false;
            this.dataGridView_Channel.RowTemplate.Height = 23;
            this.dataGridView_Channel.Size = new System.Drawing.Size(510, 120);
            this.dataGridView_Channel.TabIndex = 0;
            this.dataGridView_Channel.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_Channel_CellValueChanged);
            // 
            // Column_CH
            // 
            this.Column_CH.HeaderText = "信道";
            this.Column_CH.Name = "Column_CH";
            this.Column_CH.ReadOnly = true;
            this.Column_CH.Width = 40;
            // 
            // Column_RxFreq
            // 
            this.Column_RxFreq.HeaderText = "接收频率";
            this.Column_RxFreq.Name = "Column_RxFreq";
            this.Column_RxFreq.Width = 85;
            // 
            // Column_TxFreq
            // 
            this.Column_TxFreq.HeaderText = "发射频率";
            this.Column_TxFreq.Name = "Column_TxFreq";
            this.Column_TxFreq.Width = 85;
            // 
            // Column_QtDec
            // 
            this.Column_QtDec.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.Column_QtDec.HeaderText = "QT 解码";
            this.Column_QtDec.Name = "Column_QtDec";
            this.Column_QtDec.Width = 75;
            // 
            // Column_QtEnc
            // 
            this.Column_QtEnc.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.Column_QtEnc.HeaderText = "QT 编码";
            this.Column_QtEnc.Name = "Column_QtEnc";
            this.Column_QtEnc.Width = 75;
            // 
            // Column_Power
            // 
            this.Column_Power.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.Column_Power.HeaderText = "发射功率";
            this.Column_Power.Name = "Column_Power";
            this.Column_Power.Width = 65;
            // 
            // Column_Band
            // 
            this.Column_Band.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.Column_Band.HeaderText = "带宽";
            this.Column_Band.Name = "Column_Band";
            this.Column_Band.Width = 65;
            // 
            // groupBox_ChSet
            // 
            this.groupBox_ChSet.Controls.Add(this.checkBox_WeatherAlert);
            this.groupBox_ChSet.Controls.Add(this.checkBox_BatSave);
            this.groupBox_ChSet.Controls.Add(this.checkBox_BackLight);
            this.groupBox_ChSet.Controls.Add(this.checkBox_CallHit);
            this.groupBox_ChSet.Controls.Add(this.checkBox_RogerTone);
            this.groupBox_ChSet.Controls.Add(this.checkBox_KeyTone);
            this.groupBox_ChSet.Location = new System.Drawing.Point(12, 145);
            this.groupBox_ChSet.Name = "groupBox_ChSet";
            this.groupBox_ChSet.Size = new System.Drawing.Size(166, 177);
            this.groupBox_ChSet.TabIndex = 1;
            this.groupBox_ChSet.TabStop = false;
            // 
            // checkBox_KeyTone
            // 
            this.checkBox_KeyTone.AutoSize = true;
            this.checkBox_KeyTone.Location = new System.Drawing.Point(15, 20);
            this.checkBox_KeyTone.Name = "checkBox_KeyTone";
            this.checkBox_KeyTone.TabIndex = 2;
            this.checkBox_KeyTone.Text = "按键音开关";
            this.checkBox_KeyTone.UseVisualStyleBackColor = true;
            this.checkBox_KeyTone.CheckedChanged += new System.EventHandler(this.checkBox_KeyTone_CheckedChanged);
            // 
            // checkBox_RogerTone
            // 
            this.checkBox_RogerTone.AutoSize = true;
            this.checkBox_RogerTone.Location = new System.Drawing.Point(15, 48);
            this.checkBox_RogerTone.Name = "checkBox_RogerTone";
            this.checkBox_RogerTone.TabIndex = 3;
            this.checkBox_RogerTone.Text = "尾音开关";
            this.checkBox_RogerTone.UseVisualStyleBackColor = true;
            this.checkBox_RogerTone.CheckedChanged += new System.EventHandler(this.checkBox_RogerTone_CheckedChanged);
            // 
            // checkBox_CallHit
            // 
            this.checkBox_CallHit.AutoSize = true;
            this.checkBox_CallHit.Location = new System.Drawing.Point(15, 76);
            this.checkBox_CallHit.Name = "checkBox_CallHit";
            this.checkBox_CallHit.TabIndex = 4;
            this.checkBox_CallHit.Text = "来电提示开关";
            this.checkBox_CallHit.UseVisualStyleBackColor = true;
            this.checkBox_CallHit.CheckedChanged += new System.EventHandler(this.checkBox_CallHit_CheckedChanged);
            // 
            // checkBox_BackLight
            // 
            this.checkBox_BackLight.AutoSize = true;
            this.checkBox_BackLight.Location = new System.Drawing.Point(15, 104);
            this.checkBox_BackLight.Name = "checkBox_BackLight";
            this.checkBox_BackLight.TabIndex = 5;
            this.checkBox_BackLight.Text = "背光";
            this.checkBox_BackLight.UseVisualStyleBackColor = true;
            this.checkBox_BackLight.CheckedChanged += new System.EventHandler(this.checkBox_BackLight_CheckedChanged);
            // 
            // checkBox_BatSave
            // 
            this.checkBox_BatSave.AutoSize = true;
            this.checkBox_BatSave.Location = new System.Drawing.Point(15, 130);
            this.checkBox_BatSave.Name = "checkBox_BatSave";
            this.checkBox_BatSave.TabIndex = 6;
            this.checkBox_BatSave.Text = "省电";
            this.checkBox_BatSave.UseVisualStyleBackColor = true;
            this.checkBox_BatSave.CheckedChanged += new System.EventHandler(this.checkBox_BatSave_CheckedChanged);
            // 
            // checkBox_WeatherAlert
            // 
            this.checkBox_WeatherAlert.AutoSize = true;
            this.checkBox_WeatherAlert.Location = new System.Drawing.Point(15, 155);
            this.checkBox_WeatherAlert.Name = "checkBox_WeatherAlert";
            this.checkBox_WeatherAlert.TabIndex = 7;
            this.checkBox_WeatherAlert.Text = "天气预报";
            this.checkBox_WeatherAlert.UseVisualStyleBackColor = true;
            this.checkBox_WeatherAlert.CheckedChanged += new System.EventHandler(this.checkBox_WeatherAlert_CheckedChanged);
            // 
            // ChannelForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(534, 334);
            this.Controls.Add(this.groupBox_ChSet);
            this.Controls.Add(this.dataGridView_Channel);
            this.MaximizeBox = false;
            this.Name = "ChannelForm";
            this.Text = "信道信息";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ChannelForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Channel)).EndInit();
            this.groupBox_ChSet.ResumeLayout(false);
            this.groupBox_ChSet.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView_Channel;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_CH;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_RxFreq;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_TxFreq;
        private System.Windows.Forms.DataGridViewComboBoxColumn Column_QtDec;
        private System.Windows.Forms.DataGridViewComboBoxColumn Column_QtEnc;
        private System.Windows.Forms.DataGridViewComboBoxColumn Column_Power;
        private System.Windows.Forms.DataGridViewComboBoxColumn Column_Band;
        private System.Windows.Forms.GroupBox groupBox_ChSet;
        private System.Windows.Forms.CheckBox checkBox_KeyTone;
        private System.Windows.Forms.CheckBox checkBox_RogerTone;
        private System.Windows.Forms.CheckBox checkBox_CallHit;
        private System.Windows.Forms.CheckBox checkBox_BackLight;
        private System.Windows.Forms.CheckBox checkBox_BatSave;
        private System.Windows.Forms.CheckBox checkBox_WeatherAlert;
    }
}
