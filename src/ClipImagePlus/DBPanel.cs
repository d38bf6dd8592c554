using System.Windows.Forms;

namespace ClipImagePlus
{
    /// <summary>
    /// ダブルバッファで描画するPanel
    /// </summary>
    public class DBPanel : Panel
    {
        public DBPanel()
        {
            this.DoubleBuffered = true;
        }
    }
}
