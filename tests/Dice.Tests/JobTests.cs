using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace Dice.Tests
{
    /// <summary>One test a job of ../shared/JOBS.md, through Form1 as the program joins it.</summary>
    public class JobTests
    {
        // Default design: edge 20 mm, net shifted by printX = printY = 5 mm; face ① (front) spans 25–45 mm.
        static bool IsRed(Color c) => c.R > 200 && c.G < 60 && c.B < 60;

        [Fact]
        public void Job01_StartShowsGridNetAndToolPanel()
        {
            using (var app = new App())
            {
                Assert.Equal("各種サイコロ展開図作成", app.Form.Text);
                Assert.True(IsRed(app.Pixel(35, 35)), "the red 1-pip at the centre of face ①");
                Assert.NotNull(app.Get<PictureBox>("drawShowBox").BackgroundImage);
                Assert.True(app.Do(() => app.Get<Panel>("toolPanel").Visible));
            }
        }
    }
}
