using System.Drawing;
using System.Windows.Forms;
using Xunit;
using Tool = ClipImagePlus.TabGraphicsEditor.DrawTool;

namespace ClipImagePlus.Tests
{
    public class EditorTests
    {
        static readonly Rectangle NoSelection = new Rectangle(-100, -100, 1, 1);

        static TabGraphicsEditor NewEditor(Bitmap source)
        {
            TabGraphicsEditor editor = new TabGraphicsEditor();
            editor.SourceGraphic = source;
            return editor;
        }

        static void Drag(TabGraphicsEditor editor, Tool tool, int x1, int y1, int x2, int y2)
        {
            editor.tool = tool;
            Drive.Mouse(editor.pictureBox1, "Down", MouseButtons.Left, x1, y1);
            Drive.Mouse(editor.pictureBox1, "Move", MouseButtons.Left, (x1 + x2) / 2, (y1 + y2) / 2);
            Drive.Mouse(editor.pictureBox1, "Move", MouseButtons.Left, x2, y2);
            Drive.Mouse(editor.pictureBox1, "Up", MouseButtons.Left, x2, y2);
        }

        static Color Pixel(TabGraphicsEditor editor, int x, int y)
        {
            return ((Bitmap)editor.SourceGraphic).GetPixel(x, y);
        }

        static void AssertPixel(Color expected, TabGraphicsEditor editor, int x, int y)
        {
            Assert.Equal(expected.ToArgb(), Pixel(editor, x, y).ToArgb());
        }

        [Fact]
        public void ShowsTheImageZoomedAndInTheIcon()
        {
            Bitmap source = Drive.Filled(20, 10, Color.White);
            source.SetPixel(3, 4, Color.Red);
            TabGraphicsEditor editor = NewEditor(source);
            TabGraphicsEditor other = NewEditor(Drive.Filled(20, 20, Color.White));
            int edited = 0;
            editor.EditedGraphic += (s, e) => edited++;
            Image before = editor.pictureBox1.Image;

            editor.Times = 3;

            Bitmap shown = (Bitmap)editor.pictureBox1.Image;
            Assert.Equal(new Size(60, 30), shown.Size);
            Assert.Equal(Color.Red.ToArgb(), shown.GetPixel(9, 12).ToArgb());
            Assert.Equal(Color.Red.ToArgb(), shown.GetPixel(11, 14).ToArgb());
            Assert.Equal(Color.White.ToArgb(), shown.GetPixel(12, 14).ToArgb());
            Assert.Same(source, editor.iconbox.BackgroundImage);
            Assert.Equal(1, edited);
            // The replaced view is released.
            Assert.Throws<System.ArgumentException>(() => before.Width);

            // The other editor keeps its own zoom, so its strokes land under the pointer.
            other.DrawColor = Color.Red;
            Drag(other, Tool.Fill, 2, 2, 8, 8);
            AssertPixel(Color.Red, other, 6, 6);
        }

        [Fact]
        public void PencilAndEraserDrawIntoTheSource()
        {
            TabGraphicsEditor editor = NewEditor(Drive.Filled(40, 20, Color.White));
            editor.DrawColor = Color.Blue;
            Drag(editor, Tool.Pencil, 5, 10, 30, 10);
            AssertPixel(Color.Blue, editor, 10, 10);
            AssertPixel(Color.Blue, editor, 25, 10);
            AssertPixel(Color.White, editor, 25, 15);

            editor.DrawColor = Color.White;
            Drag(editor, Tool.Eraser, 5, 10, 30, 10);
            AssertPixel(Color.White, editor, 10, 10);
            AssertPixel(Color.White, editor, 25, 10);
        }

        [Fact]
        public void ShapesAreDrawnOnMouseUpSolidOrGradient()
        {
            TabGraphicsEditor editor = NewEditor(Drive.Filled(40, 30, Color.White));
            editor.DrawColor = Color.Red;
            Drag(editor, Tool.Fill, 2, 2, 12, 12);
            AssertPixel(Color.Red, editor, 7, 7);
            AssertPixel(Color.White, editor, 13, 7);
            Drag(editor, Tool.Square, 20, 2, 30, 12);
            AssertPixel(Color.Red, editor, 20, 7);
            AssertPixel(Color.White, editor, 25, 7);

            editor.ArrowGradient = true;
            editor.SecondColor = Color.Blue;
            Drag(editor, Tool.Fill, 2, 15, 38, 28);
            Color left = Pixel(editor, 3, 20), right = Pixel(editor, 37, 20);
            Assert.True(left.R > left.B && right.B > right.R, left + " " + right);
        }

        [Fact]
        public void MosaicAveragesThreeByThreeCells()
        {
            Bitmap source = Drive.Filled(9, 9, Color.White);
            source.SetPixel(0, 0, Color.Black);
            TabGraphicsEditor editor = NewEditor(source);
            Drag(editor, Tool.Mosaic, 0, 0, 6, 6);
            // (8 * 255 + 0) / 9
            AssertPixel(Color.FromArgb(226, 226, 226), editor, 0, 0);
            AssertPixel(Color.FromArgb(226, 226, 226), editor, 2, 2);
            AssertPixel(Color.White, editor, 3, 3);
        }

        [Fact]
        public void MosaicOfARegionNarrowerThanThreeChangesNothing()
        {
            Bitmap source = Drive.Filled(9, 9, Color.White);
            source.SetPixel(0, 0, Color.Black);
            TabGraphicsEditor editor = NewEditor(source);
            Drag(editor, Tool.Mosaic, 0, 0, 2, 6);
            Drag(editor, Tool.Mosaic, 0, 0, 0, 6);
            AssertPixel(Color.Black, editor, 0, 0);
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void MosaicPastTheEdgesIsClipped(bool gradient)
        {
            Bitmap source = Drive.Filled(9, 9, Color.White);
            source.SetPixel(0, 0, Color.Black);
            source.SetPixel(8, 8, Color.Black);
            source.SetPixel(4, 1, Color.Black);
            TabGraphicsEditor editor = NewEditor(source);
            editor.ArrowGradient = gradient;
            Drag(editor, Tool.Mosaic, -6, -6, 3, 3);
            Drag(editor, Tool.Mosaic, 6, 6, 20, 20);
            AssertPixel(Color.FromArgb(226, 226, 226), editor, 0, 0);
            AssertPixel(Color.FromArgb(226, 226, 226), editor, 8, 8);
            AssertPixel(Color.Black, editor, 4, 1);
            AssertPixel(Color.White, editor, 4, 4);
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void TextIsDrawnOverItsBackgroundWhereTheHandlerSays(bool gradient)
        {
            TabGraphicsEditor editor = NewEditor(Drive.Filled(60, 40, Color.White));
            editor.ArrowGradient = gradient;
            editor.PreviewSetting.DrawPos = new Point(40, 30);
            editor.UseDrawStringTool += (s, e) =>
            {
                DrawStringSettings d = editor.DrawStringSetting;
                d.DrawWord = "WW";
                d.DrawFont = new Font(FontFamily.GenericSansSerif, 12);
                d.DrawColor = Color.Black;
                d.BackGroundColor = Color.Yellow;
                d.DrawPos = editor.DrawStringMousePointFirst;
                d.ArrowDraw = true;
            };
            editor.tool = Tool.Word;
            Drive.Mouse(editor.pictureBox1, "Down", MouseButtons.Left, 5, 5);
            Drive.Mouse(editor.pictureBox1, "Up", MouseButtons.Left, 5, 5);

            AssertPixel(Color.Yellow, editor, 6, 6);
            AssertPixel(Color.White, editor, 45, 35);
            bool dark = false;
            for (int x = 5; x < 30; x++)
            {
                for (int y = 5; y < 20; y++)
                {
                    dark |= Pixel(editor, x, y).GetBrightness() < 0.3f;
                }
            }
            Assert.True(dark);
            Assert.False(editor.DrawStringSetting.ArrowDraw);
            Assert.True(editor.Edited);
        }

        [Fact]
        public void SelectionIsDraggedAndTrimmed()
        {
            Bitmap source = Drive.Filled(40, 30, Color.White);
            source.SetPixel(12, 8, Color.Red);
            TabGraphicsEditor editor = NewEditor(source);
            Drag(editor, Tool.Select, 10, 5, 30, 25);
            Assert.Equal(new Rectangle(10, 5, 20, 20), editor.SelRect);

            editor.TrimImage();
            Assert.Equal(new Size(20, 20), editor.SourceGraphic.Size);
            AssertPixel(Color.Red, editor, 2, 3);
            Assert.Equal(NoSelection, editor.SelRect);
        }

        [Fact]
        public void SelectionIsMadeAgainResizedAndMovedWithinTheImage()
        {
            TabGraphicsEditor editor = NewEditor(Drive.Filled(100, 80, Color.White));
            Drag(editor, Tool.Select, 10, 10, 40, 40);
            Drag(editor, Tool.Select, 60, 50, 90, 70);
            Assert.Equal(new Rectangle(60, 50, 30, 20), editor.SelRect);
            Drive.Mouse(editor.pictureBox1, "Down", MouseButtons.Left, 20, 20);
            Drive.Mouse(editor.pictureBox1, "Up", MouseButtons.Left, 20, 20);
            Assert.Equal(NoSelection, editor.SelRect);

            Drag(editor, Tool.Select, 10, 10, 40, 40);
            Drag(editor, Tool.Select, 40, 25, 60, 25);
            Assert.Equal(new Rectangle(10, 10, 50, 30), editor.SelRect);
            Drag(editor, Tool.Select, 10, 25, 0, 25);
            Assert.Equal(new Rectangle(0, 10, 60, 30), editor.SelRect);

            Drag(editor, Tool.Select, 25, 25, 200, 200);
            Assert.Equal(new Rectangle(40, 50, 60, 30), editor.SelRect);
        }

        [Fact]
        public void SelectionAtZoomStaysInsideTheImage()
        {
            TabGraphicsEditor editor = NewEditor(Drive.Filled(20, 20, Color.White));
            editor.Times = 2;
            Drag(editor, Tool.Select, 10, 10, 80, 30);
            Assert.Equal(new Rectangle(5, 5, 15, 10), editor.SelRect);
            // The bottom edge, dragged below the image.
            Drag(editor, Tool.Select, 20, 30, 20, 70);
            Assert.Equal(new Rectangle(5, 5, 15, 15), editor.SelRect);

            editor.TrimImage();
            Assert.Equal(new Size(15, 15), editor.SourceGraphic.Size);
        }

        [Fact]
        public void TrimWithoutASelectionChangesNothing()
        {
            Bitmap source = Drive.Filled(40, 30, Color.White);
            TabGraphicsEditor editor = NewEditor(source);
            editor.TrimImage();
            Assert.Same(source, editor.SourceGraphic);
            Assert.False(editor.CanUndo());
        }

        [Fact]
        public void StrokesAndCropsAreUndoneAndRedone()
        {
            TabGraphicsEditor editor = NewEditor(Drive.Filled(40, 20, Color.White));
            Bitmap before = new Bitmap(editor.SourceGraphic);
            editor.DrawColor = Color.Blue;
            Drag(editor, Tool.Pencil, 5, 10, 30, 10);
            Bitmap after = new Bitmap(editor.SourceGraphic);

            editor.Undo();
            Assert.False(Drive.Differ(before, (Bitmap)editor.SourceGraphic));
            Assert.True(editor.CanRedo());
            editor.Redo();
            Assert.False(Drive.Differ(after, (Bitmap)editor.SourceGraphic));

            Drag(editor, Tool.Select, 2, 2, 12, 12);
            editor.TrimImage();
            Assert.Equal(new Size(10, 10), editor.SourceGraphic.Size);
            editor.Undo();
            Assert.Equal(new Size(40, 20), editor.SourceGraphic.Size);
            editor.Redo();
            Assert.Equal(new Size(10, 10), editor.SourceGraphic.Size);
        }

        [Fact]
        public void AnEditAfterUndoDropsTheRedoHistory()
        {
            TabGraphicsEditor editor = NewEditor(Drive.Filled(40, 20, Color.White));
            Drag(editor, Tool.Pencil, 5, 5, 30, 5);
            Drag(editor, Tool.Pencil, 5, 10, 30, 10);
            Drag(editor, Tool.Pencil, 5, 15, 30, 15);
            editor.Undo();
            editor.Undo();
            Drag(editor, Tool.Fill, 0, 0, 3, 3);
            Assert.False(editor.CanRedo());
            editor.Undo();
            AssertPixel(Color.Black, editor, 20, 5);
            AssertPixel(Color.White, editor, 20, 15);
        }

        [Fact]
        public void MoreEditsThanUndoMaxKeepTheNewest()
        {
            TabGraphicsEditor editor = NewEditor(Drive.Filled(40, 20, Color.White));
            editor.UndoMax = 3;
            for (int y = 2; y <= 14; y += 4)
            {
                Drag(editor, Tool.Pencil, 5, y, 30, y);
            }
            editor.Undo();
            editor.Undo();
            Assert.False(editor.CanUndo());
            AssertPixel(Color.Black, editor, 20, 6);
            AssertPixel(Color.White, editor, 20, 10);

            editor.Redo();
            editor.Redo();
            AssertPixel(Color.Black, editor, 20, 14);
            Assert.False(editor.CanRedo());
        }

        [Fact]
        public void RightButtonPicksThePixelColour()
        {
            Bitmap source = Drive.Filled(20, 20, Color.White);
            source.SetPixel(5, 6, Color.Lime);
            TabGraphicsEditor editor = NewEditor(source);
            int raised = 0;
            editor.PickColorChange += (s, e) => raised++;
            editor.tool = Tool.Pencil;
            Drive.Mouse(editor.pictureBox1, "Down", MouseButtons.Right, 5, 6);
            Assert.Equal(Color.Lime.ToArgb(), editor.PickColor.ToArgb());
            Assert.Equal(1, raised);
        }

        [Fact]
        public void AnEditMarksTheTitle()
        {
            TabGraphicsEditor editor = NewEditor(Drive.Filled(40, 20, Color.White));
            editor.FileName = "/tmp/pictures/a.png";
            editor.Text = "a.png";
            Drag(editor, Tool.Pencil, 5, 10, 30, 10);
            Assert.True(editor.Edited);
            Assert.Equal("*a.png", editor.Text);
            editor.Edited = false;
            Assert.Equal("a.png", editor.Text);
        }

        [Fact]
        public void TheMarkComesAndGoesWithTheFileNameOrNew()
        {
            TabGraphicsEditor editor = NewEditor(Drive.Filled(4, 4, Color.White));
            editor.Text = "x";
            editor.Edited = true;
            editor.Edited = true;
            Assert.Equal("*x", editor.Text);
            editor.Edited = false;
            Assert.Equal("新規", editor.Text);
        }

        [Fact]
        public void ArrowKeysScrollTheViewTenPixels()
        {
            Form host = new Form { ClientSize = new Size(200, 200) };
            TabGraphicsEditor editor = NewEditor(Drive.Filled(400, 400, Color.White));
            editor.Dock = DockStyle.Fill;
            host.Controls.Add(editor);
            editor.Show();
            host.Show();
            foreach (var step in new[] { (Keys.Down, new Point(0, -10)), (Keys.Right, new Point(-10, -10)), (Keys.Up, new Point(-10, 0)), (Keys.Left, new Point(0, 0)) })
            {
                Drive.Call(editor.pictureBox1, "OnPreviewKeyDown", new PreviewKeyDownEventArgs(step.Item1));
                Assert.Equal(step.Item2, editor.panel1.AutoScrollPosition);
            }
            host.Dispose();
        }
    }
}
