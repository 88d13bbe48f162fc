/*
 * Hosts the main MDI window of the radio programming tool. It builds the channel, base-setting and
 * serial-port child forms, hides all but the channel form, and routes menu and toolbar clicks to
 * them. Saving flattens the values of the channel and settings forms into CPS_GetPara, one text
 * line per value in a fixed order. Opening reads the lines back into the same array and pushes
 * them into those forms in the same order. Switching language points IniHelper at another .lang
 * file and has each form relabel itself, and reading or writing the radio opens a new ProcessForm
 * after setting the static RW_Option flag.
 */
using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BR180
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Holds the MainForm built by the constructor; this class's save and open code reaches the
        /// child forms through this field rather than through this.
        /// </summary>
        public static MainForm mainfrm = null;
        /// <summary>
        /// Set by the Write and Read handlers just before a ProcessForm is created.
        /// </summary>
        public static bool RW_Option = true; //true: read; false: write
        public static bool sCom_Statu = true;
        public static bool bStart = true;
        public static bool bKeyNew = false;
        /// <summary>
        /// When true, UpdataMainFmUI appends " Engineer" to the window title.
        /// </summary>
        public static bool bEngineer_Mode =false;

        /// <summary>
        /// One buffer serves both save and open: save fills it from the forms, open overwrites it
        /// with file lines; its 10000 entries bound how many lines a file can load.
        /// </summary>
        string[] CPS_GetPara = new string[10000];
        string[] CPS_SetPara = new string[10000];
        
        string FilePath;
        string Save_FileOldPath = ""; 
        string Open_FileOldPath = ""; 
        string CPSFilter = "(*.mrc)|*.mrc";
        /// <summary>
        /// Number of entries the last CPS_Save_GetAllData call filled; Radio_Save_File writes
        /// exactly that many lines.
        /// </summary>
        int DataTotal = 0;

        /// <summary>
        /// Starts true, so FormInit loads the Chinese language file.
        /// </summary>
        public bool LanguageSel = true;//true:中文   false:English

        public ChannelForm ChInfoFm = new ChannelForm();
        public BaseSettingForm BaseSetting = new BaseSettingForm();
        public BR180.sComForm sComFm = new BR180.sComForm();

        public MainForm()
        {         
            InitializeComponent();
            // Assigned before FormInit so everything that runs from there on can already reach
            // this form through the static field.
            MainForm.mainfrm = this;
            FormInit();
            bStart = true;
        }
        void FormInit()
        {
            // These sizes replace the client size set in InitializeComponent.
            this.Width = 600;
            this.Height = 580;

            if (LanguageSel)
            {
                // IniHelper.FilePath must be set before UpdataMainFmUI, which reads every caption
                // from that file.
                IniHelper.FilePath = Application.StartupPath + "\\chinese.lang";
            }
            else
            {
                IniHelper.FilePath = Application.StartupPath + "\\english.lang";
            }

            UpdataMainFmUI();


            BaseSetting.BaseSettingInit();

            BaseSetting.MdiParent = this;
            // Show followed by hiding creates the child once under this MDI parent; later menu
            // clicks only toggle Visible and bring it to the front.
            BaseSetting.Show();
            BaseSetting.Visible = false;

            sComFm.sComInit();
            sComFm.MdiParent = this;
            sComFm.Show();
            sComFm.Visible = false;

            ChInfoFm.ChInfoInit();
            ChInfoFm.MdiParent = this;
            // The channel form is the only child left showing at startup.
            ChInfoFm.Show();


        }

        /// <summary>
        /// Binds a combo box to the first len entries of srcBuf: each row's Value is its index as a
        /// string and its Text is the entry, so SelectedValue "3" stands for srcBuf[3]; len must
        /// not exceed srcBuf.Length.
        /// </summary>
        public static void cmBoxBindSource(ComboBox Cmb, int len, string[] srcBuf)
        {
            
            System.Data.DataTable dataTable = new DataTable();
            dataTable.Columns.Add("Value", System.Type.GetType("System.String"));
            dataTable.Columns.Add("Text", System.Type.GetType("System.String"));
            for (int i = 0; i < len; i++)
            {
                dataTable.Rows.Add(i.ToString(), srcBuf[i]);
            }
            // The member names are set before DataSource so the binding uses them from the start.
            Cmb.ValueMember = "Value";
            Cmb.DisplayMember = "Text";
            Cmb.DataSource = dataTable;
        }

        /// <summary>
        /// Flattens all settings into CPS_GetPara in file order: 6 channel-form values, 7 base
        /// settings, then 6 values for each of 4 channels, so DataTotal ends at 6 + 7 + 24 = 37.
        /// CPS_Open_SetAllData reads in this exact order, so the two must change together.
        /// </summary>
        void CPS_Save_GetAllData()
        {
            int i = 0;
            int j = 0;
            string strTemp = mainfrm.ChInfoFm.ChSetInfo.ChKeyTone.ToString();
            CPS_GetPara[i++] = strTemp;
            strTemp = mainfrm.ChInfoFm.ChSetInfo.ChRogerTone.ToString();
            CPS_GetPara[i++] = strTemp;
            strTemp = mainfrm.ChInfoFm.ChSetInfo.ChCallHit.ToString();
            CPS_GetPara[i++] = strTemp;
            strTemp = mainfrm.ChInfoFm.ChSetInfo.ChBackLight.ToString();
            CPS_GetPara[i++] = strTemp;
            strTemp = mainfrm.ChInfoFm.ChSetInfo.ChBatSave.ToString();
            CPS_GetPara[i++] = strTemp;
            strTemp = mainfrm.ChInfoFm.ChSetInfo.ChWeatherAlert.ToString();
            CPS_GetPara[i++] = strTemp;

            strTemp = mainfrm.BaseSetting.C_BaseSet.VoxLevel.ToString();
            CPS_GetPara[i++] = strTemp;

            strTemp = mainfrm.BaseSetting.C_BaseSet.MicGainLevel.ToString();
            CPS_GetPara[i++] = strTemp;

            strTemp = mainfrm.BaseSetting.C_BaseSet.CallToneType.ToString();
            CPS_GetPara[i++] = strTemp;

            strTemp = mainfrm.BaseSetting.C_BaseSet.SqLevel.ToString();
            CPS_GetPara[i++] = strTemp;

            strTemp = mainfrm.BaseSetting.C_BaseSet.TotTime.ToString();
            CPS_GetPara[i++] = strTemp;

            strTemp = mainfrm.BaseSetting.C_BaseSet.ShortKey.ToString();
            CPS_GetPara[i++] = strTemp;

            strTemp = mainfrm.BaseSetting.C_BaseSet.LongKey.ToString();
            CPS_GetPara[i++] = strTemp;

            for (j = 0; j < 4; j++)
            {
                // A frequency chosen from the list is stored as "FFFFFF" plus its list index in
                // two hex digits, so index 12 becomes "FFFFFF0C"; an index above 99 stores the
                // frequency text itself.
                if (mainfrm.ChInfoFm.ChInfo[j].iRxFreq <= 99)
                    strTemp = "FFFFFF" + mainfrm.ChInfoFm.ChInfo[j].iRxFreq.ToString("X2");
                else
                    strTemp = mainfrm.ChInfoFm.ChInfo[j].RxFrequence;
                CPS_GetPara[i++] = strTemp;

                if (mainfrm.ChInfoFm.ChInfo[j].iTxFreq <= 99)
                    strTemp = "FFFFFF" + mainfrm.ChInfoFm.ChInfo[j].iTxFreq.ToString("X2");
                else
                    strTemp = mainfrm.ChInfoFm.ChInfo[j].TxFrequence;
                CPS_GetPara[i++] = strTemp;



                strTemp = mainfrm.ChInfoFm.ChInfo[j].QtDecode.ToString();
                CPS_GetPara[i++] = strTemp;

                strTemp = mainfrm.ChInfoFm.ChInfo[j].QtEncode.ToString();
                CPS_GetPara[i++] = strTemp;

                strTemp = mainfrm.ChInfoFm.ChInfo[j].TxPower.ToString();
                CPS_GetPara[i++] = strTemp;

                strTemp = mainfrm.ChInfoFm.ChInfo[j].Band.ToString();
                CPS_GetPara[i++] = strTemp;


            }
            DataTotal = i;

        }

        /// <summary>
        /// Walks the array with j in the same order CPS_Save_GetAllData wrote it and stores each
        /// value straight into the channel and base-setting objects; the caller refreshes the forms
        /// afterwards. Convert.ToInt32 throws FormatException on a non-numeric line.
        /// </summary>
        void CPS_Open_SetAllData(string[] OpenSetPara)
        {
            int i = 0;
            int j = 0;
            int k = 0;
            string strTemp="";

            mainfrm.ChInfoFm.ChSetInfo.ChKeyTone = Convert.ToInt32(OpenSetPara[j++]);
            mainfrm.ChInfoFm.ChSetInfo.ChRogerTone = Convert.ToInt32(OpenSetPara[j++]);
            mainfrm.ChInfoFm.ChSetInfo.ChCallHit = Convert.ToInt32(OpenSetPara[j++]);
            mainfrm.ChInfoFm.ChSetInfo.ChBackLight = Convert.ToInt32(OpenSetPara[j++]);
            mainfrm.ChInfoFm.ChSetInfo.ChBatSave = Convert.ToInt32(OpenSetPara[j++]);
            mainfrm.ChInfoFm.ChSetInfo.ChWeatherAlert = Convert.ToInt32(OpenSetPara[j++]);

            mainfrm.BaseSetting.C_BaseSet.VoxLevel = Convert.ToInt32(OpenSetPara[j++]);
            mainfrm.BaseSetting.C_BaseSet.MicGainLevel = Convert.ToInt32(OpenSetPara[j++]);
            mainfrm.BaseSetting.C_BaseSet.CallToneType = Convert.ToInt32(OpenSetPara[j++]);
            mainfrm.BaseSetting.C_BaseSet.SqLevel = Convert.ToInt32(OpenSetPara[j++]);
            mainfrm.BaseSetting.C_BaseSet.TotTime = Convert.ToInt32(OpenSetPara[j++]);
            mainfrm.BaseSetting.C_BaseSet.ShortKey = Convert.ToInt32(OpenSetPara[j++]);
            mainfrm.BaseSetting.C_BaseSet.LongKey = Convert.ToInt32(OpenSetPara[j++]);            

            for (i = 0; i < 4; i++)
            {
                strTemp = OpenSetPara[j++];
                // A prefixed entry turns back into a list index: "FFFFFF0C" gives 12 and the text
                // FreqencyBuf[12]. Any other text is kept as it is and the index becomes 255,
                // which is above 99, so a later save writes that text back unchanged.
                if (strTemp.Length >= 6 && strTemp.Substring(0,6)=="FFFFFF")
                {
                    strTemp = strTemp.Substring(6,2);
                    k = Convert.ToByte(strTemp, 16);
                    mainfrm.ChInfoFm.ChInfo[i].iRxFreq = k;
                    mainfrm.ChInfoFm.ChInfo[i].RxFrequence = ChInfoFm.FreqencyBuf[k];
                }
                else
                {
                    mainfrm.ChInfoFm.ChInfo[i].iRxFreq = 255;
                    mainfrm.ChInfoFm.ChInfo[i].RxFrequence = strTemp;                    
                }

                strTemp = OpenSetPara[j++];
                if (strTemp.Length >= 6 && strTemp.Substring(0, 6) == "FFFFFF")
                {
                    strTemp = strTemp.Substring(6, 2);
                    k = Convert.ToByte(strTemp, 16);
                    mainfrm.ChInfoFm.ChInfo[i].iTxFreq = k;
                    mainfrm.ChInfoFm.ChInfo[i].TxFrequence = ChInfoFm.FreqencyBuf[k];
                }
                else
                { 
                    mainfrm.ChInfoFm.ChInfo[i].iTxFreq = 255;
                    mainfrm.ChInfoFm.ChInfo[i].TxFrequence = strTemp;
                }

                mainfrm.ChInfoFm.ChInfo[i].QtDecode = Convert.ToInt32(OpenSetPara[j++]);

                mainfrm.ChInfoFm.ChInfo[i].QtEncode = Convert.ToInt32(OpenSetPara[j++]);

                mainfrm.ChInfoFm.ChInfo[i].TxPower = Convert.ToInt32(OpenSetPara[j++]);

                mainfrm.ChInfoFm.ChInfo[i].Band = Convert.ToInt32(OpenSetPara[j++]);
            }

        }

        /// <summary>
        /// Asks for a target .mrc path, then writes one value per line from CPS_GetPara.
        /// </summary>
        void Radio_Save_File()
        {
            SaveFileDialog dlg = new SaveFileDialog();
            
            

            dlg.Title = ToolStripMenuItem_Save.Text;
            // InitialDirectory is set only while this field is empty, which holds only for the
            // first save dialog.
            if (Save_FileOldPath == "")
            {
                dlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                Save_FileOldPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            }
            dlg.FileName = "Default";
            dlg.Filter = CPSFilter;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                FilePath = dlg.FileName;

                StreamWriter sw;
                if (!File.Exists(FilePath))
                {
                    sw = File.CreateText(FilePath);
                }

                else
                {
                    // Resetting the attributes clears a read-only flag so the StreamWriter can
                    // open the existing file, which that constructor overwrites.
                    File.SetAttributes(FilePath, FileAttributes.Normal);
                    sw = new StreamWriter(FilePath);
                }

                // Data is collected only after the user confirms, so a cancelled dialog leaves the
                // buffer as it was.
                CPS_Save_GetAllData();

                for (int i = 0; i < DataTotal; i++)
                {
                    sw.WriteLine(CPS_GetPara[i]);
                }

                // Close flushes the buffered lines to the file.
                sw.Close();
                sw.Dispose();
            }
        }

        /// <summary>
        /// Reads every line of the chosen file into CPS_GetPara from index 0, applies the values,
        /// then has the channel and setting forms redisplay them.
        /// </summary>
        void Radio_Open_File()
        {
            int i = 0;
            OpenFileDialog dlg = new OpenFileDialog();

            dlg.Title = ToolStripMenuItem_Open.Text;
            if (Open_FileOldPath == "")
            {
                dlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                Open_FileOldPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            }
            dlg.Filter = CPSFilter;

            if (dlg.ShowDialog() == DialogResult.OK)
            {

                using (StreamReader sr = new StreamReader(dlg.FileName))
                {
                    string sline = string.Empty;
                    while ((sline = sr.ReadLine()) != null)
                    {
                        // CPS_Open_SetAllData consumes only the first 37 entries.
                        CPS_GetPara[i++] = sline;

                    }
                }
                CPS_Open_SetAllData(CPS_GetPara);
                ChInfoFm.ChInfoUpdateParameter();
                BaseSetting.BaseSetUpdateParameter();
            }

        }

        /// <summary>
        /// Resets the base settings, then the channel data, to their defaults.
        /// </summary>
        public void DefaultData()
        {
            BaseSetting.BaseSetDefault();
            ChInfoFm.ChInfoDefault(); 
        }
        public void ClearChannelInfo()
        {
            ChInfoFm.ChInfoClearParameter();
        }

        /// <summary>
        /// Re-reads every caption from the current IniHelper language file; toolbar buttons that
        /// share an action with a menu item copy its text, and the Print and Modify buttons keep
        /// their designer text.
        /// </summary>
        void UpdataMainFmUI()
        {
            if(bEngineer_Mode)
            this.Text = IniHelper.GetIniKeyValue("mainfm", "m0001") +" Engineer";
            else
            this.Text = IniHelper.GetIniKeyValue("mainfm", "m0001");
            ToolStripMenuItem_File.Text = IniHelper.GetIniKeyValue("mainfm", "m0002");
            ToolStripMenuItem_New.Text = IniHelper.GetIniKeyValue("mainfm", "m00021");
            ToolStripMenuItem_Open.Text = IniHelper.GetIniKeyValue("mainfm", "m00022");
            ToolStripMenuItem_Save.Text = IniHelper.GetIniKeyValue("mainfm", "m00023");
            toolStripMenuItem_Print.Text = IniHelper.GetIniKeyValue("mainfm", "m00024");
            ToolStripMenuItem_Quit.Text = IniHelper.GetIniKeyValue("mainfm", "m00025");

            ToolStripMenuItem_Edit.Text = IniHelper.GetIniKeyValue("mainfm", "m0004");
            ToolStripMenuItem_ChannelInfo.Text = IniHelper.GetIniKeyValue("mainfm", "m00041");
            ToolStripMenuItem_SelectInfo.Text = IniHelper.GetIniKeyValue("mainfm", "m00042");
            ToolStripMenuItem_Default.Text = IniHelper.GetIniKeyValue("mainfm", "m00043");

            ToolStripMenuItem_Program.Text = IniHelper.GetIniKeyValue("mainfm", "m0005");
            ToolStripMenuItem_Read.Text = IniHelper.GetIniKeyValue("mainfm", "m00051");
            ToolStripMenuItem_Write.Text = IniHelper.GetIniKeyValue("mainfm", "m00052");

            ToolStripMenuItem_Help.Text = IniHelper.GetIniKeyValue("mainfm", "m0010");
            ToolStripMenuItem_About.Text = IniHelper.GetIniKeyValue("mainfm", "m00101");

            toolStripButton_New.Text = ToolStripMenuItem_New.Text;
            toolStripButton_Open.Text = ToolStripMenuItem_Open.Text;
            toolStripButton_Save.Text = ToolStripMenuItem_Save.Text;

            toolStripButton_Read2.Text = IniHelper.GetIniKeyValue("mainfm", "m0008");
            toolStripButton_Write2.Text = IniHelper.GetIniKeyValue("mainfm", "m0009");

        }

        /// <summary>
        /// Two's-complement checksum of the first Len bytes. The sum is negated and truncated to a
        /// byte, so data plus checksum add up to 0 modulo 256. Example: 0x10 and 0x20 sum to 48,
        /// ~48 + 1 is -48, which casts to 208 (0xD0), and 48 + 208 = 256. Len 0 gives 0, and a Len
        /// above SData.Length throws.
        /// </summary>
        public byte PcCheckSum(byte[] SData, int Len)
        {
            int i = 0, j = 0;
            for (i = 0, j = 0; j < Len; j++)
            {
                i += SData[j];
            }

            return (byte)(~i + 1);
        }

        private void ToolStripMenuItem_ChannelInfo_Click(object sender, EventArgs e)
        {
            ChInfoFm.Visible = true;
        }

        private void ToolStripMenuItem_SelectInfo_Click(object sender, EventArgs e)
        {
            BaseSetting.Visible = true;
            BaseSetting.BringToFront();
        }

        private void ToolStripMenuItem_Port_Click(object sender, EventArgs e)
        {
            sComFm.Visible = true;
            sComFm.BringToFront();
        }

        /// <summary>
        /// Environment.Exit ends the whole process at once, hidden MDI children included.
        /// </summary>
        private void MainForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            Environment.Exit(0); 
        }

        #region 菜单事件
        /// <summary>
        /// Clears only the channel data; base settings keep their values.
        /// </summary>
        private void ToolStripMenuItem_New_Click(object sender, EventArgs e)
        {
            this.ClearChannelInfo();
        }

        private void ToolStripMenuItem_Open_Click(object sender, EventArgs e)
        {
            Radio_Open_File();
        }

        private void ToolStripMenuItem_Save_Click(object sender, EventArgs e)
        {
            Radio_Save_File();
        }

        private void ToolStripMenuItem_Quit_Click(object sender, EventArgs e)
        {
            Environment.Exit(0);
        }

        /// <summary>
        /// RW_Option is set before the ProcessForm is built, and per its field comment false means
        /// write; each click creates another MDI child.
        /// </summary>
        private void ToolStripMenuItem_Write_Click(object sender, EventArgs e)
        {
            RW_Option = false;
            ProcessForm pForm = new ProcessForm();
            pForm.ProcessInit();
            pForm.MdiParent = this;
            pForm.Show();
        }

        private void ToolStripMenuItem_Read_Click(object sender, EventArgs e)
        {
            RW_Option = true;
            ProcessForm pForm = new ProcessForm();
            pForm.ProcessInit();
            pForm.MdiParent = this;
            pForm.Show();
        }

        private void ToolStripMenuItem_About_Click(object sender, EventArgs e)
        {
            AboutForm aboutForm = new AboutForm();
            aboutForm.ShowDialog();
        }

        /// <summary>
        /// The guard skips a reload when Chinese is already active. Otherwise the language file is
        /// swapped before any form relabels, since each form reads its captions through IniHelper;
        /// BaseSettingInit is reused here to relabel the settings form.
        /// </summary>
        private void ToolStripMenuItem_CN_Click(object sender, EventArgs e)
        {
            if (!LanguageSel)
            {
                LanguageSel = true;
                IniHelper.FilePath = Application.StartupPath + "\\chinese.lang";
                UpdataMainFmUI();
                BaseSetting.BaseSettingInit();
                ChInfoFm.ChFmUI();
                sComFm.sComUI();
            }

        }

        /// <summary>
        /// Mirror of the Chinese handler, switching to the English file.
        /// </summary>
        private void ToolStripMenuItem_EN_Click(object sender, EventArgs e)
        {
            if (LanguageSel)
            {
                LanguageSel = false;
                IniHelper.FilePath = Application.StartupPath + "\\english.lang";
                UpdataMainFmUI();
                BaseSetting.BaseSettingInit();
                ChInfoFm.ChFmUI();
                sComFm.sComUI();
            }
        }

        #endregion


        #region 打印
        /// <summary>
        /// Draws one page at fixed coordinates. With 4 grid rows the layout runs as follows: title
        /// at y 40, headings at y 80 with a rule at y 100, rows at y 120 to 180, then 40 more to
        /// 240. Six check-box values run down x 60 and five settings down x 400, 30 apart. The
        /// timestamp is drawn at 540 and the closing rule at 600.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            int n = ChInfoFm.CHInfo_GetDGV_Rows();
            int row, cols;
            int lineoffset = 40;
            String str;
            string todaystring = DateTime.Now.ToString();

            Pen p = new Pen(Brushes.Black, 1);
            float xi = 10;
            float yi = 20;
            float xx = 800;


            e.Graphics.DrawString("Channel Information", new Font("宋体", 15), Brushes.Black, 200, lineoffset);
            lineoffset += 40;

            str = ChInfoFm.CHInfo_GetDGV_CH();
            e.Graphics.DrawString(str, new Font("宋体", 11), Brushes.Black, 10, lineoffset);
            // Four channel columns, 120 units apart starting at x 80.
            for (cols = 0; cols < 4; cols++)
            {
                str = ChInfoFm.CHInfo_GetDGV_Head(cols);
                e.Graphics.DrawString(str, new Font("宋体", 11), Brushes.Black, (cols * 120) + 80, lineoffset);
            }
            e.Graphics.DrawLine(p, xi, yi + lineoffset, xi + xx, yi + lineoffset);
            lineoffset += 40;

            for (row = 0; row < n; row++)
            {
                str = (row + 1).ToString();
                e.Graphics.DrawString(str, new Font("宋体", 11), Brushes.Black, 10, lineoffset);
                for (cols = 0; cols < 4; cols++)
                {
                    str = ChInfoFm.CHInfo_GetDGV_Value(row, cols);
                    e.Graphics.DrawString(str, new Font("宋体", 11), Brushes.Black, (cols * 120) + 80, lineoffset);
                }
                lineoffset += 20;
            }

            lineoffset += 40;
            for (cols = 0; cols < 6; cols++)
            {
                str = ChInfoFm.CHInfo_GetChkBox_Value(cols);
                e.Graphics.DrawString(str, new Font("宋体", 11), Brushes.Black, 60, lineoffset + (cols * 30));
            }
            for (cols = 0; cols < 5; cols++)
            {
                str = BaseSetting.CHInfo_GetSettings_Value(cols);
                e.Graphics.DrawString(str, new Font("宋体", 11), Brushes.Black, 400, lineoffset + (cols * 30));
            }
            lineoffset += 300;
            e.Graphics.DrawString(todaystring, new Font("宋体", 15), Brushes.Black, 10, lineoffset);
            lineoffset += 40;


            e.Graphics.DrawLine(p, xi, yi + lineoffset, xi + xx, yi + lineoffset);
        }

        /// <summary>
        /// Shows a fresh print dialog, copies the chosen printer name into printDocument1 and calls
        /// Print once per requested copy; each call raises PrintPage.
        /// </summary>
        private void toolStripMenuItem_Print_Click(object sender, EventArgs e)
        {
            int i;
            PrintDialog MyPrintDialog = new PrintDialog();
            DialogResult result = MyPrintDialog.ShowDialog();//显示打印内容对话框  
            if (result == DialogResult.OK)
            {

                int copies = MyPrintDialog.PrinterSettings.Copies;
                printDocument1.PrinterSettings.PrinterName = MyPrintDialog.PrinterSettings.PrinterName;
                printDialog1.Document = printDocument1;
                for (i = 0; i < copies; i++)
                {
                    printDocument1.Print();
                }

            }
        }
        #endregion

        /// <summary>
        /// Parses a frequency in MHz, clamps it to the 400–470 MHz band and returns MHz. "480"
        /// gives 470, "350.5" gives 400 and "433.5" stays as it is. Empty or unparsable text, or
        /// "0", returns 0. Parsing follows the current culture's decimal separator.
        /// </summary>
        public double CheckFreqRange(string strfreq)
        {
            double temp = 0;
            double freqtemp = 0;
            double.TryParse(strfreq, out temp);
            freqtemp = temp * 1000000;
            string strFreqRange = "400 - 470";
            // " - " is collapsed to "-" so Split yields the two limits "400" and "470".
            string[] FreqBuf = strFreqRange.Replace(" - ", "-").Split('-');// 频率的取值
            double.TryParse(FreqBuf[0], out temp);
            double MinFreq = temp * 1000000;
            double.TryParse(FreqBuf[1], out temp);
            double MaxFreq = temp * 1000000;

            if (freqtemp == 0)
            {
                return 0;
            }
            if (freqtemp < MinFreq)
            {
                freqtemp = MinFreq;
            }
            else if (freqtemp >= MaxFreq)
            {
                freqtemp = MaxFreq;
            }
            return (freqtemp/1000000);
        }

        #region 恢复成默认
        private void ToolStripMenuItem_Default_Click(object sender, EventArgs e)
        {
            this.DefaultData();
        }
        #endregion

        #region 状态栏

        /// <summary>
        /// Lets other code read or set the port name shown in the status bar.
        /// </summary>
        public string StatuPortName_Ext
        {
            get
            {
                return toolStripStatusLabel_PortName.Text;
            }
            set
            {
                toolStripStatusLabel_PortName.Text = value;
            }
        }
        /// <summary>
        /// Refreshes the clock label on each tick; InitializeComponent enables the timer without
        /// setting Interval, so it ticks at the WinForms default of 100 ms.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            toolStripStatusLabel_Time.Text = System.DateTime.Now.ToString();
        }


        #endregion

    }
}
