/*
 * Draws a 16 by 16 grid of fixed swatches from AllColors and turns mouse movement and clicks over
 * that grid into a chosen color. OnMouseMove maps the pointer to a cell index in colorindex and
 * repaints. OnPaint then draws every cell normally except that one, and draws the hovered cell
 * last with a highlight. OnMouseClick reads colorindex, stores the color in ClickedColor and
 * raises PaletteClicked, so handlers learn the color only through that public field, since the
 * event passes a plain EventArgs. A separate array of user colors sits behind UserColors and is
 * shifted by AddUserColor, but OnPaint never draws it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace ClipImagePlus.ColorPicker
{
    /// <summary>
    /// All state lives in instance fields. colorindex is the only link between mouse handling and
    /// painting, so every change to it is followed by Refresh to keep the highlight in step with
    /// the pointer.
    /// </summary>
    public class ColorPalette : DBPanel
    {
        #region フィールド
        /// <summary>クリックした色</summary>
        public Color ClickedColor;
        /// <summary>標準の色</summary>
        private Color[] AllColors = new Color[] {
                                               Color.FromArgb(255,255,255),
                                               Color.FromArgb(192,192,192),
                                               Color.FromArgb(0,0,255),
                                               Color.FromArgb(0,255,0),
                                               Color.FromArgb(0,255,255),
                                               Color.FromArgb(255,0,0),
                                               Color.FromArgb(255,0,255),
                                               Color.FromArgb(255,255,0),
                                               Color.FromArgb(240,240,240),
                                               Color.FromArgb(224,224,224),
                                               Color.FromArgb(208,208,208),
                                               Color.FromArgb(192,192,192),
                                               Color.FromArgb(176,176,176),
                                               Color.FromArgb(176,176,176),
                                               Color.FromArgb(144,144,144),
                                               Color.FromArgb(128,128,128),
                                               Color.FromArgb(0,0,0),
                                               Color.FromArgb(128,128,128),
                                               Color.FromArgb(0,0,128),
                                               Color.FromArgb(0,128,0),
                                               Color.FromArgb(0,128,128),
                                               Color.FromArgb(128,0,0),
                                               Color.FromArgb(128,0,128),
                                               Color.FromArgb(128,128,0),
                                               Color.FromArgb(112,112,112),
                                               Color.FromArgb(96,96,96),
                                               Color.FromArgb(80,80,80),
                                               Color.FromArgb(64,64,64),
                                               Color.FromArgb(48,48,48),
                                               Color.FromArgb(48,48,48),
                                               Color.FromArgb(16,16,16),
                                               Color.FromArgb(0,0,0),
                                               Color.FromArgb(212,240,255),
                                               Color.FromArgb(212,227,255),
                                               Color.FromArgb(212,212,255),
                                               Color.FromArgb(227,212,255),
                                               Color.FromArgb(240,212,255),
                                               Color.FromArgb(255,212,255),
                                               Color.FromArgb(255,212,240),
                                               Color.FromArgb(255,212,227),
                                               Color.FromArgb(255,212,212),
                                               Color.FromArgb(255,227,212),
                                               Color.FromArgb(255,240,212),
                                               Color.FromArgb(255,255,212),
                                               Color.FromArgb(240,255,212),
                                               Color.FromArgb(227,255,212),
                                               Color.FromArgb(212,255,212),
                                               Color.FromArgb(212,255,227),
                                               Color.FromArgb(177,226,255),
                                               Color.FromArgb(177,199,255),
                                               Color.FromArgb(177,177,255),
                                               Color.FromArgb(199,177,255),
                                               Color.FromArgb(226,177,255),
                                               Color.FromArgb(255,177,255),
                                               Color.FromArgb(255,177,226),
                                               Color.FromArgb(255,177,199),
                                               Color.FromArgb(255,177,177),
                                               Color.FromArgb(255,199,177),
                                               Color.FromArgb(255,226,177),
                                               Color.FromArgb(255,255,177),
                                               Color.FromArgb(226,255,177),
                                               Color.FromArgb(199,255,177),
                                               Color.FromArgb(177,255,177),
                                               Color.FromArgb(177,255,199),
                                               Color.FromArgb(142,212,255),
                                               Color.FromArgb(142,171,255),
                                               Color.FromArgb(142,142,255),
                                               Color.FromArgb(171,142,255),
                                               Color.FromArgb(212,142,255),
                                               Color.FromArgb(255,142,255),
                                               Color.FromArgb(255,142,212),
                                               Color.FromArgb(255,142,171),
                                               Color.FromArgb(255,142,142),
                                               Color.FromArgb(255,171,142),
                                               Color.FromArgb(255,212,142),
                                               Color.FromArgb(255,255,142),
                                               Color.FromArgb(212,255,142),
                                               Color.FromArgb(171,255,142),
                                               Color.FromArgb(142,255,142),
                                               Color.FromArgb(142,255,171),
                                               Color.FromArgb(107,198,255),
                                               Color.FromArgb(107,143,255),
                                               Color.FromArgb(107,107,255),
                                               Color.FromArgb(143,107,255),
                                               Color.FromArgb(198,107,255),
                                               Color.FromArgb(255,107,255),
                                               Color.FromArgb(255,107,198),
                                               Color.FromArgb(255,107,143),
                                               Color.FromArgb(255,107,107),
                                               Color.FromArgb(255,143,107),
                                               Color.FromArgb(255,198,107),
                                               Color.FromArgb(255,255,107),
                                               Color.FromArgb(198,255,107),
                                               Color.FromArgb(143,255,107),
                                               Color.FromArgb(107,255,107),
                                               Color.FromArgb(107,255,143),
                                               Color.FromArgb(72,184,255),
                                               Color.FromArgb(72,115,255),
                                               Color.FromArgb(72,72,255),
                                               Color.FromArgb(115,72,255),
                                               Color.FromArgb(184,72,255),
                                               Color.FromArgb(255,72,255),
                                               Color.FromArgb(255,72,184),
                                               Color.FromArgb(255,72,115),
                                               Color.FromArgb(255,72,72),
                                               Color.FromArgb(255,115,72),
                                               Color.FromArgb(255,184,72),
                                               Color.FromArgb(255,255,72),
                                               Color.FromArgb(184,255,72),
                                               Color.FromArgb(115,255,72),
                                               Color.FromArgb(72,255,72),
                                               Color.FromArgb(72,255,115),
                                               Color.FromArgb(37,170,255),
                                               Color.FromArgb(37,87,255),
                                               Color.FromArgb(37,37,255),
                                               Color.FromArgb(87,37,255),
                                               Color.FromArgb(170,37,255),
                                               Color.FromArgb(255,37,255),
                                               Color.FromArgb(255,37,170),
                                               Color.FromArgb(255,37,87),
                                               Color.FromArgb(255,37,37),
                                               Color.FromArgb(255,87,37),
                                               Color.FromArgb(255,170,37),
                                               Color.FromArgb(255,255,37),
                                               Color.FromArgb(170,255,37),
                                               Color.FromArgb(87,255,37),
                                               Color.FromArgb(37,255,37),
                                               Color.FromArgb(37,255,87),
                                               Color.FromArgb(0,170,255),
                                               Color.FromArgb(0,85,255),
                                               Color.FromArgb(0,0,254),
                                               Color.FromArgb(85,0,255),
                                               Color.FromArgb(170,0,255),
                                               Color.FromArgb(254,0,254),
                                               Color.FromArgb(255,0,170),
                                               Color.FromArgb(255,0,85),
                                               Color.FromArgb(254,0,0),
                                               Color.FromArgb(255,85,0),
                                               Color.FromArgb(255,170,0),
                                               Color.FromArgb(254,254,0),
                                               Color.FromArgb(170,255,0),
                                               Color.FromArgb(85,255,0),
                                               Color.FromArgb(0,254,0),
                                               Color.FromArgb(0,255,85),
                                               Color.FromArgb(0,146,220),
                                               Color.FromArgb(0,73,220),
                                               Color.FromArgb(0,0,220),
                                               Color.FromArgb(73,0,220),
                                               Color.FromArgb(146,0,220),
                                               Color.FromArgb(220,0,220),
                                               Color.FromArgb(220,0,146),
                                               Color.FromArgb(220,0,73),
                                               Color.FromArgb(220,0,0),
                                               Color.FromArgb(220,73,0),
                                               Color.FromArgb(220,146,0),
                                               Color.FromArgb(220,220,0),
                                               Color.FromArgb(146,220,0),
                                               Color.FromArgb(73,220,0),
                                               Color.FromArgb(0,220,0),
                                               Color.FromArgb(0,220,73),
                                               Color.FromArgb(0,122,185),
                                               Color.FromArgb(0,61,185),
                                               Color.FromArgb(0,0,185),
                                               Color.FromArgb(61,0,185),
                                               Color.FromArgb(122,0,185),
                                               Color.FromArgb(185,0,185),
                                               Color.FromArgb(185,0,122),
                                               Color.FromArgb(185,0,61),
                                               Color.FromArgb(185,0,0),
                                               Color.FromArgb(185,61,0),
                                               Color.FromArgb(185,122,0),
                                               Color.FromArgb(185,185,0),
                                               Color.FromArgb(122,185,0),
                                               Color.FromArgb(61,185,0),
                                               Color.FromArgb(0,185,0),
                                               Color.FromArgb(0,185,61),
                                               Color.FromArgb(0,98,150),
                                               Color.FromArgb(0,49,150),
                                               Color.FromArgb(0,0,150),
                                               Color.FromArgb(49,0,150),
                                               Color.FromArgb(98,0,150),
                                               Color.FromArgb(150,0,150),
                                               Color.FromArgb(150,0,98),
                                               Color.FromArgb(150,0,49),
                                               Color.FromArgb(150,0,0),
                                               Color.FromArgb(150,49,0),
                                               Color.FromArgb(150,98,0),
                                               Color.FromArgb(150,150,0),
                                               Color.FromArgb(98,150,0),
                                               Color.FromArgb(49,150,0),
                                               Color.FromArgb(0,150,0),
                                               Color.FromArgb(0,150,49),
                                               Color.FromArgb(0,74,115),
                                               Color.FromArgb(0,37,115),
                                               Color.FromArgb(0,0,115),
                                               Color.FromArgb(37,0,115),
                                               Color.FromArgb(74,0,115),
                                               Color.FromArgb(115,0,115),
                                               Color.FromArgb(115,0,74),
                                               Color.FromArgb(115,0,37),
                                               Color.FromArgb(115,0,0),
                                               Color.FromArgb(115,37,0),
                                               Color.FromArgb(115,74,0),
                                               Color.FromArgb(115,115,0),
                                               Color.FromArgb(74,115,0),
                                               Color.FromArgb(37,115,0),
                                               Color.FromArgb(0,115,0),
                                               Color.FromArgb(0,115,37),
                                               Color.FromArgb(0,50,80),
                                               Color.FromArgb(0,25,80),
                                               Color.FromArgb(0,0,80),
                                               Color.FromArgb(25,0,80),
                                               Color.FromArgb(50,0,80),
                                               Color.FromArgb(80,0,80),
                                               Color.FromArgb(80,0,50),
                                               Color.FromArgb(80,0,25),
                                               Color.FromArgb(80,0,0),
                                               Color.FromArgb(80,25,0),
                                               Color.FromArgb(80,50,0),
                                               Color.FromArgb(80,80,0),
                                               Color.FromArgb(50,80,0),
                                               Color.FromArgb(25,80,0),
                                               Color.FromArgb(0,80,0),
                                               Color.FromArgb(0,80,25),
                                               Color.FromArgb(248,248,248),
                                               Color.FromArgb(240,240,240),
                                               Color.FromArgb(232,232,232),
                                               Color.FromArgb(224,224,224),
                                               Color.FromArgb(216,216,216),
                                               Color.FromArgb(208,208,208),
                                               Color.FromArgb(200,200,200),
                                               Color.FromArgb(192,192,192),
                                               Color.FromArgb(184,184,184),
                                               Color.FromArgb(176,176,176),
                                               Color.FromArgb(168,168,168),
                                               Color.FromArgb(160,160,160),
                                               Color.FromArgb(152,152,152),
                                               Color.FromArgb(144,144,144),
                                               Color.FromArgb(136,136,136),
                                               Color.FromArgb(128,128,128),
                                               Color.FromArgb(120,120,120),
                                               Color.FromArgb(112,112,112),
                                               Color.FromArgb(104,104,104),
                                               Color.FromArgb(96,96,96),
                                               Color.FromArgb(88,88,88),
                                               Color.FromArgb(80,80,80),
                                               Color.FromArgb(72,72,72),
                                               Color.FromArgb(64,64,64),
                                               Color.FromArgb(56,56,56),
                                               Color.FromArgb(48,48,48),
                                               Color.FromArgb(40,40,40),
                                               Color.FromArgb(32,32,32),
                                               Color.FromArgb(24,24,24),
                                               Color.FromArgb(16,16,16),
                                               Color.FromArgb(8,8,8),
                                               Color.FromArgb(0,0,0)
                                           };
        /// <summary>
        /// 32 entries, all Color.Black at start. AddUserColor only ever moves entries 0 to 15, so
        /// entries 16 to 31 are never changed by this class.
        /// </summary>
        private Color[] _UserColors = new Color[] {
                                                 Color.Black,Color.Black,Color.Black,Color.Black, Color.Black,Color.Black,Color.Black,Color.Black,
                                                 Color.Black,Color.Black,Color.Black,Color.Black, Color.Black,Color.Black,Color.Black,Color.Black,
                                                 Color.Black,Color.Black,Color.Black,Color.Black, Color.Black,Color.Black,Color.Black,Color.Black,
                                                 Color.Black,Color.Black,Color.Black,Color.Black, Color.Black,Color.Black,Color.Black,Color.Black
                                             };
        /// <summary>ボックスの大きさ</summary>
        private int BoxSize = 17;
        /// <summary>左上の点</summary>
        private Point LeftTop = new Point(8, 24);
        /// <summary>現在の場所の色のインデックス</summary>
        private int colorindex = -1;

        // ver1.5.0.0 イベントのデリゲートを作成
        /// <summary>パレットクリック</summary>
        private System.EventHandler onPaletteClicked;
        
        /// <summary>
        /// コンポーネントの設計に必要な変数です。
        /// </summary>
        private System.ComponentModel.IContainer components;
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ColorPalette()
        {
            // Creates the components container that Dispose later releases.
            InitializeComponent();
        
            // ResizeRedraw repaints the whole control on resize, so the frame drawn around
            // ClientRectangle follows the new size. OptimizedDoubleBuffer together with
            // AllPaintingInWmPaint keeps the full repaint that every mouse move triggers from
            // flickering. SupportsTransparentBackColor lets BackColor carry an alpha value.
            SetStyle( ControlStyles.SupportsTransparentBackColor
                | ControlStyles.ResizeRedraw
                | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.AllPaintingInWmPaint , true );
        }

        #region プロパティ
        /// <summary>
        /// 使用者色
        /// </summary>
        public Color[] UserColors
        {
            // Stores the caller's array reference itself and makes no copy, so later changes the
            // caller makes to that array show up here. A null or an array with fewer than 16
            // entries is accepted here, but AddUserColor then throws a NullReferenceException or
            // an IndexOutOfRangeException. Refresh repaints at once.
            set
            {
                _UserColors = value;
                this.Refresh();
            }
            // Returns the stored array, not a copy, so writes through it (as AddUserColor does)
            // change this control's state without any Refresh.
            get
            {
                return this._UserColors;
            }
        }
        #endregion

        #region イベント
        /// <summary>パレットクリック</summary>
        [Category("イベント")]
        public event EventHandler PaletteClicked
        {
            // Handlers are kept in the private onPaletteClicked delegate, which OnPaletteClicked
            // invokes. Removing a handler that was never added leaves the delegate as it was.
            add { this.onPaletteClicked += value; }
            remove { this.onPaletteClicked -= value; }
        }

        /// <summary>
        /// OnPaletteClicked
        /// </summary>
        /// <param name="e">EventArgs</param>
        protected virtual void OnPaletteClicked(EventArgs e)
        {
            // The delegate is null while no handler is subscribed, and invoking it then would
            // throw a NullReferenceException.
            if (this.onPaletteClicked != null)
            {
                this.onPaletteClicked(this, e);
            }
        }

        /// <summary>
        /// ClickedColor must be set before OnPaletteClicked runs, because handlers receive only an
        /// empty EventArgs and must read the color from this control's ClickedColor field.
        /// Reversing the two steps would hand them the previous click's color.
        /// </summary>
        private void RaisePaletteClicked(Color color)
        {
            EventArgs e = new EventArgs();
            this.ClickedColor = color;
            this.OnPaletteClicked(e);
        }

        #endregion

        #region メソッド
        /// <summary>
        /// ユーザー色を追加する
        /// </summary>
        /// <param name="color"></param>
        public void AddUserColor( System.Drawing.Color color )
        {
            // Shifts entries 0 to 14 up by one, walking downward so each entry is copied before it
            // is overwritten. Walking upward would copy entry 0 into every slot. For example, 16
            // entries [A, B, C, …, P] become [A, A, B, …, O], and the old entry P at index 15 is
            // lost.
            for( int i = 14; i >= 0; i-- )
            {
                this.UserColors[i+1] = this.UserColors[i];
            }
            // The new color goes to the front after the shift, so index 0 always holds the most
            // recently added color. The same color added twice takes two slots.
            this.UserColors[0] = color;
        }
        #endregion

        #region 描画
        /// <summary>
        /// 描画
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint (e);

            // The client rectangle is shrunk by one pixel in width and height before it goes to
            // Util.DrawFrame. For a 300 by 320 control this gives Right 299 and Bottom 319, which
            // are the last pixel column and row inside the control.
            Rectangle rect = this.ClientRectangle;
            rect = new Rectangle( rect.X, rect.Y, rect.Width -1, rect.Height-1);
            Util.DrawFrame(
                e.Graphics,
                rect,
                6.0f,
                Color.CadetBlue
                );

            //全体の描画
            int x = 0;
            // x and y are the column and row of cell i. They advance with the loop instead of
            // being computed from i, and wrap at 16 below.
            int y = 0;
            for(int i=0; i<AllColors.Length; i++)
            {
                // The hovered cell is skipped here and painted after the loop, so its larger
                // outline is not covered by the neighbours painted after it.
                if( this.colorindex != i )
                {
                    //四角を描く
                    e.Graphics.FillRectangle(
                        Brushes.White,
                        new Rectangle(
                        x*BoxSize+LeftTop.X,
                        y*BoxSize+LeftTop.Y,
                        BoxSize,BoxSize));
                    // The swatch is inset by 2 pixels and is BoxSize minus 3 (14) pixels square,
                    // leaving a white border of two pixels on the top and left and one on the
                    // right and bottom. For cell 17 (column 1, row 1) the cell origin is (25, 41)
                    // and the swatch fills (27, 43) to (40, 56).
                    using( SolidBrush brush = new SolidBrush( AllColors[i] ) )
                    {
                        e.Graphics.FillRectangle(
                            brush,
                            new Rectangle(
                            x*BoxSize+LeftTop.X+2,
                            y*BoxSize+LeftTop.Y+2,
                            BoxSize-3,BoxSize-3));
                    }
                    // DrawRectangle with width BoxSize reaches one pixel past the cell, so for
                    // cell 17 the outline runs from 25 to 42. Column 2 starts at 42, so
                    // neighbouring cells share one outline line instead of drawing two.
                    e.Graphics.DrawRectangle(
                        Pens.CadetBlue,
                        new Rectangle(
                        x*BoxSize+LeftTop.X,
                        y*BoxSize+LeftTop.Y,
                        BoxSize,BoxSize));
                }
                // Wrapping at 16 must match the divisor used in OnMouseMove and in the hover
                // drawing below, or highlighted cells would not line up with the ones drawn here.
                x++;
                if(x==16)
                {
                    x=0; y++;
                }
            }

            //カーソル箇所
            if( this.colorindex != -1 )
            {
                // Turns the index back into column and row the same way OnMouseMove built it. For
                // example, index 37 gives column 5 and row 2, and its origin is (8 + 85, 24 + 34)
                // = (93, 58).
                int x1 = this.colorindex % 16;
                int y1 = this.colorindex / 16;
                // A Salmon background replaces the white one of normal cells, so the thin borders
                // around the swatch show the hover state.
                e.Graphics.FillRectangle(
                    Brushes.Salmon,
                    new Rectangle(
                    x1*BoxSize+LeftTop.X,
                    y1*BoxSize+LeftTop.Y,
                    BoxSize,BoxSize));
                using( SolidBrush brush = new SolidBrush( AllColors[colorindex] ) )
                {
                    e.Graphics.FillRectangle(
                        brush,
                        new Rectangle(
                        x1*BoxSize+LeftTop.X+2,
                        y1*BoxSize+LeftTop.Y+2,
                        BoxSize-3,BoxSize-3));
                }
                // This outline is one pixel larger than a normal cell's and drawn with a 2-pixel,
                // half-transparent CornflowerBlue pen. Because it is drawn last, it overlaps the
                // neighbouring outlines rather than being hidden by them.
                using( Pen pen = new Pen( Color.FromArgb( 128, Color.CornflowerBlue), 2.0f ) )
                {
                    e.Graphics.DrawRectangle(
                        pen,
                        new Rectangle(
                            x1*BoxSize+LeftTop.X,
                            y1*BoxSize+LeftTop.Y,
                            BoxSize+1,BoxSize+1));
                }
            }
        }
        #endregion

        #region マウスの処理
        /// <summary>
        /// The chosen cell comes from colorindex as last set by OnMouseMove, not from the click's
        /// own coordinates.
        /// </summary>
        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick (e);
            // -1 means the pointer is off the grid, so no event is raised and ClickedColor keeps
            // its previous value.
            if( this.colorindex != -1 )
            {
                this.RaisePaletteClicked( this.AllColors[ this.colorindex ] );
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove (e);
            // Makes the coordinates relative to the grid's top-left corner at LeftTop (8, 24).
            int x = e.X - this.LeftTop.X;
            int y = e.Y - this.LeftTop.Y;
            // This check must come before the division: C# integer division truncates toward zero,
            // so x = -5 would give -5 / 17 = 0 and wrongly select column 0 for a pointer in the
            // left margin.
            if( x < 0 || y < 0 )
            {
                this.colorindex = -1;
                this.Cursor = Cursors.Default;
                this.Refresh();
                return;
            }
            // Example: the pointer at (60, 50) gives x = 52 and y = 26, then column 52 / 17 = 3
            // and row 26 / 17 = 1, so colorindex becomes 3 + 1 * 16 = 19.
            x = x / this.BoxSize;
            y = y / this.BoxSize;
            // With BoxSize 17, the grid covers e.X from 8 up to 279 and e.Y from 24 up to 295.
            // Beyond that the column or row reaches 16 and the pointer counts as off the grid.
            if( x < 16 && y < 16 )
            {
                this.colorindex = x + y * 16;
                this.Cursor = Cursors.Hand;
                // Refresh repaints the whole control at once on every mouse move, even when the
                // index has not changed.
                this.Refresh();
            }
            else
            {
                // Clearing the index here keeps OnMouseClick from picking a color when the pointer
                // is to the right of or below the grid.
                this.colorindex = -1;
                this.Cursor = Cursors.Default;
                this.Refresh();
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave (e);
            // Clearing the index when the pointer leaves keeps the last hovered cell from staying
            // highlighted. The next mouse move over the control sets it again.
            this.colorindex = -1;
            this.Refresh();
        }
        #endregion
  
        #region 明るさの修正
        /// <summary>
        /// 明るさの修正をした色を返す
        /// </summary>
        /// <param name="color">対象の色</param>
        /// <param name="Bright">明るさの変動値</param>
        /// <returns></returns>
        private Color GetBrightColor( Color color, int Bright )
        {
            // Shifts the V component of the color by Bright, clamps the result to the range 0 to
            // 255 and converts back with ToColor. For example, V 240 with Bright 30 gives 270,
            // which is clamped to 255; V 20 with Bright -50 gives -30, which is clamped to 0.
            HSV hsv = new HSV( color );
            int v = hsv.V + Bright;
            if( v < 0 )
                v = 0;
            if( v > 255 )
                v = 255;
            hsv.V = v;
            return hsv.ToColor();
        }
        #endregion
		
        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Managed components are released only when disposing is true, that is, when Dispose
            // is called from code. base.Dispose runs in both cases.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            // ベースクラスの処理
            base.Dispose( disposing );
        }

        #region Windows フォーム デザイナで生成されたコード 
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
