using System.Drawing;
using System.Windows.Forms;

namespace ClipImagePlus
{
    /// <summary>
    /// 子フォームの基本クラス。上部の帯にアイコン(iconbox)を表示する。
    /// </summary>
    public class OrigStyleChildForm : Form
    {
        public PictureBox iconbox;

        public OrigStyleChildForm()
        {
            this.iconbox = new PictureBox();
            this.iconbox.Location = new Point(7, 7);
            this.iconbox.Size = new Size(20, 20);
            this.Padding = new Padding(7, 33, 7, 7);
            this.Controls.Add(this.iconbox);
        }
    }
}
