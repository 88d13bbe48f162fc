/*
 * Drives a shown MainForm through its channel grid, option form, file menu commands and port
 * dialog, then checks the data objects behind them. xUnit builds the class anew for each test, so
 * every test gets a fresh form with default channels; the constructor shows it so child forms
 * become visible, and Dispose only hides it. Saving and opening are reached through private
 * methods by reflection.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BR180.Tests
{
    public class MainFormTests : System.IDisposable
    {
        readonly MainForm f = new MainForm();

        public MainFormTests()
        {
            f.Show();
        }

        public void Dispose()
        {
            f.Hide();
        }

        DataGridView Grid
        {
            // Looked up again on each use, by name among the channel form's controls.
            get { return Ui.Find<DataGridView>(f.ChInfoFm, "dataGridView_Channel"); }
        }

        [Fact]
        public void Start_ShowsChannelFormWithFourDefaultChannels()
        {
            Assert.Same(f, MainForm.mainfrm);
            Assert.True(f.ChInfoFm.Visible);
            // The defaults are the first four presets, which later tests rely on as indexes 0 to
            // 3; column 0 of CHInfo_GetDGV_Value is receive frequency, so that helper skips the
            // channel-number column.
            Assert.Equal(4, f.ChInfoFm.CHInfo_GetDGV_Rows());
            Assert.Equal(new[] { "462.5625", "462.5875", "462.6125", "462.6375" },
                Enumerable.Range(0, 4).Select(r => f.ChInfoFm.CHInfo_GetDGV_Value(r, 0)));
            Assert.Equal("Key Tone: ON", f.ChInfoFm.CHInfo_GetChkBox_Value(0));
        }

        [Fact]
        public void EditChannel_WritesGridAndCheckBoxesIntoChInfo()
        {
            // Grid column indexes do count the channel-number column: 2 is transmit, 3 decode
            // tone, 5 power. 462.6125 is preset 2, so iTxFreq becomes 2; 67.0 is stored as decode
            // choice 1.
            Grid.Rows[1].Cells[2].Value = "462.6125";
            Grid.Rows[1].Cells[3].Value = "67.0";
            Grid.Rows[1].Cells[5].Value = ((DataGridViewComboBoxColumn)Grid.Columns[5]).Items[1];
            Ui.Find<CheckBox>(f.ChInfoFm, "checkBox_WeatherAlert").Checked = true;

            PubliceClass.ChannelInfo ch = f.ChInfoFm.ChInfo[1];
            Assert.Equal(2, ch.iTxFreq);
            Assert.Equal("462.6125", ch.TxFrequence);
            Assert.Equal(1, ch.QtDecode);
            Assert.Equal(1, ch.TxPower);
            Assert.Equal(1, f.ChInfoFm.ChSetInfo.ChWeatherAlert);
        }

        [Theory]
        [InlineData("463.1", "463.1000", 255)]
        [InlineData("462.5625", "462.5625", 0)]
        [InlineData("300", "400.0000", 255)]
        [InlineData("500", "470.0000", 255)]
        [InlineData("abc", "None", 255)]
        public void TypedFrequency_IsClampedFormattedAndLookedUpInPresets(string typed, string kept, int index)
        {
            // Receive entry is clamped to 400–470, written with four decimals and matched against
            // the presets; 255 marks no match, and non-numeric text becomes None.
            Grid.Rows[3].Cells[1].Value = typed;

            Assert.Equal(kept, f.ChInfoFm.ChInfo[3].RxFrequence);
            Assert.Equal(index, f.ChInfoFm.ChInfo[3].iRxFreq);
            Assert.Equal(kept, f.ChInfoFm.CHInfo_GetDGV_Value(3, 0));
        }

        [Fact]
        public void OptionalFeatures_ConfirmKeepsChoicesAndDefaultRestores()
        {
            // Confirm hides the option form and copies combo indexes into C_BaseSet; TOT index 3
            // reads back as 120 in the settings text.
            Ui.Menu(f, "ToolStripMenuItem_SelectInfo");
            Assert.True(f.BaseSetting.Visible);
            Ui.Find<ComboBox>(f.BaseSetting, "comboBox_VoxLevel").SelectedIndex = 2;
            Ui.Find<ComboBox>(f.BaseSetting, "comboBox_TotTime").SelectedIndex = 3;
            Ui.Find<Button>(f.BaseSetting, "button_BsConfim").PerformClick();

            Assert.False(f.BaseSetting.Visible);
            Assert.Equal(2, f.BaseSetting.C_BaseSet.VoxLevel);
            Assert.Equal("Time-Out-Timer: 120", f.BaseSetting.CHInfo_GetSettings_Value(4));

            // The toolbar button reopens the same form; Default resets both the stored value and
            // the combo.
            Ui.Menu(f, "toolStripButton_Set");
            Ui.Find<Button>(f.BaseSetting, "button_BsDefault").PerformClick();
            Assert.Equal(0, f.BaseSetting.C_BaseSet.VoxLevel);
            Assert.Equal(0, Ui.Find<ComboBox>(f.BaseSetting, "comboBox_TotTime").SelectedIndex);
        }

        [Fact]
        public void New_ClearsChannels_Default_RestoresThem()
        {
            // Squelch is changed first so the test shows Default restores settings as well as
            // channels; New blanks every channel to index 255 and None.
            f.BaseSetting.C_BaseSet.SqLevel = 9;
            Ui.Menu(f, "ToolStripMenuItem_New");

            Assert.All(f.ChInfoFm.ChInfo, ch => Assert.Equal(255, ch.iRxFreq));
            Assert.All(f.ChInfoFm.ChInfo, ch => Assert.Equal("None", ch.TxFrequence));
            Assert.Equal("None", f.ChInfoFm.CHInfo_GetDGV_Value(2, 1));

            Ui.Menu(f, "ToolStripMenuItem_Default");
            Assert.Equal(2, f.ChInfoFm.ChInfo[2].iTxFreq);
            Assert.Equal("462.6125", f.ChInfoFm.CHInfo_GetDGV_Value(2, 1));
            Assert.Equal(4, f.BaseSetting.C_BaseSet.SqLevel);
        }

        [Fact]
        public void Save_WritesSwitchesSettingsAndChannelLines()
        {
            Grid.Rows[0].Cells[1].Value = "463.1";

            string[] lines = SavedLines();

            Assert.Equal(13 + 4 * 6, lines.Length);
            Assert.Equal(new[] { "1", "1", "0", "0", "0", "0", "0", "1", "0", "4", "0" }, lines.Take(11));
            // Channel lines start with receive, transmit and decode tone; a typed frequency is
            // saved as text and a preset as FFFFFF plus its index in two hex digits, so channel
            // 3's transmit preset 3 is FFFFFF03.
            Assert.Equal(new[] { "463.1000", "FFFFFF00", "0", "0", "0", "0" }, lines.Skip(13).Take(6));
            Assert.Equal("FFFFFF03", lines[13 + 3 * 6 + 1]);
        }

        [Fact]
        public void Open_SetsDataAndShowsIt()
        {
            // Channel blocks mix the saved forms: presets 5 and 0x15, typed 465.0000 and 450.1250,
            // and None. Decode value 50 displays as 250.3, and 0x15 is preset 21, 462.7250.
            string[] lines = { "0", "0", "1", "1", "1", "1", "3", "2", "5", "7", "1", "0", "2",
                "FFFFFF05", "465.0000", "10", "20", "1", "1",
                "None", "None", "0", "0", "0", "0",
                "FFFFFF15", "FFFFFF15", "50", "0", "0", "1",
                "FFFFFF00", "450.1250", "0", "0", "1", "0" };

            // Opening only fills the data, so both Update methods push it into the grid, check
            // boxes and combos before they are read back.
            Ui.Call(f, "CPS_Open_SetAllData", new object[] { lines });
            f.ChInfoFm.ChInfoUpdateParameter();
            f.BaseSetting.BaseSetUpdateParameter();

            Assert.Equal("462.6875", f.ChInfoFm.CHInfo_GetDGV_Value(0, 0));
            Assert.Equal("465.0000", f.ChInfoFm.CHInfo_GetDGV_Value(0, 1));
            Assert.Equal("462.7250", f.ChInfoFm.ChInfo[2].TxFrequence);
            Assert.Equal("250.3", f.ChInfoFm.CHInfo_GetDGV_Value(2, 2));
            Assert.Equal(255, f.ChInfoFm.ChInfo[3].iTxFreq);
            Assert.Equal("Weather Alert: ON", f.ChInfoFm.CHInfo_GetChkBox_Value(5));
            Assert.Equal(7, Ui.Find<ComboBox>(f.BaseSetting, "comboBox_SqLevel").SelectedIndex);
            Assert.Equal(2, f.BaseSetting.C_BaseSet.LongKey);
        }

        /// <summary>
        /// Takes only the first DataTotal entries of the private CPS_GetPara buffer filled by the
        /// save step.
        /// </summary>
        string[] SavedLines()
        {
            Ui.Call(f, "CPS_Save_GetAllData");
            return ((string[])Ui.Field(f, "CPS_GetPara")).Take((int)Ui.Field(f, "DataTotal")).ToArray();
        }

        [Fact]
        public void SaveThenOpen_KeepsPresetIndexesAndTypedFrequencies()
        {
            Grid.Rows[0].Cells[1].Value = "467.5625";
            Grid.Rows[0].Cells[2].Value = "463.1";
            Grid.Rows[2].Cells[2].Value = "462.7250";
            string[] saved = SavedLines();
            // One string per channel holding both indexes and both texts, so a reopen must restore
            // the same mix of presets and typed values.
            string[] kept = f.ChInfoFm.ChInfo.Select(ch => ch.iRxFreq + " " + ch.iTxFreq + " " + ch.RxFrequence + " " + ch.TxFrequence).ToArray();

            Ui.Menu(f, "ToolStripMenuItem_New");
            // Changed after New so the open has to overwrite a non-default value.
            Grid.Rows[0].Cells[1].Value = "462.5875";
            Ui.Call(f, "CPS_Open_SetAllData", new object[] { saved });

            Assert.Equal(kept, f.ChInfoFm.ChInfo.Select(ch => ch.iRxFreq + " " + ch.iTxFreq + " " + ch.RxFrequence + " " + ch.TxFrequence));
            // Saving again must reproduce the same lines, so open and save round-trip this data.
            Assert.Equal(saved, SavedLines());
        }

        [Fact]
        public void Port_OkTakesTypedPortIntoStatusBar()
        {
            Ui.Menu(f, "cOMPortToolStripMenuItem");
            Assert.True(f.sComFm.Visible);
            // Child index 0 means the port form was brought to the front of its parent.
            Assert.Equal(0, f.sComFm.Parent.Controls.GetChildIndex(f.sComFm));
            Ui.Find<ComboBox>(f.sComFm, "comboBox_Port").Text = "/dev/ttyBR180none";
            Ui.Find<Button>(f.sComFm, "button_sComOk").PerformClick();

            Assert.False(f.sComFm.Visible);
            // Any typed name is accepted into the status bar; opening a port that does not exist
            // returns false instead of throwing.
            Assert.Equal("/dev/ttyBR180none", f.StatuPortName_Ext);
            Assert.False(f.sComFm.OpenPort());
        }

        [Fact]
        public void About_ShowsTextsOfTheLanguageFile()
        {
            AboutForm about = new AboutForm();

            // The About title comes from the language ini file, section about, key a0001, and must
            // not be empty.
            Assert.Equal(IniHelper.GetIniKeyValue("about", "a0001"), about.Text);
            Assert.NotEqual("", about.Text);
            Assert.Equal("V0.0.01", Ui.Find<Label>(about, "label_CpsVersion").Text);
        }
    }
}
