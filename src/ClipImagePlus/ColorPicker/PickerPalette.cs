/*
 * A tool window that shows a PickerPaletteCore. Clicking the palette passes its ClickedColor to
 * Parent.Pickerdialog and closes this window. Any close also closes Parent, so Parent must be
 * assigned before either of these happens.
 */
using System;
using System.Windows.Forms;

namespace ClipImagePlus.ColorPicker
{
    public partial class PickerPalette : Form
    {
        public PickerPalette()
        {
            InitializeComponent();
        }
        public PickerForm Parent = null;

        private void PickerPalette_FormClosed(object sender, FormClosedEventArgs e)
        {
            Parent.Close();
        }

        private void pickerPaletteCore1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void pickerPaletteCore1_PaletteClicked(object sender, EventArgs e)
        {
            Parent.Pickerdialog.SetColor(pickerPaletteCore1.ClickedColor);

            Close();
        }
    }
}
