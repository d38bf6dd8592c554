using System.Windows.Forms;

namespace ClipImagePlus.ColorPicker
{
    /// <summary>
    /// PickerPaletteの親フォーム。取得した色を渡すダイアログを持つ。
    /// </summary>
    public class PickerForm : Form
    {
        public PickerDialog Pickerdialog = new PickerDialog();
    }
}
