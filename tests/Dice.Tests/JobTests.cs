/*
 * Drives the whole program through Form1, one user task per test, and asserts on what it draws and
 * writes. Each test builds an App and queues replies with Ui.Answer for the dialogs the next click
 * will open. It then clicks menu items and buttons by control name and reads single pixels of the
 * drawn net at millimetre positions, or counts pixels matching a test in a rectangle. Replies must
 * be queued before the click that opens their dialogs, in the order those dialogs appear. Printer
 * watches a PDF folder so that print tests can wait for the file a print produces and read its
 * pages, size and image.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Dice.Tests
{
    /// <summary>One test a job of ../shared/JOBS.md, through Form1 as the program joins it.</summary>
    public class JobTests
    {
        // The default net: edge 20 mm, shifted by 5 mm on the page. Faces: ① front 25–45 × 25–45,
        // ② over 5–25 × 25–45, ③ left 25–45 × 45–65, ④ right 25–45 × 5–25, ⑤ under 45–65 × 25–45,
        // ⑥ rear 65–85 × 25–45 (x × y, mm).
        internal static bool Is(Color c, Color want) => c.ToArgb() == want.ToArgb();
        /// <summary>
        /// A nearly opaque pixel below 100 in each of red, green and blue. Black text counts, while
        /// white faces and the transparent background do not.
        /// </summary>
        internal static bool Dark(Color c) => c.A > 200 && c.R < 100 && c.G < 100 && c.B < 100;
        /// <summary>
        /// Makes a new folder named by a fresh Guid under the temp path and returns a path inside
        /// it without creating the file. Each test therefore has an empty folder of its own, which
        /// lets Job12 and Job14 count the files written there.
        /// </summary>
        internal static string TempFile(string name) => Path.Combine(Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "dice-" + Guid.NewGuid())).FullName, name);

        /// <summary>
        /// Checks the start state: the title, the red 1-pip, the black middle pip of ③, the grid
        /// image and the visible tool panel. A second Form1, shown on its own STA thread, must end
        /// up hidden or disposed.
        /// </summary>
        [Fact]
        public void Job01_StartShowsGridNetAndToolPanel_SecondCopyClosesItself()
        {
            using (var app = new App())
            {
                Assert.Equal("各種サイコロ展開図作成", app.Form.Text);
                Assert.True(Is(app.Pixel(35, 35), Color.Red), "the red 1-pip at the centre of face ①");
                Assert.True(Is(app.Pixel(35, 55), Color.Black), "the middle pip of ③");
                Assert.NotNull(app.Get<PictureBox>("drawShowBox").BackgroundImage);
                Assert.True(app.Do(() => app.Get<Panel>("toolPanel").Visible));

                // Starts true so that the assertion fails if the thread never gets as far as
                // setting it.
                bool secondVisible = true;
                var second = new Thread(() => { var f = new Form1(); f.Show(); secondVisible = f.Visible && !f.IsDisposed; });
                // Windows Forms needs a single-threaded apartment, and the thread is joined before
                // the flag is read, so its write has finished.
                second.SetApartmentState(ApartmentState.STA);
                second.Start();
                second.Join();
                Assert.False(secondVisible);
            }
        }

        /// <summary>
        /// Setting the spinner alone does not redraw. With a 30 mm edge and the 5 mm shift, face ①
        /// spans 5+30 to 5+60 = 35–65 mm, so its centre at 50 mm becomes the red pip only after
        /// drawButton.
        /// </summary>
        [Fact]
        public void Job02_EdgeLengthRedrawsTheNet()
        {
            using (var app = new App())
            {
                app.Do(() => app.Get<NumericUpDown>("edgeNumericUpDown").Value = 30);
                Assert.False(Is(app.Pixel(50, 50), Color.Red));
                app.Click("drawButton");
                Assert.True(Is(app.Pixel(50, 50), Color.Red), "face ① is now 35–65 mm");
            }
        }

        /// <summary>
        /// The point 5.5, 25.5 lies half a millimetre inside the top-left corner of face ② at 5–25
        /// × 25–45. It is white with square corners and transparent, alpha 0, once the corners are
        /// rounded, while face ① keeps its red pip.
        /// </summary>
        [Fact]
        public void Job03_ShapeCorneredOrCornerless()
        {
            using (var app = new App())
            {
                Assert.True(Is(app.Pixel(5.5, 25.5), Color.White), "the square corner of face ②");
                app.Click("角無しサイコロToolStripMenuItem");
                Assert.Equal(0, app.Pixel(5.5, 25.5).A);
                Assert.True(Is(app.Pixel(35, 35), Color.Red));
                app.Click("角ありサイコロToolStripMenuItem");
                Assert.True(Is(app.Pixel(5.5, 25.5), Color.White));
            }
        }

        /// <summary>
        /// In the 雌 default, ③ shows 3 pips with a middle one and ④ shows 4 without one. 丸雄 swaps
        /// the two faces, so the same two points flip between white and black.
        /// </summary>
        [Fact]
        public void Job04_PipsFemaleAndMale()
        {
            using (var app = new App())
            {
                Assert.True(Is(app.Pixel(35, 55), Color.Black), "雌: ③ has the middle pip of 3");
                Assert.True(Is(app.Pixel(35, 15), Color.White), "雌: ④ has 4, no middle pip");
                app.Click("丸雄ToolStripMenuItem");
                Assert.True(Is(app.Pixel(35, 55), Color.White));
                Assert.True(Is(app.Pixel(35, 15), Color.Black));
            }
        }

        [Fact]
        public void Job05_DigitsInFontAndColourSwappedByMale()
        {
            using (var app = new App())
            {
                app.Click("数字ToolStripMenuItem");
                // A 72-point sans serif goes to the font dialog and blue to the colour dialog,
                // queued in the order the two buttons below open them.
                Ui.Answer(Ui.Font(new Font(FontFamily.GenericSansSerif, 72)), Ui.Color(Color.Blue));
                app.Click("fontButton");
                app.Click("strColorButton");
                // More than 100 blue pixels inside face ① mean the 1 is drawn as a digit, and the
                // red pip is no longer there.
                Assert.True(app.Count(25, 25, 45, 45, c => c.B > 150 && c.R < 100) > 100, "a large blue 1 on face ①");
                Assert.False(Is(app.Pixel(35, 35), Color.Red));

                // The ink of the digit on a face, in 5 mm cells, tells its 3 from its 4.
                Func<double, int[]> glyph = top => Enumerable.Range(0, 16).Select(i =>
                    app.Count(25 + i % 4 * 5, top + i / 4 * 5, 30 + i % 4 * 5, top + 5 + i / 4 * 5, c => c.B > 150 && c.R < 100)).ToArray();
                // Sums the absolute differences of two 16-cell ink profiles; 0 means the same ink
                // in every cell.
                Func<int[], int[], int> unlike = (a, b) => a.Zip(b, (x, y) => Math.Abs(x - y)).Sum();
                // Profiles of face ③ (x 25–45, top 45 mm) and face ④ (top 5 mm), taken in the 雌
                // layout, where ③ shows 3 and ④ shows 4.
                int[] three = glyph(45), four = glyph(5);
                app.Click("数字雄ToolStripMenuItem");
                // After 数字雄, the glyph on ④ must be over three times closer to the old 3 than the
                // old 3 and 4 are to each other, and ③ likewise to the old 4. Together these show
                // that the digits swapped faces.
                Assert.True(unlike(glyph(5), three) * 3 < unlike(four, three), "雄: 3 on ④");
                Assert.True(unlike(glyph(45), four) * 3 < unlike(four, three), "雄: 4 on ③");
            }
        }

        [Fact]
        public void Job06_DiceTalkTextPerFace()
        {
            using (var app = new App())
            {
                // Runs the check box's click handler by name to switch to per-face text.
                app.Raise("ComCheckBox_Click");
                app.Do(() => { app.Get<ListBox>("faceListBox").SelectedIndex = 1; app.Get<TextBox>("comTextBox").Text = "A"; });
                // The font goes to fontButton and the yellow to faceAButton, which makes it face ②
                // (list index 1) its own colour; face ③ then gets A with its default font.
                Ui.Answer(Ui.Font(new Font(FontFamily.GenericSansSerif, 48)), Ui.Color(Color.Yellow));
                app.Click("fontButton");
                app.Click("faceAButton");
                app.Click("OkButton");
                app.Do(() => { app.Get<ListBox>("faceListBox").SelectedIndex = 2; app.Get<TextBox>("comTextBox").Text = "A"; });
                app.Click("OkButton");

                Assert.True(Is(app.Pixel(7, 27), Color.Yellow), "face ② in its own colour");
                Assert.True(Is(app.Pixel(27, 47), Color.White));
                // Counts dark ink: the 48-point A on ② must exceed four times the A on ③.
                int big = app.Count(5, 25, 25, 45, Dark), small = app.Count(25, 45, 45, 65, Dark);
                Assert.True(small > 0 && big > small * 4, $"face ② {big}, face ③ {small}");
                // Inset 1 mm inside face ① so its outline is left out; ① was given no text, so it
                // must hold no dark pixel.
                Assert.Equal(0, app.Count(26, 26, 44, 44, Dark));
            }
        }

        [Fact]
        public void Job07_PictureFittedAndCentredOnTheFace()
        {
            // A 2:1 all-lime picture; fitted to a 20 mm face, it becomes 20 × 10 mm, which is easy
            // to tell from the white face.
            string file = TempFile("green.png");
            using (var picture = new Bitmap(200, 100))
            {
                using (var g = Graphics.FromImage(picture)) g.Clear(Color.Lime);
                picture.Save(file);
            }
            using (var app = new App())
            {
                app.Raise("ComCheckBox_Click");
                // The picture box is ticked, then its click handler runs as a user click would.
                app.Do(() => app.Get<CheckBox>("picCheckBox").Checked = true);
                app.Raise("PicCheckBox_Click");
                // Ticked before a picture is loaded: the cornerless net is drawn and the face
                // reselected without one.
                var list = app.Get<ListBox>("faceListBox");
                app.Click("角無しサイコロToolStripMenuItem");
                app.Do(() => { list.SelectedIndex = 1; list.SelectedIndex = 0; });
                Assert.True(Is(app.Pixel(35, 35), Color.White));
                // The tick survives the reselection even though no picture was ever loaded.
                Assert.True(app.Do(() => app.Get<CheckBox>("picCheckBox").Checked));
                app.Click("角ありサイコロToolStripMenuItem");

                // The open-file dialog of pictureLoadButton gets the temp PNG, and drawButton then
                // redraws the net with it.
                Ui.Answer(Ui.File(file));
                app.Click("pictureLoadButton");
                app.Click("drawButton");

                Assert.True(Is(app.Pixel(35, 35), Color.Lime));
                Assert.True(Is(app.Pixel(26, 31), Color.Lime));
                // Fitted 20 mm wide, the 10 mm high picture is centred in face ① (25–45 mm) at y
                // 30–40. So 26,31 is lime, and 35,27 above the picture is white.
                Assert.True(Is(app.Pixel(35, 27), Color.White), "fitted 20 × 10 mm, centred");
                // The preview box keeps the loaded picture at its own 200-pixel width.
                Assert.Equal(200, app.Do(() => app.Get<PictureBox>("pictureImgBox").Image.Width));
            }
        }

        [Fact]
        public void Job08_ColoursOfSwatchesAndNet()
        {
            using (var app = new App())
            {
                // Five colour replies, one per button of the loop below in the same order: face
                // yellow, pips blue, 1-pip lime, outline red, fold magenta.
                Ui.Answer(Ui.Color(Color.Yellow), Ui.Color(Color.Blue), Ui.Color(Color.Lime), Ui.Color(Color.Red), Ui.Color(Color.Magenta));
                foreach (var b in new[] { "faceColorButton", "pinColorButton", "pin1ColorButton", "outLineButton", "bendButton" })
                    app.Click(b);

                Assert.True(app.Do(() => Is(app.Get<Panel>("faceColorPanel").BackColor, Color.Yellow)));
                Assert.True(app.Do(() => Is(app.Get<Panel>("pinColorPanel").BackColor, Color.Blue)));
                Assert.True(Is(app.Pixel(27, 27), Color.Yellow));
                Assert.True(Is(app.Pixel(35, 55), Color.Blue));
                Assert.True(Is(app.Pixel(35, 35), Color.Lime));
                // A 2 mm band across the top edge of ④, at y 5 mm, must hold more than 20 strong
                // red pixels.
                Assert.True(app.Count(26, 4, 44, 6, c => c.R > 200 && c.G < 50 && c.B < 50) > 20, "the outline of ④");
                // Magenta is high in both red and blue. The band x 44–46 crosses the shared edge
                // of ① and ⑤ at 45 mm.
                Assert.True(app.Count(44, 26, 46, 44, c => c.R > 200 && c.B > 60) > 5, "the fold between yellow ① and ⑤");
            }
        }

        [Fact]
        public void Job09_GridShownOrHidden()
        {
            using (var app = new App())
            {
                // Counts the pixels of row 400, x 50 to 349, of the box's background image that
                // are in any of the three grid colours.
                Func<int> gridPixels = () => app.Do(() =>
                {
                    var bmp = (Bitmap)app.Get<PictureBox>("drawShowBox").BackgroundImage;
                    return Enumerable.Range(50, 300).Count(x => new[] { Color.LightPink, Color.LightSkyBlue, Color.Lavender }.Any(c => Is(bmp.GetPixel(x, 400), c)));
                });
                Assert.True(gridPixels() > 50);
                // The menu item toggles the grid: the count falls to zero, then comes back.
                app.Click("グリッド表示ToolStripMenuItem");
                Assert.Equal(0, gridPixels());
                app.Click("グリッド表示ToolStripMenuItem");
                Assert.True(gridPixels() > 50);
            }
        }

        [Fact]
        public void Job10_ToolPanelHidesShowsAndHandleRuns()
        {
            using (var app = new App())
            {
                var panel = app.Get<Panel>("toolPanel");
                var menu = app.Get<ToolStripMenuItem>("設定ツール表示ToolStripMenuItem");
                // The panel's own close button must hide it and clear the menu tick together; the
                // menu item then restores both.
                app.Click("toolExitButton");
                Assert.False(app.Do(() => panel.Visible || menu.Checked));
                app.Click("設定ツール表示ToolStripMenuItem");
                Assert.True(app.Do(() => panel.Visible && menu.Checked));

                Point before = app.Do(() => panel.Location);
                // A mouse-down on the move label, with no move after it, must leave the panel
                // where it was.
                app.Raise("MoveLabel_MouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                Assert.Equal(before, app.Do(() => panel.Location));
            }
        }

        [Fact]
        public void Job11_NewOffersToSaveThenResets()
        {
            string file = TempFile("new.skr");
            using (var app = new App())
            {
                // Blue pips and the 丸雄 layout leave the design unsaved.
                Ui.Answer(Ui.Color(Color.Blue));
                app.Click("pinColorButton");
                app.Click("丸雄ToolStripMenuItem");
                // 新規 asks to save first: Yes, then the save dialog gets the temp file.
                Ui.Answer(Ui.Button("Yes"), Ui.File(file));
                app.Click("新規ToolStripMenuItem");

                Assert.True(File.Exists(file));
                Assert.True(app.Do(() => Is(app.Get<Panel>("pinColorPanel").BackColor, Color.Black)));
                // After saving, 新規 resets the pip colour to black, the layout to 雌 and the unsaved
                // flag.
                Assert.True(Is(app.Pixel(35, 55), Color.Black), "雌 again, pips black again");
                Assert.False(app.Form.dataNoSaved);
            }
        }

        [Fact]
        public void Job12_SaveDataWritesOrCancelKeepsUnsaved()
        {
            string file = TempFile("saved.skr");
            using (var app = new App())
            {
                // drawButton leaves the design unsaved, so each save below starts from that state.
                app.Click("drawButton");
                Ui.Answer(Ui.File(file));
                app.Click("データー保存ToolStripMenuItem");
                // More than 50 bytes shows that content was written, not just an empty file.
                Assert.True(new FileInfo(file).Length > 50);
                Assert.False(app.Form.dataNoSaved);

                app.Click("drawButton");
                // A cancelled save dialog writes nothing and keeps the flag set; the folder still
                // holds only the first file.
                Ui.Answer(Ui.Cancel);
                app.Click("データー保存ToolStripMenuItem");
                Assert.True(app.Form.dataNoSaved);
                Assert.Single(Directory.GetFiles(Path.GetDirectoryName(file)));
            }
        }

        [Fact]
        public void Job13_OpenDataDrawsTheDesignAsSaved()
        {
            string file = TempFile("design.skr");
            using (var app = new App())
            {
                app.Do(() => app.Get<NumericUpDown>("edgeNumericUpDown").Value = 30);
                app.Click("角無しサイコロToolStripMenuItem");
                // The colour reply is used by pinColorButton and the file reply by the save menu,
                // storing a 30 mm cornerless design with blue pips.
                Ui.Answer(Ui.Color(Color.Blue), Ui.File(file));
                app.Click("pinColorButton");
                app.Click("データー保存ToolStripMenuItem");
                // 新規 asks nothing because the save cleared the flag. An edge of 20 and a redraw
                // then leave unsaved changes for the open below.
                app.Click("新規ToolStripMenuItem");
                app.Do(() => app.Get<NumericUpDown>("edgeNumericUpDown").Value = 20);
                app.Click("drawButton");

                // Opening first asks about those changes: No, then the open dialog gets the saved
                // file.
                Ui.Answer(Ui.Button("No"), Ui.File(file));
                app.Click("データー開くToolStripMenuItem");
                Assert.Equal(30, app.Do(() => app.Get<NumericUpDown>("edgeNumericUpDown").Value));
                // A 30 mm edge puts face ① at 35–65 mm and ③ at 35–65 × 65–95. So 50,50 is the red
                // pip and 50,80 the blue middle pip.
                Assert.True(Is(app.Pixel(50, 50), Color.Red), "face ① at 35–65 mm");
                Assert.True(Is(app.Pixel(50, 80), Color.Blue), "the middle pip of ③ in the saved ●色");
                // 5.5,35.5 is just inside the corner of face ② at 5–35 × 35–65, and it is
                // transparent because the saved shape is cornerless.
                Assert.Equal(0, app.Pixel(5.5, 35.5).A);
                Assert.False(app.Form.dataNoSaved);
            }
        }

        [Fact]
        public void Job14_SaveImageWritesTheNetAsBmp()
        {
            string file = TempFile("net.bmp");
            using (var app = new App())
            {
                // A cancelled save dialog must write nothing into the folder.
                Ui.Answer(Ui.Cancel);
                app.Click("画像保存ToolStripMenuItem");
                Assert.Empty(Directory.GetFiles(Path.GetDirectoryName(file)));

                Ui.Answer(Ui.File(file));
                app.Click("画像保存ToolStripMenuItem");
                // A BMP file starts with the two bytes B and M.
                Assert.Equal("BM", new string(File.ReadAllBytes(file).Take(2).Select(b => (char)b).ToArray()));
                // The image is read at 100 pixels per inch: 35 mm × 100 / 25.4 ≈ 137 pixels, the
                // centre of face ①, which must be red.
                using (var saved = new Bitmap(file))
                    Assert.True(Is(saved.GetPixel((int)(35 * 100 / 25.4), (int)(35 * 100 / 25.4)), Color.Red));
            }
        }

        [Fact]
        public void Job15_PrintPreviewShowsTheNetAsItIsAndPrintsTheCopiesCount()
        {
            using (var app = new App())
            {
                Func<Form, int> red = d => // red pixels of ①'s pip on the previewed page
                {
                    // Draws the preview control into a bitmap and counts the pixels with strong
                    // red and little green.
                    var control = ((Form2)d).printPreviewControl;
                    using (var shot = new Bitmap(control.Width, control.Height))
                    {
                        control.DrawToBitmap(shot, new Rectangle(Point.Empty, shot.Size));
                        return App.Count(shot, 0, 0, shot.Width, shot.Height, c => c.R > 200 && c.G < 80);
                    }
                };
                int first = 0;
                // The preview dialog is measured while it is shown, then cancelled; this count
                // belongs to the 20 mm net.
                Ui.Answer(Ui.Seen(d => first = red(d), Ui.Cancel));
                app.Click("印刷プレビューToolStripMenuItem");
                Assert.True(first > 0, "the 20 mm net is previewed");

                // One direct print, waited for, fixes the PDF count before the preview run.
                Printer.Printed(() =>
                {
                    Ui.Answer(Ui.Ok);
                    app.Click("印刷ToolStripMenuItem");
                });
                int printed = Printer.Count;
                // A 30 mm net has a larger 1-pip, so its preview must show more than 1.5 times the
                // first count of red.
                app.Do(() => app.Get<NumericUpDown>("edgeNumericUpDown").Value = 30);
                app.Click("drawButton");
                string pdf = Printer.Printed(() =>
                {
                    // The preview dialog is checked, set to 2 copies and accepted, then a second
                    // OK answers the next dialog.
                    Ui.Answer(Ui.Seen(d =>
                    {
                        var preview = (Form2)d;
                        Assert.NotEqual("", preview.cassetteLabel.Text);
                        // 横 is the landscape direction.
                        Assert.Equal("横", preview.directionLabel.Text);
                        // The preview must show the form's own printDocument object.
                        Assert.Same(app.Get<object>("printDocument"), preview.printPreviewControl.Document);
                        Assert.True(red(d) > first * 3 / 2, "the 30 mm net is previewed, not the 20 mm one");
                        preview.copiesNumericUpDown.Value = 2;
                    }, Ui.Ok), Ui.Ok);
                    app.Click("印刷プレビューToolStripMenuItem");
                });
                // Two copies arrive as one PDF of two pages.
                Assert.Equal("2", Printer.Info(pdf, "Pages"));
                Assert.Equal(printed + 1, Printer.Count); // opening the preview printed nothing
            }
        }

        [Fact]
        public void Job16_PrintAtTrueSize()
        {
            using (var app = new App())
            {
                string pdf = Printer.Printed(() =>
                {
                    Ui.Answer(Ui.Ok);
                    app.Click("印刷ToolStripMenuItem");
                });
                Assert.Equal("1", Printer.Info(pdf, "Pages"));
                // 841 × 595 points is A4 lying landscape.
                Assert.Equal("841 x 595 pts (A4)", Printer.Info(pdf, "Page size"));
                using (var page = Printer.Page(pdf))
                {
                    // The page margin is the 5 mm shift less the printer's hard margin, then the 5 mm shift of the net.
                    Func<double, int> px = mm => (int)(mm * 100 / 25.4);
                    // px turns millimetres into pixels at 100 dpi, so 40 mm gives 157. At 40 mm on
                    // the paper lies the centre of face ①, which must be red.
                    Assert.True(page.GetPixel(px(40), px(40)).R > 200 && page.GetPixel(px(40), px(40)).G < 80, "the 1-pip of face ①");
                    // A high green value rules out both the red and the dark ink of the net.
                    Assert.True(page.GetPixel(px(90), px(40)).G > 200, "beyond ⑥ the paper is blank");
                }
            }
        }

        [Fact]
        public void Job17_ExitOffersToSaveThenEnds()
        {
            string file = TempFile("exit.skr");
            using (var app = new App())
            {
                app.Click("drawButton");
                // The first question, titled サイコロ保存警告, gets No, and the program keeps running.
                Ui.Answer(Ui.Seen(d => Assert.Equal("サイコロ保存警告", d.Text), Ui.Button("No")));
                app.Click("終了ToolStripMenuItem");
                Assert.True(app.Do(() => app.Form.Visible), "No to 終了しますか keeps the program running");

                // Yes to ending, Yes to 保存確認, then the save dialog; the file is written before the
                // form closes.
                Ui.Answer(Ui.Button("Yes"), Ui.Seen(d => Assert.Equal("保存確認", d.Text), Ui.Button("Yes")), Ui.File(file));
                app.Click("終了ToolStripMenuItem");
                Assert.True(File.Exists(file));
                Assert.True(app.Do(() => app.Form.IsDisposed || !app.Form.Visible));
            }
        }

        [Fact]
        public void Job18_ManualLiesBesideTheProgram()
        {
            // Looks for the manual in the folder of the built Form1 assembly and checks its PDF
            // signature bytes.
            string manual = Path.Combine(Path.GetDirectoryName(typeof(Form1).Assembly.Location), "サイコロ展開図作成取説.pdf");
            Assert.True(File.Exists(manual));
            Assert.Equal("%PDF", new string(File.ReadAllBytes(manual).Take(4).Select(b => (char)b).ToArray()));
        }

        [Fact]
        public void Job19_VersionShowsNameAndVersion()
        {
            using (var app = new App())
            {
                string shown = null;
                // Joins the text of every label on the dialog while it is shown, then closes it
                // with OK.
                Ui.Answer(Ui.Seen(d => shown = string.Join(" ", d.Controls.OfType<Label>().Select(l => l.Text)), Ui.Ok));
                app.Click("バージョン情報ToolStripMenuItem");
                Assert.Contains("各種サイコロ展開図作成", shown);
                Assert.Contains("1.0.0", shown);
            }
        }
    }

    /// <summary>The cups-pdf printer's output in ~/PDF.</summary>
    static class Printer
    {
        /// <summary>
        /// The folder under HOME where the PDF printer writes; Path.Combine throws if HOME is not
        /// set.
        /// </summary>
        static readonly string folder = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");

        /// <summary>
        /// Lists the existing PDFs, runs the print action, then checks for a new PDF up to 120
        /// times, sleeping half a second after each check (about a minute). It returns the first
        /// new file that pdfinfo can already read a page count from, so a half-written file is
        /// skipped. Otherwise it throws TimeoutException.
        /// </summary>
        public static string Printed(Action print)
        {
            Directory.CreateDirectory(folder);
            var before = Directory.GetFiles(folder, "*.pdf");
            print();
            for (int i = 0; i < 120; i++, Thread.Sleep(500))
            {
                var made = Directory.GetFiles(folder, "*.pdf").Except(before).FirstOrDefault();
                if (made != null && Info(made, "Pages") != null) return made;
            }
            throw new TimeoutException("no PDF printed into " + folder);
        }

        /// <summary>
        /// The total PDFs in the folder, used to prove that no extra print happened.
        /// </summary>
        public static int Count => Directory.GetFiles(folder, "*.pdf").Length;

        /// <summary>
        /// Starts a command-line tool and returns its standard output, read to the end before
        /// waiting for exit.
        /// </summary>
        static string Run(string tool, string args)
        {
            var p = Process.Start(new ProcessStartInfo(tool, args) { RedirectStandardOutput = true, RedirectStandardError = true, UseShellExecute = false });
            string output = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return output;
        }

        /// <summary>
        /// Returns the trimmed text after "key:" on the first matching pdfinfo line, or null; for
        /// example, "Pages:   2" gives "2".
        /// </summary>
        public static string Info(string pdf, string key) =>
            Run("pdfinfo", "\"" + pdf + "\"").Split('\n').Where(l => l.StartsWith(key + ":")).Select(l => l.Substring(key.Length + 1).Trim()).FirstOrDefault();

        /// <summary>
        /// Renders page 1 alone at 100 dpi. With -singlefile, pdftoppm adds .png to the given name,
        /// hence the suffix when loading.
        /// </summary>
        public static Bitmap Page(string pdf)
        {
            string png = Path.Combine(Path.GetTempPath(), "dice-page-" + Guid.NewGuid());
            Run("pdftoppm", "-r 100 -f 1 -l 1 -singlefile -png \"" + pdf + "\" \"" + png + "\"");
            return new Bitmap(png + ".png");
        }
    }
}
