/*
 * Checks the rules the user tasks depend on, using the App, Ui and helpers shared with JobTests.
 * It covers the net's true size and the face order shared by the list, the data fields and
 * DataToTemp. It also covers a save-and-open round trip of every stored setting and the reset
 * after an unreadable file. Finally, it covers the radio behaviour of the notation menu and the
 * save offer before new, open and close.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Dice.Tests.JobTests;

namespace Dice.Tests
{
    /// <summary>The rules, branches and error paths that the jobs rest on.</summary>
    public class RuleTests
    {
        [Fact]
        public void NetIsDrawnAtItsTrueSize()
        {
            using (var app = new App())
            {
                // ⑥ spans 65–85 mm, so 84 mm is still white and 95 mm is transparent background.
                // 10,60 lies in the empty area below ② and left of ③.
                Assert.True(Is(app.Pixel(84, 35), Color.White), "⑥ ends at 85 mm");
                Assert.Equal(0, app.Pixel(95, 35).A);
                Assert.Equal(0, app.Pixel(10, 60).A);
            }
        }

        [Fact]
        public void FaceIndexMappingIsSharedByListOkButtonFontAndTempData()
        {
            using (var app = new App())
            {
                app.Raise("ComCheckBox_Click");
                var list = app.Get<ListBox>("faceListBox");
                // Gives each face, in list order, its own text F0 to F5.
                for (int i = 0; i < 6; i++)
                {
                    app.Do(() => { list.SelectedIndex = i; app.Get<TextBox>("comTextBox").Text = "F" + i; });
                    app.Click("OkButton");
                }
                var form = app.Form;
                // List order is front, over, left, right, under, rear.
                Assert.Equal(new[] { "F0", "F1", "F2", "F3", "F4", "F5" },
                    new[] { form.frontData, form.overData, form.leftData, form.rightData, form.underData, form.rearData }.Select(f => f.command));
                for (int i = 0; i < 6; i++)
                {
                    // DataToTemp with the same index must copy the same face into tempData.
                    form.DataToTemp(i);
                    Assert.Equal("F" + i, form.tempData.command);
                }

                // The font chosen with index 3 selected must change rightData's font only.
                app.Do(() => list.SelectedIndex = 3);
                Ui.Answer(Ui.Font(new Font(FontFamily.GenericSansSerif, 36)));
                app.Click("fontButton");
                Assert.Equal(36, form.rightData.commandFont.SizeInPoints);
                Assert.NotEqual(36, form.leftData.commandFont.SizeInPoints);
                // Selecting index 4 loads the under face's text back into the text box.
                app.Do(() => list.SelectedIndex = 4);
                Assert.Equal("F4", app.Do(() => app.Get<TextBox>("comTextBox").Text));
            }
        }

        [Fact]
        public void DesignSurvivesSaveAndOpen()
        {
            string file = TempFile("round.skr"), picture = TempFile("pic.png");
            using (var bmp = new Bitmap(40, 20)) bmp.Save(picture);
            using (var app = new App())
            {
                var form = app.Form;
                var style = FontStyle.Bold | FontStyle.Strikeout | FontStyle.Underline;
                // Moves every stored field away from its default: the settings, one channel of
                // each colour, a styled number font, and per-face text, font, colour and a picture
                // on the rear face only.
                form.diceData.boxType = true;
                form.diceData.numberSelect = 2;
                form.diceData.reverse = true;
                form.diceData.edge = 35;
                form.diceData.outlineColor_R = 1; form.diceData.bendColor_G = 2; form.diceData.faceColor_B = 3;
                form.diceData.pinColor_R = 4; form.diceData.pin1Color_G = 5; form.diceData.StrColor_B = 6;
                form.diceData.StrFont = new Font(FontFamily.GenericSansSerif, 20, style);
                for (int i = 0; i < 6; i++)
                {
                    // Each face is edited in tempData, copied in by DataToTemp and back by
                    // TempToData at the same index.
                    form.DataToTemp(i);
                    form.tempData.command = "面" + i;
                    form.tempData.commandFont = new Font(FontFamily.GenericSerif, 10 + i, i == 5 ? style : FontStyle.Italic);
                    form.tempData.aFaceColor_R = (byte)(10 + i);
                    form.tempData.picCheck = i == 5;
                    form.tempData.picFile = i == 5 ? picture : "";
                    form.TempToData(i);
                }
                var saved = form.diceData;
                var faces = new[] { form.frontData, form.overData, form.leftData, form.rightData, form.underData, form.rearData };

                Ui.Answer(Ui.File(file));
                app.Click("データー保存ToolStripMenuItem");
                app.Click("新規ToolStripMenuItem");
                // 新規 asks nothing because the save cleared the flag, and numberSelect is back at
                // 0.
                Assert.Equal(0, form.diceData.numberSelect);
                Ui.Answer(Ui.File(file));
                app.Click("データー開くToolStripMenuItem");

                var d = form.diceData;
                Assert.Equal((saved.boxType, saved.numberSelect, saved.reverse, saved.edge), (d.boxType, d.numberSelect, d.reverse, d.edge));
                // Each of the six colours was given one channel, 1 to 6, and each must come back
                // intact.
                Assert.Equal((1, 2, 3, 4, 5, 6), (d.outlineColor_R, d.bendColor_G, d.faceColor_B, d.pinColor_R, d.pin1Color_G, d.StrColor_B));
                Assert.Equal((saved.StrFont.Name, 20f, style), (d.StrFont.Name, d.StrFont.SizeInPoints, d.StrFont.Style));
                var read = new[] { form.frontData, form.overData, form.leftData, form.rightData, form.underData, form.rearData };
                for (int i = 0; i < 6; i++)
                {
                    Assert.Equal((faces[i].command, faces[i].aFaceColor_R, faces[i].picCheck, faces[i].picFile), (read[i].command, read[i].aFaceColor_R, read[i].picCheck, read[i].picFile));
                    Assert.Equal((faces[i].commandFont.Name, faces[i].commandFont.SizeInPoints, faces[i].commandFont.Style), (read[i].commandFont.Name, read[i].commandFont.SizeInPoints, read[i].commandFont.Style));
                }

                // The swatches, the spinner and the pip brushes follow the opened design.
                Assert.Equal(35, app.Do(() => app.Get<NumericUpDown>("edgeNumericUpDown").Value));
                // Opening must also update the spinner, the swatches and the pip brushes:
                // blackBrush follows the pip colour and redBrush the 1-pip colour.
                Assert.Equal(Color.FromArgb(d.faceColor_R, d.faceColor_G, 3).ToArgb(), app.Do(() => app.Get<Panel>("faceColorPanel").BackColor.ToArgb()));
                Assert.Equal(Color.FromArgb(1, d.outlineColor_G, d.outlineColor_B).ToArgb(), app.Do(() => app.Get<Panel>("outLinePanel").BackColor.ToArgb()));
                Assert.Equal(Color.FromArgb(4, d.pinColor_G, d.pinColor_B).ToArgb(), ((SolidBrush)form.blackBrush).Color.ToArgb());
                Assert.Equal(Color.FromArgb(d.pin1Color_R, 5, d.pin1Color_B).ToArgb(), ((SolidBrush)form.redBrush).Color.ToArgb());
                Assert.False(form.dataNoSaved);
            }
        }

        [Fact]
        public void FileThatIsNotADesignWarnsAndResetsTheData()
        {
            string file = TempFile("other.skr");
            // Plain text with the design extension.
            File.WriteAllText(file, "not a design");
            using (var app = new App())
            {
                app.Form.diceData.numberSelect = 1;
                app.Form.frontData.command = "x";
                // The open dialog gets the file, then a message box titled 警告 is answered Ok.
                Ui.Answer(Ui.File(file), Ui.Seen(d => Assert.Equal("警告", d.Text), Ui.Button("Ok")));
                app.Click("データー開くToolStripMenuItem");
                // The changed fields must be back at their defaults.
                Assert.Equal(0, app.Form.diceData.numberSelect);
                Assert.Equal("", app.Form.frontData.command);
            }
        }

        [Fact]
        public void NotationMenuItemsActAsARadioGroup()
        {
            using (var app = new App())
            {
                // Encodes the ticks of 丸, 数字 and 文字, then numberSelect, then c, f and p for
                // comCheckBox ticked, fontButton enabled and pinColorButton enabled. So 1000p
                // means pips, 0101f digits and 0012cf text.
                Func<string> state = () => app.Do(() => string.Concat(new[] { "丸toolStripMenuItem", "数字ToolStripMenuItem", "文字ToolStripMenuItem" }
                    .Select(n => app.Get<ToolStripMenuItem>(n).Checked ? "1" : "0")) + app.Form.diceData.numberSelect
                    + (app.Get<CheckBox>("comCheckBox").Checked ? "c" : "") + (app.Get<Button>("fontButton").Enabled ? "f" : "") + (app.Get<Button>("pinColorButton").Enabled ? "p" : ""));
                Assert.Equal("1000p", state());
                app.Click("数字ToolStripMenuItem");
                Assert.Equal("0101f", state());
                // Clicking the checked item never leaves all three unticked: unchecking 数字 or 文字
                // falls back to 丸, and unchecking 丸 falls to 数字.
                app.Click("数字ToolStripMenuItem");
                Assert.Equal("1000p", state());
                app.Click("丸toolStripMenuItem");
                Assert.Equal("0101f", state());
                app.Click("文字ToolStripMenuItem");
                Assert.Equal("0012cf", state());
                app.Click("文字ToolStripMenuItem");
                Assert.Equal("1000p", state());
            }
        }

        [Fact]
        public void UnsavedDataIsOfferedForSavingBeforeNewOpenAndClose()
        {
            // Only the folder of a fresh temp path is used; the file x is never created.
            string dir = Path.GetDirectoryName(TempFile("x"));
            using (var app = new App())
            {
                app.Click("新規ToolStripMenuItem"); // nothing unsaved: no question

                // drawButton leaves the design unsaved, and No at 保存確認 still lets 新規 clear the
                // flag.
                app.Click("drawButton");
                Ui.Answer(Ui.Seen(d => Assert.Equal("保存確認", d.Text), Ui.Button("No")));
                app.Click("新規ToolStripMenuItem");
                Assert.False(app.Form.dataNoSaved);

                app.Click("drawButton");
                // Yes, the save dialog, then the open dialog cancelled: the save happens even
                // though no file is opened.
                Ui.Answer(Ui.Button("Yes"), Ui.File(Path.Combine(dir, "before-open.skr")), Ui.Cancel);
                app.Click("データー開くToolStripMenuItem");
                Assert.True(File.Exists(Path.Combine(dir, "before-open.skr")));

                app.Click("drawButton");
                Ui.Answer(Ui.Button("Yes"), Ui.File(Path.Combine(dir, "before-close.skr")));
                // Closing the form directly also offers to save, and the form is disposed
                // afterwards.
                app.Do(() => app.Form.Close());
                Assert.True(File.Exists(Path.Combine(dir, "before-close.skr")));
                Assert.True(app.Form.IsDisposed);
            }
        }
    }
}
