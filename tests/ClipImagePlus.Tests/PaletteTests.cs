using System;
using System.Drawing;
using System.Windows.Forms;
using ClipImagePlus.ColorPicker;
using ClipImagePlus.ColorPicker.Resources;
using Xunit;

namespace ClipImagePlus.Tests
{
    public class PaletteTests
    {
        static readonly string Saved = "255,255,0,0;" + "255,0,255,0;" + string.Concat(System.Linq.Enumerable.Repeat("255,0,0,0;", 28)) + "255,1,1,1;255,2,2,2;";

        static UserPalette NewUserPalette(string saved)
        {
            Properties.Settings.Default.UserColorsStr = saved;
            return new UserPalette { Size = new Size(288, 66) };
        }

        static Color? ClickedAt(Control palette, Func<Color> clicked, int x, int y)
        {
            Color? result = null;
            EventHandler handler = (s, e) => result = clicked();
            palette.GetType().GetEvent("PaletteClicked").AddEventHandler(palette, handler);
            Drive.Click(palette, x, y);
            return result;
        }

        [Fact]
        public void ColorPaletteHighlightsTheHoveredSwatchAndReportsItsColour()
        {
            ColorPalette palette = new ColorPalette { Size = new Size(288, 304) };
            // Cell 19 (column 3, row 1) has its origin at (59, 41).
            Assert.Equal(Color.White.ToArgb(), Drive.Paint(palette).GetPixel(59 + 16, 41 + 8).ToArgb());
            Assert.Equal(Color.FromArgb(0, 128, 0), ClickedAt(palette, () => palette.ClickedColor, 60, 50));
            Assert.Equal(Color.Salmon.ToArgb(), Drive.Paint(palette).GetPixel(59 + 16, 41 + 8).ToArgb());

            palette.AddUserColor(Color.Red);
            palette.AddUserColor(Color.Blue);
            Assert.Equal(new[] { Color.Blue, Color.Red, Color.Black }, new[] { palette.UserColors[0], palette.UserColors[1], palette.UserColors[2] });
        }

        [Fact]
        public void UserPaletteLoadsTheSettingAndKeepsWhatIsAdded()
        {
            UserPalette palette = NewUserPalette(Saved);
            Properties.Settings.Default.Save();
            Assert.Equal(Color.FromArgb(255, 0, 255, 0), ClickedAt(palette, () => palette.ClickedColor, 8 + 17 + 5, 24 + 5));

            palette.AddUserColor(Color.FromArgb(255, 0, 0, 255));
            Assert.StartsWith("255,0,0,255;255,255,0,0;255,0,255,0;255,0,0,0;", Properties.Settings.Default.UserColorsStr);

            Properties.Settings.Default.Reload();
            UserPalette next = new UserPalette { Size = new Size(288, 66) };
            Assert.Equal(Color.FromArgb(255, 0, 0, 255), ClickedAt(next, () => next.ClickedColor, 8 + 5, 24 + 5));
            Assert.Equal(Color.FromArgb(255, 255, 0, 0), ClickedAt(next, () => next.ClickedColor, 8 + 17 + 5, 24 + 5));
        }

        [Fact]
        public void AddUserColorInsertsANewColourAndMovesAKnownOne()
        {
            UserPalette palette = NewUserPalette("255,9,9,9;" + Saved.Substring(Saved.IndexOf(';') + 1));
            palette.AddUserColor(Color.FromArgb(255, 1, 2, 3));
            string inserted = Properties.Settings.Default.UserColorsStr;
            Assert.StartsWith("255,1,2,3;255,9,9,9;255,0,255,0;", inserted);
            Assert.EndsWith(";255,0,0,0;255,1,1,1;", inserted);
            Assert.Equal(32, inserted.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Length);

            palette.AddUserColor(Color.FromArgb(255, 0, 255, 0));
            string moved = Properties.Settings.Default.UserColorsStr;
            Assert.StartsWith("255,0,255,0;255,1,2,3;255,9,9,9;255,0,0,0;", moved);
            Assert.Equal(inserted.Length, moved.Length);
        }

        [Fact]
        public void PickerPaletteHandsTheClickedColourToTheDialogAndClosesBoth()
        {
            Bitmap bmp = Drive.Filled(16, 16, Color.White);
            bmp.SetPixel(3, 2, Color.Green);
            PickerForm form = new PickerForm();
            PickerPalette palette = new PickerPalette();
            palette.Parent = form;
            palette.pickerPaletteCore1.SetColorsFromBitmap(bmp);
            form.Show();
            palette.Show();

            // Cell (3, 2) of the 9-pixel grid at (16, 16).
            Drive.Click(palette.pickerPaletteCore1, 16 + 27 + 4, 16 + 18 + 4);

            Assert.Equal(Color.Green.ToArgb(), form.Pickerdialog.SelectedColor.ToArgb());
            Assert.True(palette.IsDisposed);
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void PointsOffTheGridPickNothing()
        {
            ColorPalette colors = new ColorPalette { Size = new Size(300, 320) };
            UserPalette users = NewUserPalette(Saved);
            users.Size = new Size(300, 100);
            PickerPaletteCore picker = new PickerPaletteCore { Size = new Size(180, 180) };
            var cases = new (Control palette, Point lastCell, Size box)[]
            {
                (colors, new Point(8 + 15 * 17, 24 + 15 * 17), new Size(17, 17)),
                (users, new Point(8 + 15 * 17, 24 + 1 * 17), new Size(17, 17)),
                (picker, new Point(16 + 15 * 9, 16 + 15 * 9), new Size(9, 9)),
            };
            foreach (var c in cases)
            {
                Func<Color> clicked = () => Color.Empty;
                Point first = c.palette == picker ? new Point(16, 16) : new Point(8, 24);
                Assert.NotNull(ClickedAt(c.palette, clicked, c.lastCell.X + 1, c.lastCell.Y + 1));
                Assert.Null(ClickedAt(c.palette, clicked, first.X - 1, first.Y + 1));
                Assert.Null(ClickedAt(c.palette, clicked, first.X + 1, first.Y - 1));
                Assert.Null(ClickedAt(c.palette, clicked, c.lastCell.X + c.box.Width, c.lastCell.Y + 1));
                Assert.Null(ClickedAt(c.palette, clicked, c.lastCell.X + 1, c.lastCell.Y + c.box.Height));
            }
        }
    }
}
