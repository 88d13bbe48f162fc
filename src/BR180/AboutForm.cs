/*
 * Shows an About window whose title and six labels get built-in default text in
 * InitializeComponent, which AboutFmInit then replaces with strings from the "about" section of an
 * INI file through IniHelper. The constructor must build the controls first, because the labels
 * are null until InitializeComponent runs.
 */
using System.Windows.Forms;

namespace BR180
{
    public class AboutForm : Form
    {
        #region 控件
        private GroupBox groupBox_About;
        private Label label_CpsCompany;
        private Label label_CpsVersion;
        private Label label_CpsName;
        /// <summary>
        /// The three Ab labels are right-to-left captions in a column left of the three Cps value
        /// labels.
        /// </summary>
        private Label label_AbCompany;
        private Label label_AbVersion;
        private Label label_AbName;
        #endregion

        public AboutForm()
        {
            InitializeComponent();
            AboutFmInit();
        }

        #region 初始化
        /// <summary>
        /// 初始化关于窗口
        /// </summary>
        public void AboutFmInit()
        {
            // Each call overwrites the designer's default text, so what shows comes from the INI
            // file.
            this.Text = IniHelper.GetIniKeyValue("about", "a0001");//关于
            label_AbName.Text = IniHelper.GetIniKeyValue("about", "a0002");//名称：
            label_AbVersion.Text = IniHelper.GetIniKeyValue("about", "a0003");//版本：
            label_AbCompany.Text = IniHelper.GetIniKeyValue("about", "a0004");//公司：
            label_CpsName.Text = IniHelper.GetIniKeyValue("about", "a0005");// MB140
            label_CpsVersion.Text = IniHelper.GetIniKeyValue("about", "a0006");// V0.0.01
            label_CpsCompany.Text = IniHelper.GetIniKeyValue("about", "a0007");// 科技有限公司
        }

        #endregion

        #region Windows 窗体设计器生成的代码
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
            // components is never assigned here, so it stays null and only the base form is
            // disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器生成的代码
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox_About = new System.Windows.Forms.GroupBox();
            this.label_AbName = new System.Windows.Forms.Label();
            this.label_AbVersion = new System.Windows.Forms.Label();
            this.label_AbCompany = new System.Windows.Forms.Label();
            this.label_CpsName = new System.Windows.Forms.Label();
            this.label_CpsVersion = new System.Windows.Forms.Label();
            this.label_CpsCompany = new System.Windows.Forms.Label();
            this.groupBox_About.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_About
            // 
            this.groupBox_About.Controls.Add(this.label_CpsCompany);
            this.groupBox_About.Controls.Add(this.label_CpsVersion);
            this.groupBox_About.Controls.Add(this.label_CpsName);
            this.groupBox_About.Controls.Add(this.label_AbCompany);
            this.groupBox_About.Controls.Add(this.label_AbVersion);
            this.groupBox_About.Controls.Add(this.label_AbName);
            this.groupBox_About.Location = new System.Drawing.Point(12, 12);
            this.groupBox_About.Name = "groupBox_About";
            this.groupBox_About.Size = new System.Drawing.Size(347, 154);
            this.groupBox_About.TabIndex = 0;
            this.groupBox_About.TabStop = false;
            // 
            // label_AbName
            // 
            this.label_AbName.Location = new System.Drawing.Point(6, 38);
            this.label_AbName.Name = "label_AbName";
            this.label_AbName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label_AbName.Size = new System.Drawing.Size(90, 20);
            this.label_AbName.TabIndex = 14;
            this.label_AbName.Text = "：名称";
            this.label_AbName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_AbVersion
            // 
            this.label_AbVersion.Location = new System.Drawing.Point(6, 71);
            this.label_AbVersion.Name = "label_AbVersion";
            this.label_AbVersion.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label_AbVersion.Size = new System.Drawing.Size(90, 20);
            this.label_AbVersion.TabIndex = 15;
            this.label_AbVersion.Text = "：版本";
            this.label_AbVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_AbCompany
            // 
            this.label_AbCompany.Location = new System.Drawing.Point(6, 107);
            this.label_AbCompany.Name = "label_AbCompany";
            this.label_AbCompany.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label_AbCompany.Size = new System.Drawing.Size(90, 20);
            this.label_AbCompany.TabIndex = 16;
            this.label_AbCompany.Text = "：公司";
            this.label_AbCompany.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_CpsName
            // 
            this.label_CpsName.Location = new System.Drawing.Point(124, 38);
            this.label_CpsName.Name = "label_CpsName";
            this.label_CpsName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_CpsName.Size = new System.Drawing.Size(185, 20);
            this.label_CpsName.TabIndex = 17;
            this.label_CpsName.Text = "MB140";
            this.label_CpsName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_CpsVersion
            // 
            this.label_CpsVersion.Location = new System.Drawing.Point(124, 71);
            this.label_CpsVersion.Name = "label_CpsVersion";
            this.label_CpsVersion.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_CpsVersion.Size = new System.Drawing.Size(185, 20);
            this.label_CpsVersion.TabIndex = 18;
            this.label_CpsVersion.Text = "V0.0.01";
            this.label_CpsVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_CpsCompany
            // 
            this.label_CpsCompany.Location = new System.Drawing.Point(124, 107);
            this.label_CpsCompany.Name = "label_CpsCompany";
            this.label_CpsCompany.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_CpsCompany.Size = new System.Drawing.Size(185, 20);
            this.label_CpsCompany.TabIndex = 19;
            this.label_CpsCompany.Text = "科技有限公司";
            this.label_CpsCompany.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // AboutForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(374, 180);
            this.Controls.Add(this.groupBox_About);
            this.Name = "AboutForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AboutForm";
            this.groupBox_About.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
