using System.Windows.Forms;

namespace ClipImagePlus
{
    /// <summary>
    /// ダブルバッファで描画するPictureBox
    /// </summary>
    public class DBPictureBox : PictureBox
    {
        public DBPictureBox()
        {
            this.DoubleBuffered = true;
        }
    }
}
