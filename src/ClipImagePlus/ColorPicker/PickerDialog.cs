using System.Drawing;
using System.Windows.Forms;

namespace ClipImagePlus.ColorPicker
{
    /// <summary>
    /// 色の選択ダイアログ
    /// </summary>
    public class PickerDialog : Form
    {
        /// <summary>選択された色</summary>
        public Color SelectedColor { get; private set; }

        public void SetColor(Color color)
        {
            this.SelectedColor = color;
        }
    }
}
