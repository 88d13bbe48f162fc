/*
 * Runs the dialog that copies a radio's settings over the serial link held by
 * MainForm.mainfrm.sComFm. On OK, the MainForm.RW_Option flag picks the direction. Writing packs
 * the channel and base settings into a 61-byte image in TotalDataBuf and sends it as two 32-byte
 * packages, resending after bad replies. Reading requests two 32-byte packages, gathers them in
 * ReceiveByte, unpacks them into the settings objects and refreshes their views. Every frame is
 * built by SendPack in the shared SendByte buffer, and ProcessInit must run before the dialog is
 * shown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BR180
{
    public class ProcessForm : Form
    {
        /// <summary>
        /// Captions of these controls come from the ini file through ProcessUI.
        /// </summary>
        private System.Windows.Forms.Button button_Cancel;
        private System.Windows.Forms.Button button_Ok;
        private System.Windows.Forms.ProgressBar progressBar1;

        /// <summary>
        /// Outgoing settings image filled by WriteCpsData_SetRadio; writes copy it out in 32-byte
        /// slices, so only its first 64 bytes are ever sent.
        /// </summary>
        byte[] TotalDataBuf = new byte[1000];
        /// <summary>
        /// Set to 61 by WriteCpsData_SetRadio: 13 setting bytes plus four channels of 12 bytes.
        /// </summary>
        int TotalLength = 0;
        /// <summary>
        /// Frame buffer reused by every SendPack call; SendByteTotal holds the length of the frame
        /// last built.
        /// </summary>
        byte[] SendByte = new byte[1000];
        int SendByteTotal = 0;
        /// <summary>
        /// Reply buffer for commRead during writes, and the buffer where ReadDataFormRadio
        /// assembles the 64 received bytes before they are unpacked.
        /// </summary>
        public byte[] ReceiveByte = new byte[1000];

        private System.ComponentModel.IContainer components = null;

        public ProcessForm()
        {
            InitializeComponent();
        }

        #region "handle imformation "

        /// <summary>
        /// Sets captions for the current direction and a 0..2 progress range, one step per 32-byte
        /// package.
        /// </summary>
        public void ProcessInit()
        {
            ProcessUI(MainForm.RW_Option);
            this.progressBar1.Value = 0;
            this.progressBar1.Minimum = 0;
            this.progressBar1.Maximum = 2;
        }

        /// <summary>
        /// Values outside the 0..2 range set by ProcessInit make ProgressBar.Value throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        public void ProcessChange(int value)
        {
            progressBar1.Value = value;
        }

        /// <summary>
        /// Read true selects the read captions (r0001, r0003), false the write captions (r0002,
        /// r0004); the Cancel caption is the same for both.
        /// </summary>
        private void ProcessUI(bool Read)
        {
            if(Read == true)
            {
                this.Text = IniHelper.GetIniKeyValue("rwoption", "r0001");
                button_Ok.Text = IniHelper.GetIniKeyValue("rwoption", "r0003");
            }
            else
            {
                this.Text = IniHelper.GetIniKeyValue("rwoption", "r0002");
                button_Ok.Text = IniHelper.GetIniKeyValue("rwoption", "r0004");
            }
            button_Cancel.Text = IniHelper.GetIniKeyValue("rwoption", "r0005");
        }

        /// <summary>
        /// Runs the whole transfer inside the click handler, shows the success or failure text from
        /// the ini file, then closes the dialog.
        /// </summary>
        private void button_Ok_Click(object sender, EventArgs e)  
        {
            if(MainForm.RW_Option == true)     // read radio data  , write to cps 
            {
                if(ReadDataFormRadio() == true)
                    MessageBox.Show(IniHelper.GetIniKeyValue("rwoption", "r0008"));
                else
                    MessageBox.Show(IniHelper.GetIniKeyValue("rwoption", "r0009"));
               
            }
            else   // write cps data to radio 
            {
                if(WriteDataToRadio() == true)
                    MessageBox.Show(IniHelper.GetIniKeyValue("rwoption", "r0006"));
                else
                    MessageBox.Show(IniHelper.GetIniKeyValue("rwoption", "r0007"));
            }
            this.Close(); 
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
        #region "conversion format"

        /// <summary>
        /// Parses a frequency in MHz and returns it in Hz, e.g. "462.5625" gives 462562500.
        /// double.Parse follows the current culture and throws on malformed text; Convert.ToUInt32
        /// rounds and throws for negative or too-large results.
        /// </summary>
        private UInt32 freq_string_to_uint32(string str_freq)
        {
            double freq_temp = double.Parse(str_freq);

            freq_temp *= 1000000;

            return Convert.ToUInt32(freq_temp);
        }

        /// <summary>
        /// Inverse of freq_string_to_uint32: Hz back to MHz text with four decimals, so 462562500
        /// becomes "462.5625", with the current culture's decimal separator.
        /// </summary>
        private string freq_uint32_to_string(UInt32 uint32_freq)
        {

            double freq_temp = Convert.ToDouble(uint32_freq);

            freq_temp /= 1000000;

            return freq_temp.ToString("F4");
        }

        private void UInt32_to_byte(UInt32 source)
        {
            byte[] temp = new byte[4];
            temp[0] = (byte)(source & 0xff);
            temp[1] = (byte)((source & 0xff00) >> 8);
            temp[2] = (byte)((source & 0xff0000) >> 16);
            temp[3] = (byte)((source >> 24) & 0xff);

        }

        private void UInt16_to_byte(int int_source)
        {
            byte[] temp = new byte[2];
            UInt16 source = Convert.ToUInt16(int_source);
            temp[0] = (byte)(source & 0xff);
            temp[1] = (byte)((source & 0xff00) >> 8);
        }

        /// <summary>
        /// Convert.ToByte throws OverflowException for values outside 0..255 instead of truncating
        /// like a (byte) cast.
        /// </summary>
        private Byte Int_to_byte(int int_source)
        {
            return Convert.ToByte(int_source);
        }

        /// <summary>
        /// Formats the first length bytes as two-digit uppercase hex, each followed by a space,
        /// e.g. {0x68, 0x0A} gives "68 0A "; null yields an empty string, and length must not
        /// exceed the array.
        /// </summary>
        public string ByteToHex(byte[] comByte, int length)   // convert the byte array to hex info , then display it
        {
            string returnStr = "";
            if (comByte != null)
            {
                for (int i = 0; i < length; i++)
                {
                    returnStr += comByte[i].ToString("X2") + " ";
                }
            }
            return returnStr;
        }

        #endregion

        #region "send read command"
        /// <summary>
        /// Builds the frame 0x68, 0x0A, RW, 0, Len, Len payload bytes, checksum, 0x10 in SendByte,
        /// so a frame is Len + 7 bytes (39 for a 32-byte package), then writes it to the serial
        /// port.
        /// </summary>
        public void SendPack(Byte RW, Byte Len, Byte[] SrcData)
        {
            byte ck_result = 0;

            Array.Clear(SendByte, 0, 256);    // clear send buffer 

            SendByte[0] = 0x68;
            SendByte[1] = 0x0a;  // message type 
            SendByte[2] = RW;
            SendByte[3] = 0;     // 	
            SendByte[4] = Len;
            // SrcData must hold at least Len bytes; with Len 0 it is not read.
            if (Len != 0) Array.Copy(SrcData, 0, SendByte, 5, Len);
            SendByte[Len + 5] = 0;
            SendByte[Len + 6] = 0x10;
            SendByteTotal = Len + 6 + 1;  // 计算通讯的长度 

            // The checksum runs over the whole frame, trailing 0x10 included, while its own slot
            // is still 0.
            ck_result = MainForm.mainfrm.PcCheckSum(SendByte, SendByteTotal);
            SendByte[Len + 5] = ck_result;
            MainForm.mainfrm.sComFm.commWrite(SendByte, 0, SendByteTotal);
        }

        /// <summary>
        /// Sends a 7-byte frame with RW 1 and no payload.
        /// </summary>
        public void SendReadCmd()
        {
            byte[] temp = new byte[2];
            temp[0] = 0x0a;
            temp[1] = 0x05;
            SendPack(1, 0, temp);
        }

        #endregion

        #region "write day to radio"

        /// <summary>
        /// Returns true once both 32-byte packages are acknowledged. A reply with bit 7 set counts
        /// as a failure and the same package is resent; the failure count is never reset, so five
        /// failures in total, across both packages, end with false.
        /// </summary>
        public bool WriteDataToRadio()
        {
            bool assert = false;
            bool done = false;
            int i_read, err_cnt = 0, packageid = 0;
            byte[] sendbuf = new byte[128];
            int MAXLEN = 32;

            // The image is built before the port is opened, so a conversion exception is thrown
            // before any serial traffic.
            WriteCpsData_SetRadio();
            if(MainForm.mainfrm.sComFm.OpenPort() == false)
            {
                MessageBox.Show("open serail port failed");
                return assert;
            }

            while(true)
            {
                // Package 0 takes bytes 0..31 and package 1 bytes 32..63, which covers the 61-byte
                // image.
                Array.Copy(TotalDataBuf, packageid*MAXLEN, sendbuf, 0, MAXLEN);
                while(true)
                {
                    SendPack((Byte)packageid, (Byte)MAXLEN, sendbuf);
                    i_read = MainForm.mainfrm.sComFm.commRead(ReceiveByte, 20000);
                    if(((i_read & 0x80) != 0) || (i_read == 0xff))  // receive write command failed 
                    {
                        err_cnt++;  // reattempt  , write times more than 5 ,break;
                        if(err_cnt >= 5)                           // 重试次数大于5 
                            break;
                    }
                    else
                    {
                        // Any good reply to package 1 completes the write; its echoed id is not
                        // checked.
                        if(packageid >= 1)   // the last package is acknowledged
                        {
                            done = true;
                            break;
                        }
                        // At package 0 this test always passes, so the reply's low seven bits plus
                        // one give the next package; a reply of 0x00 moves to package 1 and the
                        // bar to step 1.
                        if((packageid == (i_read & 0x7f)) || (packageid == 0))   // receive the correct package ID
                        {
                            packageid = (i_read & 0x7f) + 1;
                            ProcessChange(packageid);
                            break;
                        }
                        else  // receive the others ,discard re-receive
                            continue;
                    }
                }

                if(err_cnt >= 5)   //  write data to radio failded 
                {
                    assert = false;
                    break;
                }

                if(done)   // write data to radio successed 
                {
                    ProcessChange(2);
                    assert = true;
                    break;
                }
            }

            System.Threading.Thread.Sleep(500);
            return assert;
        }

        #endregion

        #region "read data from radio"

        /// <summary>
        /// Requests each package with a frame whose RW is the package id with bit 7 set and no
        /// payload, and accepts replies with bit 7 set whose low seven bits echo the id. Returns
        /// true after packages 0 and 1 are copied into ReceiveByte and unpacked; five bad replies
        /// in total end with false.
        /// </summary>
        public bool ReadDataFormRadio()
        {
            bool assert = false;
            int i_read, err_cnt = 0, packageid = 0;
            byte[] sendbuf = new byte[200];
            int MAXLEN = 32;

            if(MainForm.mainfrm.sComFm.OpenPort() == false)
            {
                MainForm.mainfrm.sComFm.ClosePort();
                MessageBox.Show("open serail port failed");
                return assert;
            }

            while(true)
            {
                SendPack((Byte)(packageid | 0x80), 0, sendbuf);
                while(true)
                {
                    // Only the return value is checked here; the reply frame itself is taken from
                    // sComFm.ScomReceiveByte below.
                    i_read = MainForm.mainfrm.sComFm.commRead(sendbuf, 2000);
                    // A bad reply leaves the inner loop so the outer loop re-requests the same
                    // package, until five failures accumulate.
                    if(((i_read & 0x80) != 0x80) || (i_read == 0xff))  // receive read command failed 
                    {
                        err_cnt++;
                        break;
                    }
                    if(packageid == (i_read & 0x7f))
                    {
                        // Copies 32 bytes starting at offset 5, where SendPack's frame layout puts
                        // the payload, into ReceiveByte at packageid * 32.
                        Array.Copy(MainForm.mainfrm.sComFm.ScomReceiveByte, 5, ReceiveByte, packageid * MAXLEN, MAXLEN);
                        packageid = (i_read & 0x7f) + 1;
                    }
                    
                    
                    // Sent after every good reply for the current id: a mismatched id re-requests
                    // the same package, and after package 1 arrives one more request, 0x82, goes
                    // out before the loop ends.
                    SendPack((Byte)(packageid | 0x80), 0, sendbuf);

                    if(packageid >= 2)  // read day from radio
                    {
                        // Only bytes 0..60 of the 64 assembled bytes are decoded.
                        ReadRadioData_SetCps(ReceiveByte);
                        break;
                    }
                    else
                        ProcessChange(packageid);
                }

                if(err_cnt >= 5)  // read data from radio failed , over the times  
                {
                    break;
                }

                if(packageid >= 2)   // read data from radio successed 
                {
                    ProcessChange(2);
                    assert = true;
                    break;
                }
            }

            System.Threading.Thread.Sleep(500);
            return assert;

        }
        #endregion

        #region "read cps data and write to radio"

        /// <summary>
        /// Packs 13 setting bytes (6 from ChSetInfo, then 7 from C_BaseSet) and four 12-byte
        /// channel records into TotalDataBuf; ReadRadioData_SetCps reads the same layout, so the
        /// field order in both must change together.
        /// </summary>
        private void WriteCpsData_SetRadio()
        {
            int index = 0;
            int i;
            UInt32 u32;

            // set base option
            TotalDataBuf[index++] = Int_to_byte(MainForm.mainfrm.ChInfoFm.ChSetInfo.ChKeyTone);
            TotalDataBuf[index++] = Int_to_byte(MainForm.mainfrm.ChInfoFm.ChSetInfo.ChRogerTone);
            TotalDataBuf[index++] = Int_to_byte(MainForm.mainfrm.ChInfoFm.ChSetInfo.ChCallHit);
            TotalDataBuf[index++] = Int_to_byte(MainForm.mainfrm.ChInfoFm.ChSetInfo.ChBackLight);
            TotalDataBuf[index++] = Int_to_byte(MainForm.mainfrm.ChInfoFm.ChSetInfo.ChBatSave);
            TotalDataBuf[index++] = Int_to_byte(MainForm.mainfrm.ChInfoFm.ChSetInfo.ChWeatherAlert);

            TotalDataBuf[index++] = Int_to_byte(MainForm.mainfrm.BaseSetting.C_BaseSet.VoxLevel);
            TotalDataBuf[index++] = Int_to_byte(MainForm.mainfrm.BaseSetting.C_BaseSet.MicGainLevel);
            TotalDataBuf[index++] = Int_to_byte(MainForm.mainfrm.BaseSetting.C_BaseSet.CallToneType);
            TotalDataBuf[index++] = Int_to_byte(MainForm.mainfrm.BaseSetting.C_BaseSet.SqLevel);
            TotalDataBuf[index++] = Int_to_byte(MainForm.mainfrm.BaseSetting.C_BaseSet.TotTime);
            TotalDataBuf[index++] = Int_to_byte(MainForm.mainfrm.BaseSetting.C_BaseSet.ShortKey);
            TotalDataBuf[index++] = Int_to_byte(MainForm.mainfrm.BaseSetting.C_BaseSet.LongKey);

            // set channel 
            for(i = 0; i < 4; i++)
            {
                // An index of 99 or less is sent as that byte followed by three 0xff bytes, the
                // marker ReadRadioData_SetCps uses to look the index up in FreqencyBuf.
                if(MainForm.mainfrm.ChInfoFm.ChInfo[i].iRxFreq <= 99)
                {
                    TotalDataBuf[index++] = Int_to_byte(MainForm.mainfrm.ChInfoFm.ChInfo[i].iRxFreq);
                    TotalDataBuf[index++] = 0xff;
                    TotalDataBuf[index++] = 0xff;
                    TotalDataBuf[index++] = 0xff;

                }
                else
                {
                    // Empty or "None" text is sent as 0; otherwise the MHz text becomes Hz stored
                    // low byte first, e.g. "462.5625" gives C4 24 92 1B.
                    if ((MainForm.mainfrm.ChInfoFm.ChInfo[i].RxFrequence == "") || (MainForm.mainfrm.ChInfoFm.ChInfo[i].RxFrequence == "None"))
                        u32 = 0;
                    else
                        u32 = freq_string_to_uint32(MainForm.mainfrm.ChInfoFm.ChInfo[i].RxFrequence);
                    TotalDataBuf[index++] = (byte)(u32 & 0xff);
                    TotalDataBuf[index++] = (byte)((u32 & 0xff00) >> 8);
                    TotalDataBuf[index++] = (byte)((u32 & 0xff0000) >> 16);
                    TotalDataBuf[index++] = (byte)((u32 >> 24) & 0xff);
                }

                // Same index-or-Hz encoding as the receive frequency.
                if (MainForm.mainfrm.ChInfoFm.ChInfo[i].iTxFreq <= 99)
                {
                    TotalDataBuf[index++] = Int_to_byte(MainForm.mainfrm.ChInfoFm.ChInfo[i].iTxFreq);
                    TotalDataBuf[index++] = 0xff;
                    TotalDataBuf[index++] = 0xff;
                    TotalDataBuf[index++] = 0xff;
                }
                else
                {
                    if ((MainForm.mainfrm.ChInfoFm.ChInfo[i].TxFrequence == "") || (MainForm.mainfrm.ChInfoFm.ChInfo[i].TxFrequence == "None"))
                        u32 = 0;
                    else
                        u32 = freq_string_to_uint32(MainForm.mainfrm.ChInfoFm.ChInfo[i].TxFrequence);
                    TotalDataBuf[index++] = (byte)(u32 & 0xff);
                    TotalDataBuf[index++] = (byte)((u32 & 0xff00) >> 8);
                    TotalDataBuf[index++] = (byte)((u32 & 0xff0000) >> 16);
                    TotalDataBuf[index++] = (byte)((u32 >> 24) & 0xff);
                }
                // These (byte) casts keep only the low eight bits instead of throwing like
                // Int_to_byte.
                TotalDataBuf[index++] = (byte)MainForm.mainfrm.ChInfoFm.ChInfo[i].QtDecode;
                TotalDataBuf[index++] = (byte)MainForm.mainfrm.ChInfoFm.ChInfo[i].QtEncode;
                TotalDataBuf[index++] = (byte)MainForm.mainfrm.ChInfoFm.ChInfo[i].TxPower;
                TotalDataBuf[index++] = (byte)MainForm.mainfrm.ChInfoFm.ChInfo[i].Band;
            }

            TotalLength = index;

        }

        /// <summary>
        /// Decodes the 61-byte layout written by WriteCpsData_SetRadio into ChSetInfo, C_BaseSet
        /// and the four ChInfo entries, then refreshes both settings views.
        /// </summary>
        private void ReadRadioData_SetCps(byte[] DataBuf)
        {
            int index = 0;
            UInt32 u32 = 0;
            int i;

            byte index0, index1, index2, index3;

            // set base option 
            MainForm.mainfrm.ChInfoFm.ChSetInfo.ChKeyTone = DataBuf[index++];
            MainForm.mainfrm.ChInfoFm.ChSetInfo.ChRogerTone = DataBuf[index++];
            MainForm.mainfrm.ChInfoFm.ChSetInfo.ChCallHit = DataBuf[index++];
            MainForm.mainfrm.ChInfoFm.ChSetInfo.ChBackLight = DataBuf[index++];
            MainForm.mainfrm.ChInfoFm.ChSetInfo.ChBatSave = DataBuf[index++];
            MainForm.mainfrm.ChInfoFm.ChSetInfo.ChWeatherAlert = DataBuf[index++];

            MainForm.mainfrm.BaseSetting.C_BaseSet.VoxLevel = DataBuf[index++];
            MainForm.mainfrm.BaseSetting.C_BaseSet.MicGainLevel = DataBuf[index++];
            MainForm.mainfrm.BaseSetting.C_BaseSet.CallToneType = DataBuf[index++];
            MainForm.mainfrm.BaseSetting.C_BaseSet.SqLevel = DataBuf[index++];
            MainForm.mainfrm.BaseSetting.C_BaseSet.TotTime = DataBuf[index++];
            MainForm.mainfrm.BaseSetting.C_BaseSet.ShortKey = DataBuf[index++];
            MainForm.mainfrm.BaseSetting.C_BaseSet.LongKey = DataBuf[index++];

            // set channel 
            for(i = 0; i < 4; i++)
            {
                index0 = DataBuf[index++];
                index1 = DataBuf[index++];
                index2 = DataBuf[index++];
                index3 = DataBuf[index++];

                // Only a value of 99 or less followed by three 0xff bytes is a FreqencyBuf index;
                // anything else, e.g. C4 24 92 1B, is rebuilt as 462562500 Hz, shown as
                // "462.5625", and FindBufIndex maps that text back to an index.
                if((index0 <= 99) && (index1 == 0xff) && (index2 == 0xff) && (index3 == 0xff))
                {
                    MainForm.mainfrm.ChInfoFm.ChInfo[i].iRxFreq = index0;
                    MainForm.mainfrm.ChInfoFm.ChInfo[i].RxFrequence = MainForm.mainfrm.ChInfoFm.FreqencyBuf[index0];
                }
                else
                {
                    u32 = (UInt32)index0 | (UInt32)index1 << 8 | (UInt32)index2 << 16 | (UInt32)index3 << 24;
                    MainForm.mainfrm.ChInfoFm.ChInfo[i].RxFrequence = freq_uint32_to_string(u32);
                    MainForm.mainfrm.ChInfoFm.ChInfo[i].iRxFreq = MainForm.mainfrm.ChInfoFm.FindBufIndex(MainForm.mainfrm.ChInfoFm.FreqencyBuf, MainForm.mainfrm.ChInfoFm.ChInfo[i].RxFrequence);
                }

                index0 = DataBuf[index++];
                index1 = DataBuf[index++];
                index2 = DataBuf[index++];
                index3 = DataBuf[index++];
                // Transmit frequency, decoded the same way.
                if((index0 <= 99) && (index1 == 0xff) && (index2 == 0xff) && (index3 == 0xff))
                {
                    MainForm.mainfrm.ChInfoFm.ChInfo[i].iTxFreq = index0;
                    MainForm.mainfrm.ChInfoFm.ChInfo[i].TxFrequence = MainForm.mainfrm.ChInfoFm.FreqencyBuf[index0];
                }
                else
                {
                    u32 = (UInt32)index0 | (UInt32)index1 << 8 | (UInt32)index2 << 16 | (UInt32)index3 << 24;
                    MainForm.mainfrm.ChInfoFm.ChInfo[i].TxFrequence = freq_uint32_to_string(u32);
                    MainForm.mainfrm.ChInfoFm.ChInfo[i].iTxFreq = MainForm.mainfrm.ChInfoFm.FindBufIndex(MainForm.mainfrm.ChInfoFm.FreqencyBuf, MainForm.mainfrm.ChInfoFm.ChInfo[i].TxFrequence);
                }

                MainForm.mainfrm.ChInfoFm.ChInfo[i].QtDecode = DataBuf[index++];
                MainForm.mainfrm.ChInfoFm.ChInfo[i].QtEncode = DataBuf[index++];
                MainForm.mainfrm.ChInfoFm.ChInfo[i].TxPower = DataBuf[index++];
                MainForm.mainfrm.ChInfoFm.ChInfo[i].Band = DataBuf[index++];
            }

            // update UI
            MainForm.mainfrm.BaseSetting.BaseSetUpdateParameter();
            MainForm.mainfrm.ChInfoFm.ChInfoUpdateParameter();
        }


        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout; the button captions set here are overwritten by ProcessUI when
        /// ProcessInit runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.button_Cancel = new System.Windows.Forms.Button();
            this.button_Ok = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // button_Cancel
            // 
            this.button_Cancel.Location = new System.Drawing.Point(204, 82);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(75, 33);
            this.button_Cancel.TabIndex = 5;
            this.button_Cancel.Text = "取消";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // button_Ok
            // 
            this.button_Ok.Location = new System.Drawing.Point(56, 82);
            this.button_Ok.Name = "button_Ok";
            this.button_Ok.Size = new System.Drawing.Size(75, 33);
            this.button_Ok.TabIndex = 4;
            this.button_Ok.Text = "确定";
            this.button_Ok.UseVisualStyleBackColor = true;
            this.button_Ok.Click += new System.EventHandler(this.button_Ok_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(14, 20);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(441, 34);
            this.progressBar1.TabIndex = 3;
            // 
            // ProcessForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(469, 137);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_Ok);
            this.Controls.Add(this.progressBar1);
            this.Name = "ProcessForm";
            this.Text = "ProcessForm";
            this.ResumeLayout(false);
        }
    }

        #region "define new class"
        /// <summary>
        /// Plain data holders with public fields and no behaviour, grouping base settings, per-set
        /// flags, channel records and a channel list.
        /// </summary>
        public class PubliceClass
        {
            public class BaseSetting    // base setting ,public for all channel 
            {
                public int KeyToneSw;
                public int RogerToneSw;
                public int CallHit;
                public int BackLight;
                public int BatSave;
                public int WeatherAlert;
                public int VoxLevel;
                public int MicGainLevel;
                public int CallToneType;
                public int SqLevel;
                public int TotTime;
                public int ShortKey;
                public int LongKey;
            }

            public class ChSetting      //  channel  Setting
            {
                public int ChKeyTone;
                public int ChRogerTone;
                public int ChCallHit;
                public int ChBackLight;
                public int ChBatSave;
                public int ChWeatherAlert;
            }

            public class ChannelInfo   // channel Information 
            {
                public int iRxFreq;
                public int iTxFreq;
                public String RxFrequence;
                public String TxFrequence;
                public int QtDecode;
                public int QtEncode;
                public int TxPower;
                public int Band;
            }

            public class ValidChannelList  // track the valid channel list 
            {
                /// <summary>
                /// Created empty with each instance.
                /// </summary>
                public List<int> ChannelList = new List<int>();
            }
      }
        #endregion


}
