/*
 * Checks that a new MainForm starts in Chinese and that the EN and CN menu items retranslate the
 * main menu, the grid headers and cell values, and the option and port forms.
 */
using System.Windows.Forms;
using Xunit;

namespace BR180.Tests
{
    public class LanguageTests
    {
        [Fact]
        public void StartsChinese_EnAndCnSwitchEveryForm()
        {
            MainForm f = new MainForm();
            ToolStripItem file = (ToolStripItem)Ui.Field(f, "ToolStripMenuItem_File");
            DataGridView grid = Ui.Find<DataGridView>(f.ChInfoFm, "dataGridView_Channel");
            Assert.Equal("文件", file.Text);
            Assert.Equal("接收频率", f.ChInfoFm.CHInfo_GetDGV_Head(0));

            // Row 0's power cell switches between 高 and High, so values already in cells are
            // translated too, not only headers.
            Ui.Menu(f, "ToolStripMenuItem_EN");
            Assert.Equal("File", file.Text);
            Assert.Equal("RX Frequency", f.ChInfoFm.CHInfo_GetDGV_Head(0));
            Assert.Equal("High", grid.Rows[0].Cells[5].Value);
            Assert.Equal("Confirm", Ui.Find<Button>(f.BaseSetting, "button_BsConfim").Text);
            Assert.Equal("OK", Ui.Find<Button>(f.sComFm, "button_sComOk").Text);

            Ui.Menu(f, "ToolStripMenuItem_CN");
            Assert.Equal("文件", file.Text);
            Assert.Equal("高", grid.Rows[0].Cells[5].Value);
            Assert.Equal("端口设置", f.sComFm.Text);
        }
    }
}
