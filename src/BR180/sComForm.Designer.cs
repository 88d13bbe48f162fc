namespace BR180
{
    partial class sComForm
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
            this.components = new System.ComponentModel.Container();
            this.label_Port = new System.Windows.Forms.Label();
            this.comboBox_Port = new System.Windows.Forms.ComboBox();
            this.button_sComOk = new System.Windows.Forms.Button();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.SuspendLayout();
            // 
            // label_Port
            // 
            this.label_Port.Location = new System.Drawing.Point(20, 25);
            this.label_Port.Name = "label_Port";
            this.label_Port.Size = new System.Drawing.Size(60, 20);
            this.label_Port.TabIndex = 0;
            this.label_Port.Text = "端口";
            this.label_Port.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBox_Port
            // 
            this.comboBox_Port.FormattingEnabled = true;
            this.comboBox_Port.Location = new System.Drawing.Point(90, 25);
            this.comboBox_Port.Name = "comboBox_Port";
            this.comboBox_Port.Size = new System.Drawing.Size(140, 20);
            this.comboBox_Port.TabIndex = 1;
            // 
            // button_sComOk
            // 
            this.button_sComOk.Location = new System.Drawing.Point(90, 65);
            this.button_sComOk.Name = "button_sComOk";
            this.button_sComOk.Size = new System.Drawing.Size(75, 33);
            this.button_sComOk.TabIndex = 2;
            this.button_sComOk.Text = "确定";
            this.button_sComOk.UseVisualStyleBackColor = true;
            this.button_sComOk.Click += new System.EventHandler(this.button_sComOk_Click);
            // 
            // serialPort1
            // 
            this.serialPort1.BaudRate = 9600;
            // 
            // sComForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(260, 115);
            this.Controls.Add(this.button_sComOk);
            this.Controls.Add(this.comboBox_Port);
            this.Controls.Add(this.label_Port);
            this.MaximizeBox = false;
            this.Name = "sComForm";
            this.Text = "端口设置";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.sComForm_FormClosing);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label_Port;
        private System.Windows.Forms.ComboBox comboBox_Port;
        private System.Windows.Forms.Button button_sComOk;
        private System.IO.Ports.SerialPort serialPort1;
    }
}
