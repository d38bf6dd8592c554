using System;
using System.Drawing;
using System.Windows.Forms;
using ClipImagePlus.ColorPicker;
using ClipImagePlus.ColorPicker.Resources;

namespace ClipImagePlus.Example
{
    /// <summary>
    /// The library's example: plays the host of the editor, the palettes and the picker palette.
    /// </summary>
    public class MainForm : Form
    {
        private TabGraphicsEditor editor = new TabGraphicsEditor();
        private ColorPalette colorPalette = new ColorPalette();
        private UserPalette userPalette = new UserPalette();
        private CheckTextbox wordBox = new CheckTextbox();
        private Panel side = new Panel();
        private int top = 8;

        public MainForm(string file)
        {
            this.Text = "ClipImagePlus example";
            this.ClientSize = new Size(940, 640);
            this.side.Dock = DockStyle.Right;
            this.side.Width = 300;

            this.editor.SourceGraphic = file != null ? new Bitmap(Image.FromFile(file)) : NewImage(400, 300);
            this.editor.FileName = file ?? "";
            this.editor.Text = file != null ? System.IO.Path.GetFileName(file) : "新規";
            this.editor.Dock = DockStyle.Fill;
            this.editor.PickColorChange += (s, e) => this.editor.DrawColor = this.editor.PickColor;
            this.editor.UseDrawStringTool += this.editor_UseDrawStringTool;

            this.colorPalette.Size = new Size(288, 304);
            this.colorPalette.PaletteClicked += (s, e) =>
            {
                this.editor.DrawColor = this.colorPalette.ClickedColor;
                this.userPalette.AddUserColor(this.colorPalette.ClickedColor);
            };
            this.Add(this.colorPalette);
            this.userPalette.Size = new Size(288, 66);
            this.userPalette.PaletteClicked += (s, e) => this.editor.DrawColor = this.userPalette.ClickedColor;
            this.Add(this.userPalette);

            ComboBox toolBox = new ComboBox();
            toolBox.DropDownStyle = ComboBoxStyle.DropDownList;
            foreach (object tool in Enum.GetValues(typeof(TabGraphicsEditor.DrawTool)))
            {
                toolBox.Items.Add(tool);
            }
            toolBox.SelectedIndexChanged += (s, e) => this.editor.tool = (TabGraphicsEditor.DrawTool)toolBox.SelectedItem;
            toolBox.SelectedIndex = 0;
            this.Add(toolBox);

            CheckBox gradientBox = new CheckBox();
            gradientBox.Text = "Gradient";
            gradientBox.CheckedChanged += (s, e) => this.editor.ArrowGradient = gradientBox.Checked;
            this.Add(gradientBox);

            NumericUpDown timesBox = new NumericUpDown();
            timesBox.Minimum = 1;
            timesBox.Maximum = 8;
            timesBox.ValueChanged += (s, e) => this.editor.Times = (int)timesBox.Value;
            this.Add(timesBox);

            this.wordBox.Text = "Text";
            this.Add(this.wordBox);

            this.AddButton("Undo", (s, e) => this.editor.Undo());
            this.AddButton("Redo", (s, e) => this.editor.Redo());
            this.AddButton("Trim", (s, e) => this.editor.TrimImage());
            this.AddButton("Picker palette", this.picker_Click);

            this.Controls.Add(this.editor);
            this.Controls.Add(this.side);
            this.editor.Show();
        }

        private static Bitmap NewImage(int width, int height)
        {
            Bitmap bmp = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
            }
            return bmp;
        }

        private void Add(Control control)
        {
            control.Location = new Point(6, this.top);
            this.top += control.Height + 6;
            this.side.Controls.Add(control);
        }

        private void AddButton(string text, EventHandler click)
        {
            CustomButtonEx button = new CustomButtonEx();
            button.Text = text;
            button.Size = new Size(120, 26);
            button.Click += click;
            this.Add(button);
        }

        private void editor_UseDrawStringTool(object sender, EventArgs e)
        {
            DrawStringSettings setting = this.editor.DrawStringSetting;
            setting.DrawWord = this.wordBox.Text;
            setting.DrawFont = this.Font;
            setting.DrawColor = this.editor.DrawColor;
            setting.BackGroundColor = Color.LightYellow;
            setting.DrawPos = this.editor.DrawStringMousePointFirst;
            setting.ArrowDraw = true;
        }

        private void picker_Click(object sender, EventArgs e)
        {
            PickerForm form = new PickerForm();
            PickerPalette palette = new PickerPalette();
            palette.Parent = form;
            palette.pickerPaletteCore1.SetColorsFromBitmap(new Bitmap(this.editor.SourceGraphic, 16, 16));
            palette.FormClosed += (s, a) =>
            {
                if (!form.Pickerdialog.SelectedColor.IsEmpty)
                {
                    this.editor.DrawColor = form.Pickerdialog.SelectedColor;
                }
            };
            palette.Show();
        }

        [STAThread]
        public static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.Run(new MainForm(args.Length > 0 ? args[0] : null));
        }
    }
}
