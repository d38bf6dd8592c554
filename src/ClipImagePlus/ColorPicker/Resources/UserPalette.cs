/*
 * Shows 32 remembered colours as a 16-by-2 grid of swatches, highlights the one under the mouse
 * and reports it when clicked. OnMouseMove turns the pointer position into colorindex. OnPaint and
 * OnMouseClick read that same index, so hover state flows from mouse moves into painting and into
 * the PaletteClicked event. The colour list is read from Properties.Settings.Default.UserColorsStr
 * in the constructor. AddUserColor reorders the list and writes it back in the same "a,r,g,b;"
 * text form.
 */
namespace ClipImagePlus.ColorPicker.Resources
{
    public class UserPalette : DBPanel
    {   
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // UserPalette
            // 
            this.ResumeLayout(false);

        }

        #endregion


        #region 変数

        /// <summary>
        /// Default list of 32 colours, used only until the constructor replaces each entry from the
        /// saved settings. Every method except OnPaint assumes exactly 32 entries.
        /// </summary>
        private System.Drawing.Color[] _UserColors = { System.Drawing.Color.White, 
														System.Drawing.Color.Black,
														System.Drawing.Color.Black,
														System.Drawing.Color.Black,
														System.Drawing.Color.Black,
														System.Drawing.Color.Black,
														System.Drawing.Color.Black,
														System.Drawing.Color.Black,
														System.Drawing.Color.Black,
														System.Drawing.Color.Black,
														System.Drawing.Color.Black,
														System.Drawing.Color.Black,
														System.Drawing.Color.Black,
														System.Drawing.Color.Black,
														System.Drawing.Color.Black,
														System.Drawing.Color.Black,
														System.Drawing.Color.Black,
														System.Drawing.Color.Black,
														System.Drawing.Color.Black,
														System.Drawing.Color.Black,
														System.Drawing.Color.Black,
														System.Drawing.Color.Black,
														System.Drawing.Color.Black,
														System.Drawing.Color.Black,
														System.Drawing.Color.Black,
														System.Drawing.Color.Black,
														System.Drawing.Color.Black,
														System.Drawing.Color.Black,
														System.Drawing.Color.Black,
														System.Drawing.Color.Black,
														System.Drawing.Color.Black,
														System.Drawing.Color.Black};

        /// <summary>
        /// Image drawn beneath each swatch before its colour is filled in, so a colour with alpha
        /// below 255 shows blended with it.
        /// </summary>
        private System.Drawing.Bitmap backtrans = Properties.Resources.Trans_s;

        private int BoxSize = 17;
        /// <summary>
        /// Grid geometry: swatch i sits at column i % 16 and row i / 16, with its top-left corner
        /// at LeftTop + (column * 17, row * 17). For example, index 17 falls at column 1, row 1,
        /// pixel (25, 41).
        /// </summary>
        private System.Drawing.Point LeftTop = new System.Drawing.Point(8,24);

        /// <summary>
        /// Index of the swatch under the mouse, 0 to 31, or -1 for none. Only the mouse handlers
        /// write it.
        /// </summary>
        private int colorindex = -1;

        #endregion

        ////////////////////////////////////////////

        #region プロパティ

        private System.Drawing.Color[] UserColors
        {
            get { return this._UserColors; }
            // Writing single elements through the getter does not pass through this setter, so
            // such writes do not repaint the control on their own.
            set { this._UserColors = value; this.Refresh(); }
        }

        #endregion

        #region Private

        /// <summary>
        /// Parses 32 entries of the form "a,r,g,b;", cutting each field off the front of str once
        /// it is read. For example, "255,0,0,0;" gives opaque black. If a delimiter is missing,
        /// IndexOf returns -1 and Substring throws. A value outside 0 to 255 makes FromArgb throw.
        /// </summary>
        private void SetStrColors(string str)
        {
            for (int i = 0; i < 32; i++)
            {
                int a = System.Convert.ToInt32(str.Substring(0, str.IndexOf(",")));
                str = str.Remove(0, str.IndexOf(",") + 1);
                int r = System.Convert.ToInt32(str.Substring(0, str.IndexOf(",")));
                str = str.Remove(0, str.IndexOf(",") + 1);
                int g = System.Convert.ToInt32(str.Substring(0, str.IndexOf(",")));
                str = str.Remove(0, str.IndexOf(",") + 1);
                int b = System.Convert.ToInt32(str.Substring(0, str.IndexOf(";")));
                str = str.Remove(0, str.IndexOf(";") + 1);
                UserColors[i] = System.Drawing.Color.FromArgb(a,r,g,b);
            }
        }

        #endregion

        #region Public 

        public UserPalette()
        {
            //
            // この呼び出しはデザイナで必要です。
            //
            InitializeComponent();

            // Double buffering, with all painting done in WM_PAINT, keeps the full redraw
            // flicker-free when Refresh runs on every mouse move.
            this.SetStyle(System.Windows.Forms.ControlStyles.ResizeRedraw |
                    System.Windows.Forms.ControlStyles.SupportsTransparentBackColor | 
                    System.Windows.Forms.ControlStyles.AllPaintingInWmPaint | 
                    System.Windows.Forms.ControlStyles.OptimizedDoubleBuffer, true);

            // Runs after InitializeComponent, so the saved list replaces the defaults before the
            // first paint.
            SetStrColors(Properties.Settings.Default.UserColorsStr);
        }

        /// <summary>
        /// 指定した色を登録色リストの先頭に追加する。
        /// 同時に色リストが一つずれる。32個を超える場合はリストから削除する。
        /// </summary>
        public void AddUserColor(System.Drawing.Color color)
        {
            //登録されている色のインデックスを探す
            int color_index = -1;
            for (int i = 0; i < 32; i++)
            {
                // Color equality also compares name and known-colour state, so a named colour does
                // not match an unnamed FromArgb colour with the same ARGB value.
                if (color == this.UserColors[i])
                {
                    color_index = i;
                    break;
                }
            }

            if (color_index == -1)//登録されている色でない時は、1つずつずらして追加
            {
                // A new colour goes to the front. Entries 0 to 30 move up one place and the old
                // entry 31 is dropped. The loop runs from high to low so that each entry is copied
                // before it is overwritten.
                for (int i = 30; i >= 0; i--)
                {
                    this.UserColors[i + 1] = UserColors[i];
                }
                this.UserColors[0] = color;
            }
            else//登録されている色の時は先頭に移動する
            {
                System.Drawing.Color indexcolor = this.UserColors[color_index];
                // An existing colour moves to the front. For a match at 5, entries 4 down to 0
                // shift into 5 down to 1 and the colour goes to 0, so nothing is dropped.
                for (int i = color_index; i > 0; i--)
                {
                    this.UserColors[i] = this.UserColors[i - 1];
                }
                this.UserColors[0] = indexcolor;
            }

            // Rebuilds the same format that SetStrColors reads. Opaque red becomes "255,255,0,0;",
            // and 32 such entries are written.
            string str = "";
            for (int i = 0; i < 32; i++)
            {
                str += this.UserColors[i].A.ToString() + "," + this.UserColors[i].R.ToString() + "," + this.UserColors[i].G.ToString() + "," + this.UserColors[i].B.ToString() + ";";
            }
            Properties.Settings.Default.UserColorsStr = str;
            // Persists the list, so the next control created reads the new order.
            Properties.Settings.Default.Save();
            this.Refresh();
        }
        #endregion

        //////////////////////////////////////////

        #region Event
        public event System.EventHandler PaletteClicked
        {
            add { this.onPaletteClicked += value; }
            remove { this.onPaletteClicked -= value; }
        }
        /// <summary>
        /// Set just before PaletteClicked fires. Handlers read it from the sender, because the
        /// event arguments carry no colour.
        /// </summary>
        public System.Drawing.Color ClickedColor;
        private System.EventHandler onPaletteClicked;

        protected virtual void OnPaletteClicked(System.EventArgs e)
        {
            if (this.onPaletteClicked != null)
            {
                this.onPaletteClicked(this, e);
            }
        }

        private void RaisePaletteClicked(System.Drawing.Color color)
        {
            System.EventArgs e = new System.EventArgs();
            ClickedColor = color;
            this.OnPaletteClicked(e);
        }
        #endregion

        //////////////////////////////////////////

        #region OnPaint
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            // The frame rectangle is shrunk by one pixel so that its right and bottom edges stay
            // inside the client area.
            base.OnPaint(e);

            //フレーム描画
            System.Drawing.Rectangle rect = this.ClientRectangle;
            rect = new System.Drawing.Rectangle(rect.X,rect.Y,rect.Width-1,rect.Height-1);
            Util.DrawFrame(e.Graphics, rect, 6, System.Drawing.Color.CadetBlue);

            //カラー描画
            int x=0,y=0;
            for (int i = 0; i < UserColors.Length; i++)
            {
                // The hovered swatch is skipped here and drawn after the loop, so its larger
                // highlight border is not painted over by the swatches next to it.
                if (this.colorindex != i)
                {
                    //4色の塗りわけ
                    e.Graphics.FillRectangle(System.Drawing.Brushes.White, new System.Drawing.Rectangle(x * BoxSize + LeftTop.X, y * BoxSize + LeftTop.Y, BoxSize, BoxSize));
                    e.Graphics.DrawImage(backtrans, x * BoxSize + LeftTop.X + 2, y * BoxSize + LeftTop.Y + 2);
                    // The colour is inset by 2 pixels at a size of 14, leaving a white margin
                    // inside the CadetBlue border drawn next.
                    using (System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(UserColors[i]))
                    {
                        e.Graphics.FillRectangle(brush, new System.Drawing.Rectangle(x * BoxSize + LeftTop.X + 2, y * BoxSize + LeftTop.Y + 2, BoxSize - 3, BoxSize - 3));
                    }
                    //枠環
                    e.Graphics.DrawRectangle(System.Drawing.Pens.CadetBlue, new System.Drawing.Rectangle(x * BoxSize + LeftTop.X, y * BoxSize + LeftTop.Y, BoxSize, BoxSize));
                }

                x++;
                // Wraps to the second row after 16 swatches, matching the index-to-cell mapping
                // used by OnMouseMove.
                if (x == 16)
                {
                    x = 0;
                    y++;
                }
            }

            //選択されているカラーを強調する
            if (colorindex != -1)
            {
                // For example, colorindex 20 is drawn at column 4, row 1.
                int x1 = colorindex % 16;
                int y1 = colorindex / 16;

                e.Graphics.FillRectangle(System.Drawing.Brushes.Salmon, new System.Drawing.Rectangle(x1 * BoxSize + LeftTop.X, y1 * BoxSize + LeftTop.Y, BoxSize, BoxSize));
                e.Graphics.DrawImage(backtrans, x1 * BoxSize + LeftTop.X + 2, y1 * BoxSize + LeftTop.Y + 2);
                using (System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(UserColors[colorindex]))
                {
                    e.Graphics.FillRectangle(brush, new System.Drawing.Rectangle(x1 * BoxSize + LeftTop.X + 2, y1 * BoxSize + LeftTop.Y + 2, BoxSize - 3, BoxSize - 3));
                }
                // A semi-transparent pen 2 pixels wide on a box one pixel larger makes the
                // highlight spill past the cell border.
                using (System.Drawing.Pen pen = new System.Drawing.Pen(System.Drawing.Color.FromArgb(128, System.Drawing.Color.CornflowerBlue), 2))
                {
                    e.Graphics.DrawRectangle(pen, new System.Drawing.Rectangle(x1 * BoxSize + LeftTop.X, y1 * BoxSize + LeftTop.Y, BoxSize+1, BoxSize+1));
                }

            }
        }
        #endregion

        #region MouseOperate
        protected override void OnMouseClick(System.Windows.Forms.MouseEventArgs e)
        {
            base.OnMouseClick(e);

            // A click acts only when a prior mouse move left a valid hover index.
            if(colorindex != -1)
            {
                RaisePaletteClicked(UserColors[colorindex]);
            }
        }

        protected override void OnMouseMove(System.Windows.Forms.MouseEventArgs e)
        {
            base.OnMouseMove(e);

            int bx = e.X - LeftTop.X;
            // Coordinates relative to the grid origin. For example, the pointer at (60, 45) gives
            // (52, 21), which divides to cell (3, 1), index 19.
            int by = e.Y - LeftTop.Y;

            //範囲外にあるとき
            if (bx < 0 || by < 0)
            {
                // Negative offsets are rejected before the division, because integer division
                // truncates toward zero. For example, -5 / 17 is 0, which would otherwise land in
                // column 0.
                colorindex = -1;
                this.Cursor = System.Windows.Forms.Cursors.Default;
                this.Refresh();
                return;
            }
            bx /= BoxSize;
            by /= BoxSize;
            // Only cells inside the 16-by-2 grid count. Anything beyond it clears the hover and
            // restores the default cursor.
            if (bx < 16 && by < 2)//有効な範囲にある時
            {
                colorindex = bx + by * 16;
                this.Cursor = System.Windows.Forms.Cursors.Hand;
                this.Refresh();
                return;
            }
            colorindex = -1;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Refresh();
        }

        protected override void OnMouseLeave(System.EventArgs e)
        {
            base.OnMouseLeave(e);
            // Clears the hover when the pointer leaves the control, so no swatch stays highlighted
            // and a later click reports nothing.
            colorindex = -1;
            this.Refresh();
        }

        #endregion
    }
}
