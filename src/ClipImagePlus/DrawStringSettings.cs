using System.Drawing;
using System.Drawing.Drawing2D;
using System.Media;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Web;

namespace ClipImagePlus
{
    /// <summary>
    /// Plain holder of one label's drawing values, with public fields and no checks. A caller must
    /// set DrawFont before drawing, since a new instance leaves it null and DrawWord null too.
    /// </summary>
    public class DrawStringSettings
    {
        /// <summary>
        /// 書き込み文字列
        /// </summary>
        public string DrawWord;
        /// <summary>
        /// 書き込みフォント
        /// </summary>
        public Font DrawFont;
        /// <summary>
        /// 書き込み色
        /// </summary>
        public Color DrawColor;
        /// <summary>
        /// 書き込み背景色
        /// </summary>
        public Color BackGroundColor;
        /// <summary>
        /// 矢印
        /// </summary>
        public bool ArrowDraw;
        /// <summary>
        /// 矢印位置(文字列について言えばアンカーDrawPos)
        /// </summary>
        public Point DrawPos;
    }
}
