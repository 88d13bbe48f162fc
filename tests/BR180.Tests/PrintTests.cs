/*
 * Prints MainForm's document through a preview controller, which renders pages to images without a
 * printer, and checks that exactly one page with drawing on it comes out.
 */
using System.Drawing;
using System.Drawing.Printing;
using Xunit;

namespace BR180.Tests
{
    public class PrintTests
    {
        [Fact]
        public void PrintDocument_PrintsOnePageThatIsNotBlank()
        {
            MainForm f = new MainForm();
            PrintDocument doc = (PrintDocument)Ui.Field(f, "printDocument1");
            PreviewPrintController preview = new PreviewPrintController();
            doc.PrintController = preview;

            doc.Print();

            PreviewPageInfo[] pages = preview.GetPreviewPageInfo();
            Assert.Single(pages);
            Bitmap page = new Bitmap(pages[0].Image);
            // Samples every second pixel in both directions, a quarter of the page, counting those
            // darker than half brightness; more than 500 means something was drawn.
            int inked = 0;
            for (int x = 0; x < page.Width; x += 2)
                for (int y = 0; y < page.Height; y += 2)
                    if (page.GetPixel(x, y).GetBrightness() < 0.5f)
                        inked++;
            Assert.True(inked > 500, inked + " dark pixels");
        }
    }
}
