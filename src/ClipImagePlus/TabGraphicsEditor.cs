/*
 * Hosts a zoomable bitmap editor as a child form: the picture box inside a scrolling panel shows a
 * nearest-neighbor enlargement of SourceGraphic, and the mouse handlers draw on SourceGraphic in
 * unscaled pixels by dividing view coordinates by Times. MouseDown records the press point and
 * either stores an undo snapshot or, with the Select tool, picks which part of the selection to
 * drag. MouseMove draws pencil and eraser strokes at once and paints temporary previews straight
 * onto the control, and MouseUp commits shapes, arrows, text or mosaic to the source bitmap. Every
 * assignment of SourceGraphic passes through EditGraphic, which rebuilds the scaled view, updates
 * iconbox and raises EditedGraphic. A selection in source pixels, with (-100,-100,1,1) meaning
 * none, is drawn as an overlay, can be resized or moved, and is used by TrimImage to crop, while
 * Undo and Redo copy bitmaps in and out of UndoList around UndoIndex.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Drawing.Text;


namespace ClipImagePlus
{
    /// <summary>
    /// The constructor sets TopLevel to false, so the form is placed inside another container
    /// rather than shown as a window of its own; the value in tool decides what each press, drag
    /// and release does.
    /// </summary>
    public class TabGraphicsEditor:OrigStyleChildForm
    {

        //全体
        #region 全体

        public SmoothingMode Smoothingmode = SmoothingMode.None;
       
        /// <summary>
        /// Nothing in this class assigns it, so the null check in Dispose decides whether there is
        /// anything to release here.
        /// </summary>
        private IContainer components;
        public DBPictureBox pictureBox1;
        public DBPanel panel1;

        /// <summary>
        /// Releases the component container only on explicit disposal, not when called from a
        /// finalizer, and then lets the base form release its own controls and handles.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree: panel1 fills the form with AutoScroll and holds pictureBox1 at
        /// its origin. Because pictureBox1 uses AutoSize, its size follows the enlarged bitmap
        /// assigned to it, and the panel shows scroll bars whenever that bitmap is larger than the
        /// client area. The handlers wired here are the entry points for drawing, selection and
        /// keyboard scrolling.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new DBPanel();
            this.pictureBox1 = new DBPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.iconbox)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // iconbox
            // 
            this.iconbox.BackColor = System.Drawing.Color.Transparent;
            this.iconbox.BackgroundImageLayout = ImageLayout.Stretch;
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BackgroundImage = ClipImagePlus.Properties.Resources.nBackTrans;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(7, 33);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(270, 222);
            this.panel1.TabIndex = 0;
            this.panel1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.panel1_Scroll);
            this.panel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDown);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImageLayout = ImageLayout.None;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(50, 100);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseWheel);
            this.pictureBox1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.pictureBox1_PreviewKeyDown);
            this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
            this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
            this.pictureBox1.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox1_Paint);
            this.pictureBox1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseUp);
            // 
            // TabGraphicsEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.BackgroundImage = ClipImagePlus.Properties.Resources.BackTrans;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Controls.Add(this.panel1);
            this.Name = "TabGraphicsEditor";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.TabGraphicsEditor_Paint);
            this.Activated += new System.EventHandler(this.TabGraphicsEditor_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TabGraphicsEditor_FormClosing);
            this.Resize += new System.EventHandler(this.TabGraphicsEditor_Resize);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TabGraphicsEditor_PreviewKeyDown);
            this.Controls.SetChildIndex(this.panel1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.iconbox)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Last image passed to or read from EditGraphic; the getter overwrites it with the picture
        /// box background, which is the enlarged view bitmap.
        /// </summary>
        Image editg;

        public int MDIIndex = -1;

        /// <summary>
        /// Placeholder bitmaps the size of the primary screen's working area are assigned before
        /// any image is loaded, so the picture box has something to size and paint; setting
        /// SourceGraphic later replaces both through EditGraphic. The undo array is sized from
        /// undomax, which its field initializer has already set to 32.
        /// </summary>
        public TabGraphicsEditor()
        {
            this.InitializeComponent();
            // Turns on double-buffered user painting for the form, so repaints caused by resizing
            // are drawn off screen and shown in one pass.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.pictureBox1.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseWheel);
            this.pictureBox1.Image = new Bitmap(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
            this.pictureBox1.BackgroundImage = new Bitmap(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
            // Bound to the placeholder image only; the mouse handlers create their own Graphics on
            // SourceGraphic for each gesture.
            this.gr = Graphics.FromImage(this.pictureBox1.Image);
            this.editg = this.pictureBox1.Image;
            this.UndoList = new Bitmap[this.undomax];
            // Without this the form could not be added as a child control of another container.
            this.TopLevel = false;
        }

        #endregion

        //====================================================================//
        //                              Undo                                  //
        //====================================================================//
        //Undo
        #region Undo
        public int UndoIndex;
        /// <summary>
        /// Capacity of UndoList; AddUndoList starts discarding the oldest snapshot once UndoIndex
        /// reaches undomax - 1. Change it through UndoMax so the array is reallocated to match.
        /// </summary>
        private int undomax = 32;
        private bool edited = false;
        public Point DrawStringMouseDownPos = new Point();
        /// <summary>
        /// Pen width in source pixels for pencil, outlines, lines and arrows; previews multiply it
        /// by Times so the stroke on screen is as thick as the one that will be committed.
        /// </summary>
        public int LineWidth = 1;

        /// <summary>
        /// Marks unsaved changes in the caption. The early return when the value does not change
        /// stops repeated sets of true from stacking asterisks; clearing it rebuilds the caption
        /// from the last segment of FileName, or the fixed untitled caption when FileName is empty.
        /// </summary>
        public bool Edited
        {
            get
            {
                return this.edited;
            }
            set
            {
                if (this.edited == value)
                {
                    return;
                }
                this.edited = value;
                if (value)
                {
                    this.Text = "*" + this.Text;
                }
                else
                {
                    if (this.FileName != "")
                    {
                        this.Text = System.IO.Path.GetFileName(this.FileName);
                    }
                    else
                    {
                        this.Text = "新規";
                    }
                }
            }
        }

        /// <summary>
        /// Refreshes after every caption change, so a new title, including the marker that Edited
        /// prepends, is repainted at once.
        /// </summary>
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = value;
                this.Refresh();
            }
        }

        private string filename = "";

        public string FileName
        {
            get
            {
                return this.filename;
            }
            set
            {
                this.filename = value;
            }
        }

        /// <summary>
        /// Assigning a new capacity allocates a fresh empty array, so every stored snapshot is
        /// dropped.
        /// </summary>
        public int UndoMax
        {
            get
            {
                return this.undomax;
            }
            set
            {
                this.undomax = value;
                this.UndoList = new Bitmap[value];
            }
        }

        private Bitmap[] undolist;

        public Bitmap[] UndoList
        {
            get
            {
                return this.undolist;
            }
            set
            {
                this.undolist = value;
            }
        }

        /// <summary>
        /// Zoom factor of the view. Setting it rescales the viewer and then rebuilds the view from
        /// the unscaled source through EditGraphic, so the image on screen is always derived from
        /// SourceGraphic. Every mouse position is divided by this value, so it must not be 0; with
        /// Times = 3 a click at view x = 10 lands on source x = 3.
        /// </summary>
        public int Times
        {
            get
            {
                return this.viewerimage.Times;
            }
            set
            {
                this.viewerimage.Times = value;
                this.EditGraphic = this.sourcegraphic;
                this.pictureBox1.Refresh();
            }
        }

        /// <summary>
        /// Holds the enlarged copy shown in the picture box: ViewerBitmap stores each assigned
        /// bitmap scaled by Times with nearest-neighbor sampling, so each source pixel becomes a
        /// Times x Times block of a single colour.
        /// </summary>
        public class ViewerImage
        {
            private int _Times = 1;

            public int Times
            {
                get
                {
                    return _Times;
                }
                set
                {
                    _Times = value;
                    // Reassigning the property re-runs the scaling setter on the bitmap it already
                    // holds; TabGraphicsEditor.Times then replaces that result by rebuilding from
                    // the source graphic.
                    ViewerBitmap = ViewerBitmap;
                }
            }

            private System.Drawing.Bitmap _ViewerBitmap = new Bitmap(1, 1);

            public System.Drawing.Bitmap ViewerBitmap
            {
                get
                {
                    return _ViewerBitmap;
                }
                set
                {
                    // A 40 x 30 bitmap at Times = 4 becomes 160 x 120. The old bitmap is disposed
                    // only after the new one has been drawn, so assigning the current bitmap back
                    // to the property still reads valid pixels.
                    Bitmap previous = _ViewerBitmap;
                    _ViewerBitmap = new Bitmap(value.Width * Times, value.Height * Times);
                    using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(_ViewerBitmap))
                    {
                        // Nearest-neighbor sampling shows each source pixel as a hard-edged block,
                        // matching the grid that mouse positions are divided onto.
                        g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
                        g.DrawImage(value, 0, 0, value.Width * Times, value.Height * Times);
                    }
                    previous.Dispose();
                }
            }
        }
        #endregion

        //グラフィックデータ
        #region GraphicsData
        private Image sourcegraphic;
        private Graphics gr;
        private ViewerImage viewerimage = new ViewerImage();

        /// <summary>
        /// Raised after each rebuild through EditGraphic and again at the end of MouseUp, so a
        /// single release can notify listeners more than once.
        /// </summary>
        public event EventHandler EditedGraphic;

        /// <summary>
        /// Subclasses can override this to act when the image changes; the null check skips the
        /// call when no handler is attached.
        /// </summary>
        protected virtual void OnEditedGraphic(EventArgs e)
        {
            if (this.EditedGraphic != null)
            {
                this.EditedGraphic(this, e);
            }
        }

        /// <summary>
        /// Sends an empty EventArgs; the event itself carries neither the image nor the changed
        /// region.
        /// </summary>
        private void RaiseEditedGraphic()
        {
            EventArgs e = new EventArgs();

            this.OnEditedGraphic(e);
        }

        /// <summary>
        /// Unscaled working image that all drawing targets. Its setter always routes through
        /// EditGraphic, which is why code below assigns SourceGraphic to itself after drawing on
        /// it: that self-assignment is what rebuilds the enlarged view and raises EditedGraphic.
        /// </summary>
        public Image SourceGraphic
        {
            get
            {
                return this.sourcegraphic;
            }
            set
            {
                this.sourcegraphic = value;
                this.EditGraphic = value;
            }
        }

        /// <summary>
        /// The getter returns the picture box background, which is the enlarged view bitmap, not
        /// the unscaled source.
        /// </summary>
        public Image EditGraphic
        {
            get
            {
                this.editg = this.pictureBox1.BackgroundImage;
                return this.editg;
            }
            set
            {
                this.editg = value;
                // iconbox receives the unscaled image itself, not the enlarged copy.
                this.iconbox.BackgroundImage = value;
                // A temporary copy is scaled into the viewer and then disposed, so the view owns a
                // separate bitmap and drawing on the source shows only after the next assignment.
                // Image and BackgroundImage both point to that same enlarged bitmap, and the
                // right-click colour pick reads pixels from it.
                using (Bitmap copy = new Bitmap(value))
                {
                    this.viewerimage.ViewerBitmap = copy;
                }
                this.pictureBox1.BackgroundImage = this.viewerimage.ViewerBitmap;
                this.pictureBox1.Image = this.viewerimage.ViewerBitmap;
                this.pictureBox1.Refresh();
                this.iconbox.Refresh();
                this.RaiseEditedGraphic();
            }
        }

        #endregion

        //切り取り範囲を示す、矩形
        #region SelectRect

        private Rectangle selrect = new Rectangle(-100, -100, 1, 1);

        /// <summary>
        /// Selection in source pixels. The value (-100,-100,1,1) is the no-selection marker tested
        /// by painting, trimming and the mouse handlers; every assignment repaints the picture box.
        /// </summary>
        public Rectangle SelRect
        {
            get
            {
                return this.selrect;
            }
            set
            {
                // Negative left and top values are clamped to 0, except -100, which is kept so the
                // "no selection" marker survives. Right and bottom are clamped to the image size,
                // the picture-box size divided by Times.
                int a = value.Left;
                int b = value.Top;
                int c = value.Right;
                int d = value.Bottom;

                if (a < 0 && a != -100)
                {
                    a = 0;
                }
                if (b < 0 && b != -100)
                {
                    b = 0;
                }
                if (c > this.pictureBox1.Width / this.Times)
                {
                    c = this.pictureBox1.Width / this.Times;
                }
                if (d > this.pictureBox1.Height / this.Times)
                {
                    d = this.pictureBox1.Height / this.Times;
                }
                // GetRect rebuilds width and height from the clamped corners, so clamping the
                // right edge shrinks the rectangle instead of shifting it: with a 200-pixel-wide
                // view at Times = 2, corners (90,0) and (130,20) become X 90, width 10.
                this.selrect = this.GetRect(new Point(a, b), new Point(c, d));
                this.pictureBox1.Refresh();
            }
        }
        #endregion

        //描画ツール
        #region DrawSettings

        public enum DrawTool
        {
            Pencil,
            Eraser,
            Fill,
            Square,
            Round,
            FillRound,
            Line,
            Word,
            Select,
            Arrow,
            Mosaic,
            /// <summary>
            /// None has no case in the drawing switches, so a drag with it draws nothing, though
            /// MouseDown still records an undo snapshot for it as it does for every tool except
            /// Select.
            /// </summary>
            None
        }

        /// <summary>
        /// Which part of the selection a press or hover hits: Nomal means outside it, Move means
        /// inside it, and the others name the edge or corner found by SetTool.
        /// </summary>
        public enum SelectMode
        {
            Nomal,
            Left,
            Top,
            Right,
            Bottom,
            TopLeft,
            TopRight,
            BottomLeft,
            BottomRight,
            Move
        }

        public System.Drawing.Color SecondColor = System.Drawing.Color.Orange; //グラデーション描画の第2色

        /// <summary>
        /// Settings used when text is committed on mouse up; its ArrowDraw flag acts once, because
        /// MouseUp resets it after drawing.
        /// </summary>
        private DrawStringSettings drawstringset = new DrawStringSettings();
        /// <summary>
        /// Kept apart from the committed settings so DrawPreviewSetString can show text without
        /// changing what the next release will draw.
        /// </summary>
        private DrawStringSettings previewsetting = new DrawStringSettings();

        public DrawStringSettings DrawStringSetting
        {
            get
            {
                return this.drawstringset;
            }
            set
            {
                this.drawstringset = value;
            }
        }

        public DrawStringSettings PreviewSetting
        {
            get
            {
                return this.previewsetting;
            }
            set
            {
                this.previewsetting = value;
            }
        }

        private System.Drawing.Color drawcolor = Color.FromArgb(0, 0, 0);

        /// <summary>
        /// Raises DrawColorChange on every assignment, even when the colour is unchanged.
        /// </summary>
        public System.Drawing.Color DrawColor
        {
            get
            {
                return this.drawcolor;
            }
            set
            {
                this.drawcolor = value;
                this.RaiseDrawColorChange();
            }
        }

        private System.Drawing.Color pickcolor;

        /// <summary>
        /// Set by a right-click with any tool other than Select; the setter raises PickColorChange
        /// so listeners learn the sampled colour.
        /// </summary>
        public System.Drawing.Color PickColor
        {
            get
            {
                return this.pickcolor;
            }
            set
            {
                this.pickcolor = value;
                this.RaisePickColor();
            }
        }

        /// <summary>
        /// Direction of the two-colour brush for Fill, Square, Round and FillRound when
        /// ArrowGradient is set; Line and Arrow instead run their gradient from the press point to
        /// the release point.
        /// </summary>
        public LinearGradientMode GradientMode = LinearGradientMode.Horizontal;
        /// <summary>
        /// When true, MouseUp draws Fill, Square, Round, FillRound, Line and Arrow with a
        /// DrawColor-to-SecondColor brush, and MouseMove previews Line and Arrow the same way.
        /// </summary>
        public bool ArrowGradient;
        #endregion

        //描画ツールイベント
        #region DrawToolsEvent

        private EventHandler onUseDrawStringTool;

        /// <summary>
        /// Raised from MouseUp on a left-button release with the Word tool. Handlers run
        /// synchronously inside MouseUp, so a handler can fill DrawStringSetting and set ArrowDraw,
        /// and the text is drawn as soon as the handlers return.
        /// </summary>
        [Category("アクション")]
        [Description("文字列入力ツールを使用したときに発生します。")]
        public event EventHandler UseDrawStringTool
        {
            add
            {
                this.onUseDrawStringTool += value;
            }
            remove
            {
                this.onUseDrawStringTool -= value;
            }
        }

        /// <summary>
        /// Invokes the handlers stored in the private delegate field behind the custom add and
        /// remove accessors; nothing is called when none are attached.
        /// </summary>
        protected virtual void OnUseDrawStringTool(EventArgs e)
        {
            if (this.onUseDrawStringTool != null)
            {
                this.onUseDrawStringTool(this, e);
            }
        }

        private void RaiseUseDrawStringTool()
        {
            EventArgs e = new EventArgs();

            this.OnUseDrawStringTool(e);
        }


        private EventHandler onDrawColorChange;

        [Category("アクション")]
        [Description("DrawColorプロパティが変更されたときに発生します。")]
        public event EventHandler DrawColorChange
        {
            add
            {
                this.onDrawColorChange += value;
            }
            remove
            {
                this.onDrawColorChange -= value;
            }
        }

        protected virtual void OnDrawColorChange(EventArgs e)
        {
            if (this.onDrawColorChange != null)
            {
                this.onDrawColorChange(this, e);
            }
        }

        private void RaiseDrawColorChange()
        {
            EventArgs e = new EventArgs();

            this.OnDrawColorChange(e);
        }

        private EventHandler onPickColorChange;

        /// <summary>
        /// Subscribers are kept in onPickColorChange and called each time PickColor is assigned.
        /// </summary>
        [Description("画面上の色を取得したときに発生します。")]
        public event EventHandler PickColorChange
        {
            add
            {
                this.onPickColorChange += value;
            }
            remove
            {
                this.onPickColorChange -= value;
            }
        }

        protected virtual void OnPickColorChange(EventArgs e)
        {
            if (this.onPickColorChange != null)
            {
                this.onPickColorChange(this, e);
            }
        }

        private void RaisePickColor()
        {
            EventArgs e = new EventArgs();

            this.OnPickColorChange(e);
        }

        #endregion

        /// <summary>
        /// Read on every mouse event, so changing it between a press and a release makes the
        /// release act with the new tool.
        /// </summary>
        public DrawTool tool;

        #region MouseDownUpMove
        /// <summary>
        /// Release point of the last Word click in source pixels, stored before UseDrawStringTool
        /// is raised so handlers can read it.
        /// </summary>
        public Point DrawStringMousePointFirst = new Point();

        /// <summary>
        /// Records the press position and the previous position in view pixels for the MouseMove
        /// and MouseUp that follow. The left button either stores an undo snapshot before a drawing
        /// tool changes the image or, with Select, decides which part of the selection the drag
        /// will move.
        /// </summary>
        private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
            // Taking focus lets pictureBox1_PreviewKeyDown receive the arrow keys used for
            // scrolling.
            this.pictureBox1.Focus();

            this.posMouseDown = e.Location;
            this.posPrevious = e.Location;

            if (e.Button == MouseButtons.Left)
            {
                if (this.tool != TabGraphicsEditor.DrawTool.Select)
                {
                    this.AddUndoList();
                }
                else
                {
                    //移動する時、どれだけ離れているか調べる
                    this.RectPos = new Point(e.X / this.Times - this.SelRect.X, e.Y / this.Times - this.SelRect.Y);
                    // SetTool compares against the selection scaled to view pixels, so it takes
                    // the raw mouse position rather than the divided one.
                    this.selmode = this.SetTool(new Point(e.X, e.Y));
                    this.DragOK = true;
                    // A press outside the selection clears it to the marker; the Nomal branch of
                    // MouseMove then draws a fresh rectangle from posMouseDown.
                    if (this.selmode == SelectMode.Nomal)
                    {
                        this.SelRect = new Rectangle(-100, -100, 1, 1);
                    }
                }
            }
            else if (e.Button == MouseButtons.Right)
            {
                if (this.tool != TabGraphicsEditor.DrawTool.Select)
                {
                    // The pixel is read from the enlarged background bitmap, so raw view
                    // coordinates are used without dividing by Times; at any zoom, every view
                    // pixel in a block returns the same source colour.
                    this.PickColor = ((Bitmap)this.pictureBox1.BackgroundImage).GetPixel(e.X, e.Y);
                }
            }
        }

        /// <summary>
        /// Draws the selection over the image after the picture box paints, multiplying source
        /// pixels by Times. The outline is drawn twice in the same place, first as a solid
        /// half-transparent dark line and then as a dotted half-transparent light line, so it stays
        /// visible on both dark and light images.
        /// </summary>
        private void pictureBox1_Paint(object sender, PaintEventArgs e)
        {
            if (this.SelRect != Rectangle.Empty && this.SelRect != new Rectangle(-100, -100, 1, 1))
            {
                Pen pen = new Pen(Color.FromArgb(128, Color.Black), 2);
                e.Graphics.DrawRectangle(pen, new Rectangle(this.selrect.X * this.viewerimage.Times, this.selrect.Y * this.viewerimage.Times, this.selrect.Width * this.viewerimage.Times, this.selrect.Height * this.viewerimage.Times));
                pen.Color = Color.FromArgb(128, Color.White);
                pen.DashStyle = DashStyle.Dot;
                e.Graphics.DrawRectangle(pen, new Rectangle(this.selrect.X * this.viewerimage.Times, this.selrect.Y * this.viewerimage.Times, this.selrect.Width * this.viewerimage.Times, this.selrect.Height * this.viewerimage.Times));
            }
        }

        /// <summary>
        /// Commits the gesture to the unscaled source. Both end points are divided by Times with
        /// truncating integer division: at Times = 2 a press at (10,20) and a release at (31,5)
        /// give source points (5,10) and (15,2), which GetRect turns into X 5, Y 2, width 10,
        /// height 8. The drawing switches run for any button; only Word checks for the left one.
        /// </summary>
        private void pictureBox1_MouseUp(object sender, MouseEventArgs e)
        {
            using (Graphics g = Graphics.FromImage(this.SourceGraphic))
            {
                g.SmoothingMode = this.Smoothingmode;
                Rectangle drawrect = this.GetRect(new Point(this.posMouseDown.X / this.Times, this.posMouseDown.Y / this.Times), new Point(e.Location.X / this.Times, e.Location.Y / this.Times));

                // Ends a Move drag; the Move branch of MouseMove does nothing until the next
                // Select press sets this again.
                this.DragOK = false;
                Point scalePoint1 = new Point(this.posMouseDown.X / this.Times, this.posMouseDown.Y / this.Times);
                Point scalePoint2 = new Point(e.Location.X / this.Times, e.Location.Y / this.Times);
                if (!this.ArrowGradient)
                {
                    switch (this.tool)
                    {
                        case DrawTool.Fill:
                            g.FillRectangle(new SolidBrush(this.DrawColor), drawrect);
                            this.Edited = true;
                            break;
                        case DrawTool.Square:
                            g.DrawRectangle(new Pen(this.DrawColor, this.LineWidth), drawrect);
                            this.Edited = true;
                            break;
                        // Clips the area to the image from drawrect: x = -4 with width 20 becomes
                        // x = 0 with width 16, and on a 100-pixel-wide image x = 90 with width 20
                        // becomes width 10. The same clipping applies to y and height.
                        case DrawTool.Mosaic:
                            int x = drawrect.X;
                            int y = drawrect.Y;
                            int w = drawrect.Width;
                            int h = drawrect.Height;
                            if (x < 0)
                            {
                                w = w + x;
                                x = 0;
                            }
                            else if (x + w >= this.SourceGraphic.Width)
                            {
                                w = w - ((x + w) - this.SourceGraphic.Width);
                            }
                            if (y < 0)
                            {
                                h = h + y;
                                y = 0;
                            }
                            else if (y + h >= this.SourceGraphic.Height)
                            {
                                h = h - ((y + h) - this.SourceGraphic.Height);
                            }
                            //これ以下だと見づらくなる。もっと小さいと落ちます。
                            if (w < 3 || h < 3) return;
                            // The area is cloned so the mosaic reads pixels that have not been
                            // drawn over, and the averaged copy is drawn back at the same origin.
                            // When the size check above returns early, MouseUp ends before the
                            // view rebuild and before EditedGraphic is raised.
                            using (Bitmap region = ((Bitmap)this.SourceGraphic).Clone(new Rectangle(x, y, w, h), this.SourceGraphic.PixelFormat))
                            using (Bitmap mosaic = this.Mosaic(region))
                            {
                                g.DrawImage(mosaic, x, y);
                            }
                            break;
                        case DrawTool.Round:
                            g.DrawEllipse(new Pen(this.DrawColor, this.LineWidth), drawrect);
                            this.Edited = true;
                            break;
                        case DrawTool.FillRound:
                            g.FillEllipse(new SolidBrush(this.DrawColor), drawrect);
                            this.Edited = true;
                            break;
                        case DrawTool.Line:
                            g.DrawLine(new Pen(this.DrawColor, this.LineWidth), scalePoint1, scalePoint2);
                            this.Edited = true;
                            break;
                        case DrawTool.Arrow:
                            Pen pen = new Pen(this.DrawColor, this.LineWidth);
                            pen.CustomEndCap = new AdjustableArrowCap(8, 6);
                            g.DrawLine(pen, scalePoint1, scalePoint2);
                            this.Edited = true;
                            break;
                        // Text is drawn only if a handler of UseDrawStringTool has set ArrowDraw;
                        // resetting it afterwards means the next Word click draws nothing unless a
                        // handler sets it again.
                        case DrawTool.Word:
                            if (e.Button == MouseButtons.Left)
                            {
                                this.DrawStringMousePointFirst = new Point(e.X / this.Times, e.Y / this.Times);
                                this.RaiseUseDrawStringTool();
                                if (this.DrawStringSetting.ArrowDraw)
                                {
                                    // MeasureString sizes a solid box of BackGroundColor behind
                                    // the text. DrawPos, not the click point, decides where both
                                    // go, and it is used as given in source pixels.
                                    SizeF sizef = g.MeasureString(this.DrawStringSetting.DrawWord, this.DrawStringSetting.DrawFont);
                                    g.FillRectangle(new SolidBrush(this.DrawStringSetting.BackGroundColor), this.DrawStringSetting.DrawPos.X, this.DrawStringSetting.DrawPos.Y, sizef.Width, sizef.Height);
                                    g.DrawString(this.DrawStringSetting.DrawWord, this.DrawStringSetting.DrawFont, new SolidBrush(this.DrawStringSetting.DrawColor), this.DrawStringSetting.DrawPos.X, this.DrawStringSetting.DrawPos.Y);
                                    this.drawstringset.ArrowDraw = false;
                                    this.Edited = true;
                                }
                            }
                            break;
                    }
                    // Re-runs EditGraphic, which rebuilds the enlarged view from the newly drawn
                    // source and raises EditedGraphic.
                    this.SourceGraphic = this.SourceGraphic; //更新
                }
                else
                {
                    // Every exception in this branch is dropped by the empty catch, which also
                    // skips the self-assignment that rebuilds the view. LinearGradientBrush throws
                    // for a zero-sized rectangle or for two equal points, which a Line or Arrow
                    // click without movement produces.
                    try
                    {
                        switch (this.tool)
                        {
                            case DrawTool.Fill:
                                // The brush area is drawrect grown by one pixel on every side, so
                                // it is at least 2 pixels wide and high even when drawrect has
                                // zero width, and the gradient spans the whole fill.
                                g.FillRectangle(new LinearGradientBrush(new Rectangle(drawrect.X - 1, drawrect.Y - 1, drawrect.Width + 2, drawrect.Height + 2), this.DrawColor, this.SecondColor, this.GradientMode), drawrect);
                                this.Edited = true;
                                break;
                            case DrawTool.Square:
                                // For outlines the brush area also grows by LineWidth on each
                                // side, because the pen is centred on the rectangle's edge and
                                // half of its width falls outside; at LineWidth 4 and drawrect
                                // (10,10,20,20) the brush covers (5,5,30,30).
                                g.DrawRectangle(new Pen(new LinearGradientBrush(new Rectangle(drawrect.X - 1 - this.LineWidth, drawrect.Y - 1 - this.LineWidth, drawrect.Width + 2 + (this.LineWidth * 2), drawrect.Height + 2 + (this.LineWidth * 2)), this.DrawColor, this.SecondColor, this.GradientMode), this.LineWidth), drawrect);
                                this.Edited = true;
                                break;
                            case DrawTool.Mosaic:
                                int x = drawrect.X;
                                int y = drawrect.Y;
                                int w = drawrect.Width;
                                int h = drawrect.Height;
                                if (x < 0)
                                {
                                    w = w + x;
                                    x = 0;
                                }
                                else if (x + w >= this.SourceGraphic.Width)
                                {
                                    w = w - (x + w - this.SourceGraphic.Width);
                                }
                                if (y < 0)
                                {
                                    h = h + y;
                                    y = 0;
                                }
                                else if (y + h >= this.SourceGraphic.Height)
                                {
                                    h = h - (y + h - this.SourceGraphic.Height);
                                }
                                //これ以下だと見づらくなる。もっと小さいと落ちます。
                                if (w < 3 || h < 3) return;
                                using (Bitmap region = ((Bitmap)this.SourceGraphic).Clone(new Rectangle(x, y, w, h), this.SourceGraphic.PixelFormat))
                                using (Bitmap mosaic = this.Mosaic(region))
                                {
                                    g.DrawImage(mosaic, x, y);
                                }
                                break;
                            case DrawTool.Round:
                                g.DrawEllipse(new Pen(new LinearGradientBrush(new Rectangle(drawrect.X - 1, drawrect.Y - 1, drawrect.Width + 2, drawrect.Height + 2), this.DrawColor, this.SecondColor, this.GradientMode), this.LineWidth), drawrect);
                                this.Edited = true;
                                break;
                            case DrawTool.FillRound:
                                g.FillEllipse(new LinearGradientBrush(new Rectangle(drawrect.X - 1, drawrect.Y - 1, drawrect.Width + 2, drawrect.Height + 2), this.DrawColor, this.SecondColor, this.GradientMode), drawrect);
                                this.Edited = true;
                                break;
                            case DrawTool.Line:
                                // The gradient runs along the line itself, from DrawColor at the
                                // press point to SecondColor at the release point.
                                g.DrawLine(new Pen(new LinearGradientBrush(scalePoint1, scalePoint2, this.DrawColor, this.SecondColor), this.LineWidth), scalePoint1, scalePoint2);
                                this.Edited = true;
                                break;
                            case DrawTool.Arrow:
                                LinearGradientBrush brush = new LinearGradientBrush(scalePoint1, scalePoint2, this.DrawColor, this.SecondColor);
                                Pen pen = new Pen(brush, this.LineWidth);
                                pen.CustomEndCap = new AdjustableArrowCap(8, 6);
                                g.DrawLine(pen, scalePoint1, scalePoint2);
                                this.Edited = true;
                                break;
                            case DrawTool.Word:
                                if (e.Button == MouseButtons.Left)
                                {
                                    this.DrawStringMousePointFirst = new Point(e.X / this.Times, e.Y / this.Times);
                                    this.RaiseUseDrawStringTool();
                                    // 文字列プロパティ設定ダイアログでOKなら、文字描画
                                    if (this.DrawStringSetting.ArrowDraw)
                                    {
                                        SizeF sizef = g.MeasureString(this.DrawStringSetting.DrawWord, this.DrawStringSetting.DrawFont);
                                        g.FillRectangle(new SolidBrush(this.DrawStringSetting.BackGroundColor), this.DrawStringSetting.DrawPos.X, this.DrawStringSetting.DrawPos.Y, sizef.Width, sizef.Height);
                                        g.DrawString(this.DrawStringSetting.DrawWord, this.DrawStringSetting.DrawFont, new SolidBrush(this.DrawStringSetting.DrawColor), this.DrawStringSetting.DrawPos.X, this.DrawStringSetting.DrawPos.Y);
                                        this.drawstringset.ArrowDraw = false;
                                        this.Edited = true;
                                    }
                                }
                                break;
                        }
                        this.SourceGraphic = this.SourceGraphic; //更新
                    }
                    catch
                    {
                    }
                }
            }
            // Invalidate queues a repaint so the selection overlay is drawn again over the rebuilt
            // view.
            this.RaiseEditedGraphic();
            this.pictureBox1.Invalidate();
        }

        /// <summary>
        /// Shows a text preview on the control surface only: Refresh first repaints the picture box
        /// to remove any earlier preview, then the text is drawn through CreateGraphics, so nothing
        /// reaches SourceGraphic and the next repaint erases it. PreviewSetting.DrawPos is used as
        /// given, in view pixels.
        /// </summary>
        public void DrawPreviewSetString()
        {
            this.pictureBox1.Refresh();
            Graphics g = this.pictureBox1.CreateGraphics();
            SizeF sizef = g.MeasureString(this.PreviewSetting.DrawWord, this.PreviewSetting.DrawFont);
            g.FillRectangle(new SolidBrush(this.PreviewSetting.BackGroundColor), this.PreviewSetting.DrawPos.X, this.PreviewSetting.DrawPos.Y, sizef.Width, sizef.Height);
            g.DrawString(this.PreviewSetting.DrawWord, this.PreviewSetting.DrawFont, new SolidBrush(this.PreviewSetting.DrawColor), this.PreviewSetting.DrawPos.X, this.PreviewSetting.DrawPos.Y);
            g.Dispose();
        }

        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            Cursor cursor = Cursors.Default;
            // The handle loaded on the previous move is kept so it can be destroyed once the new
            // cursor is in place; clearing HToolCursor means tools that load no file leave nothing
            // to destroy on the next move.
            IntPtr oldcursor = this.HToolCursor;
            this.HToolCursor = IntPtr.Zero;

            // '描画ツールにあわせてマウスポインタ表示
            switch (this.tool)
            {
                case DrawTool.Pencil:
                    // The path is relative, so it resolves against the process's current
                    // directory; if loading fails the handle is zero and the default cursor stays.
                    // The file is loaded again on every mouse move.
                    this.HToolCursor = LoadImage(IntPtr.Zero, "Resource\\Pen.cur", 0x2, 0, 0, 0x50);
                    if (this.HToolCursor != IntPtr.Zero)
                    {
                        cursor = new Cursor(this.HToolCursor);
                    }
                    break;
                case DrawTool.Eraser:
                    this.HToolCursor = LoadImage(IntPtr.Zero, "Resource\\Eraser.cur", 0x2, 0, 0, 0x50);
                    if (this.HToolCursor != IntPtr.Zero)
                    {
                        cursor = new Cursor(this.HToolCursor);
                    }
                    break;
                case DrawTool.Fill:
                    cursor = Cursors.Cross;
                    break;
                case DrawTool.Square:
                    cursor = Cursors.Cross;
                    break;
                case DrawTool.Mosaic:
                    cursor = Cursors.Cross;
                    break;
                case DrawTool.Round:
                    cursor = Cursors.Cross;
                    break;
                case DrawTool.FillRound:
                    cursor = Cursors.Cross;
                    break;
                case DrawTool.Line:
                    cursor = Cursors.Cross;
                    break;
                case DrawTool.Arrow:
                    cursor = Cursors.Cross;
                    break;
                case DrawTool.Word:
                    this.HToolCursor = LoadImage(IntPtr.Zero, "Resource\\Word.cur", 0x2, 0, 0, 0x50);
                    if (this.HToolCursor != IntPtr.Zero)
                    {
                        cursor = new Cursor(this.HToolCursor);
                    }
                    break;
                case DrawTool.Select:
                    // Hover feedback uses the same hit test as MouseDown, so the cursor shape
                    // shows what a press at this spot would grab.
                    SelectMode hovermode = this.SetTool(new Point(e.X, e.Y));
                    if (hovermode == SelectMode.Move)
                    {
                        cursor = Cursors.SizeAll;
                    }
                    else if (hovermode == SelectMode.Left | hovermode == SelectMode.Right)
                    {
                        cursor = Cursors.SizeWE;
                    }
                    else if (hovermode == SelectMode.Top | hovermode == SelectMode.Bottom)
                    {
                        cursor = Cursors.SizeNS;
                    }
                    else if (hovermode == SelectMode.TopLeft | hovermode == SelectMode.BottomRight)
                    {
                        cursor = Cursors.SizeNWSE;
                    }
                    else if (hovermode == SelectMode.TopRight | hovermode == SelectMode.BottomLeft)
                    {
                        cursor = Cursors.SizeNESW;
                    }
                    else
                    {
                        cursor = Cursors.Cross;
                    }
                    break;
            }
            // The form's cursor switches to the new one before the old handle is destroyed.
            this.Cursor = cursor;
            if (oldcursor != IntPtr.Zero)
            {
                DestroyCursor(oldcursor);
            }

            // Everything below handles dragging and runs only while the left button is held.
            if (e.Button != MouseButtons.Left)
            {
                return;
            }

            // Repainting first erases the preview drawn on the previous move, so only one preview
            // shape is on screen at a time.
            this.pictureBox1.Refresh(); //再描画
            try
            {

                Graphics g = Graphics.FromImage(this.SourceGraphic);
                try
                {
                    // gg draws on the control surface in view pixels, so its output lasts only
                    // until the next repaint, while g draws on the source bitmap.
                    Graphics gg = this.pictureBox1.CreateGraphics();
                    g.SmoothingMode = this.Smoothingmode;
                    gg.SmoothingMode = this.Smoothingmode;

                    Rectangle rect1 = this.GetRect(new Point(this.posMouseDown.X / this.Times, this.posMouseDown.Y / this.Times), new Point(e.Location.X / this.Times, e.Location.Y / this.Times));
                    Rectangle r = this.GetRect(e.Location, new Point(e.Location.X + (this.LineWidth - this.LineWidth / 2), e.Location.Y + (this.LineWidth - this.LineWidth / 2)));
                    Pen pen0 = new Pen(new SolidBrush(Color.FromArgb(128, Color.BlueViolet)), 2);
                    // r2 is rect1 scaled back up, so previews snap to the source-pixel grid: at
                    // Times = 3 a press at (7,8) and the pointer at (20,14) give rect1 (2,2,4,2)
                    // and r2 (6,6,12,6).
                    Rectangle r2 = new Rectangle(rect1.X * this.Times, rect1.Y * this.Times, rect1.Width * this.Times, rect1.Height * this.Times);
                    // p0, p and p1 are the previous, current and press positions divided down to
                    // source pixels.
                    Point p0 = new Point(this.posPrevious.X / this.Times, this.posPrevious.Y / this.Times);
                    Point p = new Point(e.Location.X / this.Times, e.Location.Y / this.Times);
                    Point p1 = new Point(this.posMouseDown.X / this.Times, this.posMouseDown.Y / this.Times);

                    switch (this.tool)
                    {
                        // Each move draws only the segment from the previous position to the
                        // current one, on the bitmap in source pixels and on screen in view
                        // pixels, plus a round dot of the pen width at the end so consecutive
                        // segments join without gaps. The self-assignment then rebuilds the view
                        // from the bitmap.
                        case DrawTool.Pencil:
                            g.DrawLine(new Pen(this.DrawColor, this.LineWidth), p0, p);
                            gg.DrawLine(new Pen(this.DrawColor, (this.LineWidth * this.Times)), this.posPrevious, e.Location);
                            g.FillEllipse(new SolidBrush(this.DrawColor), new Rectangle(new Point(e.X / this.Times, e.Y / this.Times) - new Size(this.LineWidth / 2, this.LineWidth / 2), new Size(this.LineWidth, this.LineWidth)));
                            gg.FillEllipse(new SolidBrush(this.DrawColor), new Rectangle(new Point(e.X, e.Y) - new Size(this.LineWidth * this.Times / 2, this.LineWidth * this.Times / 2), new Size(this.LineWidth * this.Times, this.LineWidth * this.Times)));
                            this.SourceGraphic = this.SourceGraphic; //更新
                            this.Edited = true;
                            break;
                        // Paints an 11-pixel-wide stroke in DrawColor on both surfaces; r is a 5 x
                        // 5 view-pixel box at the pointer, divided by Times for the dot on the
                        // bitmap, which at Times = 2 makes it 2 x 2.
                        case DrawTool.Eraser:
                            r = this.GetRect(e.Location, new Point(e.Location.X + 5, e.Location.Y + 5));
                            g.DrawLine(new Pen(this.DrawColor, 11), p0, p);
                            gg.DrawLine(new Pen(this.DrawColor, 11 * this.Times), this.posPrevious, e.Location);
                            g.FillEllipse(new SolidBrush(this.DrawColor), new Rectangle(r.X / this.Times, r.Y / this.Times, r.Width / this.Times, r.Height / this.Times));
                            gg.FillEllipse(new SolidBrush(this.DrawColor), r);
                            this.Edited = true;
                            break;
                        // Shape tools only preview the area here with a half-transparent fill; the
                        // real drawing happens on release. The outline is inset by one pixel so
                        // the 2-pixel pen stays inside r2.
                        case DrawTool.Fill:
                            gg.FillRectangle(new SolidBrush(Color.FromArgb(128, Color.RoyalBlue)), r2);
                            gg.DrawRectangle(pen0, new Rectangle(r2.X + 1, r2.Y + 1, r2.Width - 2, r2.Height - 2));
                            break;
                        case DrawTool.Square:
                            gg.FillRectangle(new SolidBrush(Color.FromArgb(128, Color.RoyalBlue)), r2);
                            gg.DrawRectangle(pen0, new Rectangle(r2.X + 1, r2.Y + 1, r2.Width - 2, r2.Height - 2));
                            break;
                        case DrawTool.Mosaic:
                            gg.FillRectangle(new SolidBrush(Color.FromArgb(128, Color.RoyalBlue)), r2);
                            gg.DrawRectangle(pen0, new Rectangle(r2.X + 1, r2.Y + 1, r2.Width - 2, r2.Height - 2));
                            break;
                        case DrawTool.Round:
                            gg.FillEllipse(new SolidBrush(Color.FromArgb(128, Color.RoyalBlue)), r2);
                            gg.DrawEllipse(pen0, new Rectangle(r2.X + 1, r2.Y + 1, r2.Width - 2, r2.Height - 2));
                            break;
                        case DrawTool.FillRound:
                            gg.FillEllipse(new SolidBrush(Color.FromArgb(128, Color.RoyalBlue)), r2);
                            gg.DrawEllipse(pen0, new Rectangle(r2.X + 1, r2.Y + 1, r2.Width - 2, r2.Height - 2));
                            break;
                        // End points are the source points multiplied back by Times and the width
                        // is LineWidth times Times, so the preview matches where and how thick the
                        // committed line will be.
                        case DrawTool.Line:
                            if (!this.ArrowGradient)
                            {
                                gg.DrawLine(new Pen(this.DrawColor, this.LineWidth * this.Times), new Point(p1.X * this.Times, p1.Y * this.Times), new Point(p.X * this.Times, p.Y * this.Times));
                            }
                            else
                            {
                                gg.DrawLine(new Pen(new LinearGradientBrush(new Point(p1.X * this.Times, p1.Y * this.Times), new Point(p.X * this.Times, p.Y * this.Times), this.DrawColor, this.SecondColor), this.LineWidth * this.Times), new Point(p1.X * this.Times, p1.Y * this.Times), new Point(p.X * this.Times, p.Y * this.Times));
                            }
                            break;
                        case DrawTool.Arrow:
                            if (!this.ArrowGradient)
                            {
                                Pen pen = new Pen(this.DrawColor, this.LineWidth * this.Times);
                                pen.CustomEndCap = new AdjustableArrowCap(8, 6);
                                gg.DrawLine(pen, new Point(p1.X * this.Times, p1.Y * this.Times), new Point(p.X * this.Times, p.Y * this.Times));
                            }
                            else
                            {
                                LinearGradientBrush brush = new LinearGradientBrush(new Point(p1.X * this.Times, p1.Y * this.Times), new Point(p.X * this.Times, p.Y * this.Times), this.DrawColor, this.SecondColor);
                                Pen pen = new Pen(brush, this.LineWidth * this.Times);
                                pen.CustomEndCap = new AdjustableArrowCap(8, 6);
                                gg.DrawLine(pen, new Point(p1.X * this.Times, p1.Y * this.Times), new Point(p.X * this.Times, p.Y * this.Times));
                            }
                            break;
                        // Each handle mode moves one or two edges and keeps the opposite edges
                        // fixed, computing the far side as X + Width or Y + Height; the limits are
                        // 0 and the picture-box size divided by Times.
                        case DrawTool.Select:
                            if (this.selmode == SelectMode.Left)
                            {
                                // C# integer division truncates toward zero, so e.X = -1 at Times
                                // = 2 gives 0, passes the >= 0 test, and the e.X <= 0 branch pins
                                // the left edge at 0.
                                if (e.X / this.Times <= this.SelRect.Left + this.SelRect.Width && e.X / this.Times >= 0)
                                {
                                    if (e.X <= 0)
                                    {
                                        this.SelRect = this.GetRect(new Point(0, this.SelRect.Y), new Point(this.SelRect.X + this.SelRect.Width, this.SelRect.Y + this.SelRect.Height));
                                    }
                                    else
                                    {
                                        this.SelRect = this.GetRect(new Point(e.X / this.Times, this.SelRect.Y), new Point(this.SelRect.X + this.SelRect.Width, this.SelRect.Y + this.SelRect.Height));
                                    }
                                }
                            }
                            else if (this.selmode == SelectMode.Right)
                            {
                                // Requires the pointer to be at least one source pixel right of
                                // the left edge; past the end of the view the right edge is pinned
                                // to SourceGraphic.Width.
                                if (e.X / this.Times >= this.SelRect.Left + 1)
                                {
                                    if (e.X / this.Times > this.pictureBox1.Width / this.Times)
                                    {
                                        this.SelRect = this.GetRect(new Point(this.SelRect.X, this.SelRect.Y), new Point(this.SourceGraphic.Width, this.SelRect.Y + this.SelRect.Height));
                                    }
                                    else
                                    {
                                        this.SelRect = this.GetRect(new Point(this.SelRect.X, this.SelRect.Y), new Point(e.X / this.Times, this.SelRect.Y + this.SelRect.Height));
                                    }
                                }
                            }
                            else if (this.selmode == SelectMode.Top)
                            {
                                // The top edge follows the pointer while the bottom stays fixed,
                                // and a pointer at or above the image pins the top at 0.
                                if (e.Y / this.Times <= this.SelRect.Y + this.SelRect.Height)
                                {
                                    if (e.Y / this.Times <= 0)
                                    {
                                        this.SelRect = this.GetRect(new Point(this.SelRect.X, 0), new Point(this.SelRect.X + this.SelRect.Width, this.SelRect.Y + this.SelRect.Height));
                                    }
                                    else
                                    {
                                        this.SelRect = this.GetRect(new Point(this.SelRect.X, e.Y / this.Times), new Point(this.SelRect.X + this.SelRect.Width, this.SelRect.Y + this.SelRect.Height));
                                    }
                                }
                            }
                            else if (this.selmode == SelectMode.Bottom)
                            {
                                // The bottom edge needs the pointer at least one source pixel
                                // below the top and is pinned to the image height when the pointer
                                // goes past it.
                                if (e.Y / this.Times >= this.SelRect.Y + 1)
                                {
                                    if (e.Y / this.Times >= this.pictureBox1.Height / this.Times)
                                    {
                                        this.SelRect = this.GetRect(new Point(this.SelRect.X, this.SelRect.Y), new Point(this.SelRect.X + this.SelRect.Width, this.pictureBox1.Height / this.Times));
                                    }
                                    else
                                    {
                                        this.SelRect = this.GetRect(new Point(this.SelRect.X, this.SelRect.Y), new Point(this.SelRect.X + this.SelRect.Width, e.Y / this.Times));
                                    }
                                }
                            }
                            else if (this.selmode == SelectMode.TopLeft)
                            {
                                // Both coordinates are clamped at 0, and the bottom-right corner
                                // stays where it was.
                                if (e.X / this.Times <= this.SelRect.Left + this.SelRect.Width)
                                {
                                    if (e.Y / this.Times <= this.SelRect.Y + this.SelRect.Height)
                                    {
                                        int tempX = e.X / this.Times;
                                        int tempY = e.Y / this.Times;
                                        if (tempX < 0)
                                        {
                                            tempX = 0;
                                        }
                                        if (tempY < 0)
                                        {
                                            tempY = 0;
                                        }
                                        this.SelRect = this.GetRect(new Point(tempX, tempY), new Point(this.SelRect.X + this.SelRect.Width, this.SelRect.Y + this.SelRect.Height));
                                    }
                                }
                            }
                            else if (this.selmode == SelectMode.TopRight)
                            {
                                if (e.X / this.Times >= this.SelRect.Left + 1)
                                {
                                    if (e.Y / this.Times <= this.SelRect.Y + this.SelRect.Height)
                                    {
                                        int tempX = e.X / this.Times;
                                        int tempY = e.Y / this.Times;
                                        // These limits are in source pixels (picture-box size
                                        // divided by Times).
                                        if (tempX >= this.pictureBox1.Width / this.Times)
                                        {
                                            tempX = this.pictureBox1.Width / this.Times;
                                        }
                                        if (tempY < 0)
                                        {
                                            tempY = 0;
                                        }
                                        this.SelRect = this.GetRect(new Point(this.SelRect.X, tempY), new Point(tempX, this.SelRect.Y + this.SelRect.Height));
                                    }
                                }
                            }
                            else if (this.selmode == SelectMode.BottomLeft)
                            {
                                // The clamped corner values are computed before the guards, but
                                // the guards test the unclamped divided position.
                                int tempX = e.X / this.Times;
                                int tempY = e.Y / this.Times;
                                if (tempX < 0)
                                {
                                    tempX = 0;
                                }
                                if (tempY >= this.pictureBox1.Height / this.Times)
                                {
                                    tempY = this.pictureBox1.Height / this.Times;
                                }
                                if (e.X / this.Times <= this.SelRect.Left + this.SelRect.Width)
                                {
                                    if (e.Y / this.Times >= this.SelRect.Y + 1)
                                    {
                                        this.SelRect = this.GetRect(new Point(tempX, this.SelRect.Y), new Point(this.SelRect.X + this.SelRect.Width, tempY));
                                    }
                                }
                            }
                            else if (this.selmode == SelectMode.BottomRight)
                            {
                                // The top-left corner stays fixed while the opposite corner
                                // follows the pointer, limited to the image size.
                                int tempX = e.X / this.Times;
                                int tempY = e.Y / this.Times;
                                if (tempX >= this.pictureBox1.Width / this.Times)
                                {
                                    tempX = this.pictureBox1.Width / this.Times;
                                }
                                if (tempY >= this.pictureBox1.Height / this.Times)
                                {
                                    tempY = this.pictureBox1.Height / this.Times;
                                }
                                if (e.X / this.Times >= this.SelRect.Left + 1)
                                {
                                    if (e.Y / this.Times >= this.SelRect.Y + 1)
                                    {
                                        this.SelRect = this.GetRect(new Point(this.SelRect.X, this.SelRect.Y), new Point(tempX, tempY));
                                    }
                                }
                            }
                            else if (this.selmode == SelectMode.Move)
                            {
                                // RectPos, the grab offset taken on MouseDown, keeps the same
                                // point of the selection under the pointer. With a 100-pixel-wide
                                // source at Times = 2, a 30-wide selection grabbed 10 pixels in
                                // and the pointer at view x = 180 give tempX = 90 - 10 = 80, which
                                // the right clamp lowers to 70.
                                int tempX = e.X / this.Times - this.RectPos.X;
                                int tempY = e.Y / this.Times - this.RectPos.Y;
                                if (tempX < 0)
                                {
                                    tempX = 0;
                                }
                                if (tempX + this.SelRect.Width > this.pictureBox1.Width / this.Times)
                                {
                                    tempX = this.pictureBox1.Width / this.Times - this.SelRect.Width;
                                }
                                if (tempY < 0)
                                {
                                    tempY = 0;
                                }
                                if (tempY + this.SelRect.Height > this.pictureBox1.Height / this.Times)
                                {
                                    tempY = this.pictureBox1.Height / this.Times - this.SelRect.Height;
                                }
                                // Only a drag that began with a Select press moves the rectangle;
                                // width and height stay unchanged.
                                if (this.DragOK)
                                {
                                    this.SelRect = new Rectangle(tempX, tempY, this.SelRect.Width, this.SelRect.Height);
                                }

                            }
                            else
                            {
                                // A drag that started outside the selection spans a new rectangle
                                // from the press point to the pointer.
                                this.SelRect = this.GetRect(new Point(this.posMouseDown.X / this.Times, this.posMouseDown.Y / this.Times), new Point(e.X / this.Times, e.Y / this.Times));
                            }
                            this.pictureBox1.Refresh();
                            break;

                    }
                    // The screen Graphics is released on each move, while the bitmap Graphics is
                    // released in the finally block even when drawing throws.
                    gg.Dispose();

                }
                finally
                {
                    if (g != null)
                    {
                        g.Dispose();
                    }
                }
            }
            catch
            {
            }
            // Reached only while the left button is down, including after a dropped exception, so
            // the next pencil or eraser segment starts where this move ended.
            this.posPrevious = e.Location;
        }

        #endregion

        //モザイク
        #region Mosaic
        private class MosaicData
        {

            /// <summary>
            /// Nine samples of one 3 x 3 block, named by their position in the block; SetAverage
            /// combines them into one colour.
            /// </summary>
            public Color _TopLeft = Color.Empty;
            public Color _TopCenter = Color.Empty;
            public Color _TopRight = Color.Empty;
            public Color _MiddleLeft = Color.Empty;
            public Color _MiddleCenter = Color.Empty;
            public Color _MiddleRight = Color.Empty;
            public Color _BottomLeft = Color.Empty;
            public Color _BottomCenter = Color.Empty;
            public Color _BottomRight = Color.Empty;

            private Color _AverageColor;

            public Color TopLeft
            {
                get
                {
                    return this._TopLeft;
                }
                set
                {
                    this._TopLeft = value;
                }
            }

            public Color TopCenter
            {
                get
                {
                    return this._TopCenter;
                }
                set
                {
                    this._TopCenter = value;
                }
            }

            public Color TopRight
            {
                get
                {
                    return this._TopRight;
                }
                set
                {
                    this._TopRight = value;
                }
            }

            public Color MiddleLeft
            {
                get
                {
                    return this._MiddleLeft;
                }
                set
                {
                    this._MiddleLeft = value;
                }
            }

            public Color MiddleCenter
            {
                get
                {
                    return this._MiddleCenter;
                }
                set
                {
                    this._MiddleCenter = value;
                }
            }

            public Color MiddleRight
            {
                get
                {
                    return this._MiddleRight;
                }
                set
                {
                    this._MiddleRight = value;
                }
            }

            public Color BottomLeft
            {
                get
                {
                    return this._BottomLeft;
                }
                set
                {
                    this._BottomLeft = value;
                }
            }

            public Color BottomCenter
            {
                get
                {
                    return this._BottomCenter;
                }
                set
                {
                    this._BottomCenter = value;
                }
            }

            public Color BottomRight
            {
                get
                {
                    return this._BottomRight;
                }
                set
                {
                    this._BottomRight = value;
                }
            }

            public Color AverageColor
            {
                get
                {
                    return this._AverageColor;
                }
            }

            /// <summary>
            /// Integer mean of each channel over the nine pixels, truncated: reds summing to 1000
            /// give 111. Alpha is not averaged, and Color.FromArgb with three arguments makes the
            /// result fully opaque.
            /// </summary>
            public void SetAverage()
            {
                int R = (this._TopLeft.R + this._TopCenter.R + this._TopRight.R + this._MiddleLeft.R + this._MiddleCenter.R + this._MiddleRight.R + this._BottomLeft.R + this._BottomCenter.R + this._BottomRight.R) / 9;
                int G = (this._TopLeft.G + this._TopCenter.G + this._TopRight.G + this._MiddleLeft.G + this._MiddleCenter.G + this._MiddleRight.G + this._BottomLeft.G + this._BottomCenter.G + this._BottomRight.G) / 9;
                int B = (this._TopLeft.B + this._TopCenter.B + this._TopRight.B + this._MiddleLeft.B + this._MiddleCenter.B + this._MiddleRight.B + this._BottomLeft.B + this._BottomCenter.B + this._BottomRight.B) / 9;

                this._AverageColor = Color.FromArgb(R, G, B);
            }
        }

        /// <summary>
        /// Works on a copy and visits only complete 3 x 3 blocks: a 10 x 7 input has 3 x 2 blocks,
        /// so column 9 and row 6 keep their input pixels. Each block is filled with its average
        /// colour, the result is copied into a fresh bitmap and the working copy is disposed; the
        /// caller must dispose the returned bitmap.
        /// </summary>
        public Bitmap Mosaic(Bitmap SourceBitmap)
        {
            Bitmap tmpBitmap = new Bitmap(SourceBitmap);
            Graphics tmpG = Graphics.FromImage(tmpBitmap);
            MosaicData mosaicData = new MosaicData();

            for (int W = 0; W < tmpBitmap.Width / 3; W++)
            {
                for (int H = 0; H < tmpBitmap.Height / 3; H++)
                {
                    // Blocks do not overlap, so the pixels read here have not yet been overwritten
                    // by an earlier fill.
                    mosaicData.TopLeft = tmpBitmap.GetPixel(W * 3, H * 3);
                    mosaicData.TopCenter = tmpBitmap.GetPixel(W * 3 + 1, H * 3);
                    mosaicData.TopRight = tmpBitmap.GetPixel(W * 3 + 2, H * 3);
                    mosaicData.MiddleLeft = tmpBitmap.GetPixel(W * 3, H * 3 + 1);
                    mosaicData.MiddleCenter = tmpBitmap.GetPixel(W * 3 + 1, H * 3 + 1);
                    mosaicData.MiddleRight = tmpBitmap.GetPixel(W * 3 + 2, H * 3 + 1);
                    mosaicData.BottomLeft = tmpBitmap.GetPixel(W * 3, H * 3 + 2);
                    mosaicData.BottomCenter = tmpBitmap.GetPixel(W * 3 + 1, H * 3 + 2);
                    mosaicData.BottomRight = tmpBitmap.GetPixel(W * 3 + 2, H * 3 + 2);
                    mosaicData.SetAverage();
                    tmpG.FillRectangle(new SolidBrush(mosaicData.AverageColor), W * 3, H * 3, 3, 3);
                }
            }

            tmpG.Dispose();

            Bitmap result = new Bitmap(tmpBitmap);
            tmpBitmap.Dispose();
            return result;
        }
        #endregion

        /// <summary>
        /// Handle chosen by the last left press with Select; MouseMove reads it for the whole drag.
        /// </summary>
        public SelectMode selmode;
        /// <summary>
        /// True from a Select press until the release; the Move branch shifts the selection only
        /// while it is set.
        /// </summary>
        private bool DragOK = false;

        /// <summary>
        /// Offset, in source pixels, from the selection's top-left corner to the press point.
        /// </summary>
        private Point RectPos = new Point();

        /// <summary>
        /// Builds a rectangle from two corners given in either order, so drags in any direction
        /// give non-negative width and height: (10,5) and (4,9) give X 4, Y 5, width 6, height 4.
        /// </summary>
        private Rectangle GetRect(Point p1, Point p2)
        {
            int x = Math.Min(p1.X, p2.X);
            int y = Math.Min(p1.Y, p2.Y);
            int w = Math.Abs(p1.X - p2.X);
            int h = Math.Abs(p1.Y - p2.Y);

            return new Rectangle(x, y, w, h);
        }

        /// <summary>
        /// Both positions are kept in view pixels and divided by Times wherever source pixels are
        /// needed.
        /// </summary>
        private Point posMouseDown;
        private Point posPrevious;

        private void pictureBox1_MouseWheel(object sender, MouseEventArgs e)
        {
        }

        #region UndoControl

        /// <summary>
        /// Empties every slot and moves the position back to the start, so neither undo nor redo is
        /// available afterwards.
        /// </summary>
        public void UndoListClear()
        {
            for (int i = 0; i < this.undomax; i++)
            {
                this.UndoList[i] = null;
            }
            this.UndoIndex = 0;
        }

        /// <summary>
        /// Stores a copy, so later drawing on the working image does not change the snapshot.
        /// </summary>
        private void SetUndoData(int ListIndex)
        {
            this.UndoList[ListIndex] = this.CopyBitmap((Bitmap)this.SourceGraphic);
        }

        /// <summary>
        /// Restores a copy, so the stored snapshot stays intact for a later redo; the assignment
        /// also rebuilds the view and raises EditedGraphic.
        /// </summary>
        private void PutUndoData(int ListIndex)
        {
            this.SourceGraphic = this.CopyBitmap(this.UndoList[ListIndex]);
        }

        /// <summary>
        /// Saves the current image at UndoIndex and moves past it. Starting empty at index 0, the
        /// first edit stores the image in slot 0 and leaves UndoIndex at 1.
        /// </summary>
        private void AddUndoList()
        {
            //新キープする領域をクリア
            for (int i = this.UndoIndex + 2; i < this.undomax; i++)
            {
                // Drops the redo history; slot UndoIndex + 1 survives, but it becomes the new
                // UndoIndex after the increment, where the next Undo overwrites it, and CanRedo
                // needs a filled slot beyond it.
                this.UndoList[i] = null;
            }

            // When the last slot is reached the oldest snapshot is dropped by shifting the entries
            // down: with 32 slots and UndoIndex 31, entries 1 to 31 move to 0 to 30, the image is
            // stored at 30 and UndoIndex ends at 31 again.
            if (this.UndoIndex == this.undomax - 1)
            {
                //リスト移動
                for (int i = 0; i < undomax - 1; i++)
                {
                    this.UndoList[i] = this.UndoList[i + 1];
                }
                this.UndoIndex = this.undomax - 2;
            }

            this.SetUndoData(this.UndoIndex);

            this.UndoIndex++;
        }

        /// <summary>
        /// Clears every slot from delindex to the end of the array.
        /// </summary>
        private void DeleteUndoList(int delindex)
        {
            for (int i = delindex; i < undomax; i++)
            {
                this.UndoList[i] = null;
            }
        }

        /// <summary>
        /// True when at least one snapshot lies below the current position.
        /// </summary>
        public bool CanUndo()
        {
            if (UndoIndex > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Counts the leading run of filled slots; a redo exists when a slot past UndoIndex is in
        /// that run. With slots 0 and 1 filled after one Undo, i = 2 and UndoIndex 0 gives 1 &lt;
        /// 2, so the result is true.
        /// </summary>
        public bool CanRedo()
        {
            int i = 0;

            while (i < this.undomax && this.UndoList[i] != null)
            {
                i++;
            }

            if (this.UndoIndex + 1 < i)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Stores the current image at UndoIndex before stepping back, so Redo can return to it:
        /// after one edit, Undo saves the edited image in slot 1, moves to 0 and restores the image
        /// from before the edit.
        /// </summary>
        public void Undo()
        {
            if (this.CanUndo())
            {
                this.SetUndoData(this.UndoIndex);
                this.UndoIndex--;
                this.PutUndoData(this.UndoIndex);
                this.pictureBox1.Refresh();
            }
        }

        /// <summary>
        /// Steps forward and restores the snapshot that the matching Undo saved.
        /// </summary>
        public void Redo()
        {
            if (this.CanRedo())
            {
                this.UndoIndex++;
                this.PutUndoData(this.UndoIndex);
                this.pictureBox1.Refresh();
            }
        }
        #endregion

        /// <summary>
        /// new Bitmap(Source) creates a separate bitmap of the same size, so snapshots and the
        /// working image do not share pixels.
        /// </summary>
        private Bitmap CopyBitmap(Bitmap Source)
        {
            return new Bitmap(Source);
        }

        /// <summary>
        /// Hands keyboard focus to the picture box so arrow keys reach its scrolling handler.
        /// </summary>
        private void TabGraphicsEditor_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            this.pictureBox1.Focus();
        }

        /// <summary>
        /// Win32 LoadImage, used to load the tool cursor files by path; the second overload takes
        /// the name as a pointer instead of a string.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto, SetLastError = true)]
        private static extern IntPtr LoadImage(IntPtr hinst, string lpszName, uint uType, int cxDesired, int cyDesired, uint fuLoad);
        [System.Runtime.InteropServices.DllImport("user32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto, SetLastError = true)]
        private static extern IntPtr LoadImage(IntPtr hinst, IntPtr lpszName, uint uType, int cxDesired, int cyDesired, uint fuLoad);
        /// <summary>
        /// Handle of the cursor file loaded for the current tool; it is destroyed on the next mouse
        /// move once a replacement has been set.
        /// </summary>
        private IntPtr HToolCursor;

        /// <summary>
        /// Releases a handle returned by LoadImage, called from MouseMove for the handle loaded one
        /// move earlier.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern bool DestroyCursor(IntPtr hCursor);


        /// <summary>
        /// AutoScrollPosition reads back as negative offsets but is set with positive ones, hence
        /// the negation: scrolled 30 pixels down, the getter gives Y = -30 and Down sets Y = 40.
        /// Each arrow key moves 10 pixels.
        /// </summary>
        private void pictureBox1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                panel1.AutoScrollPosition = new Point(-panel1.AutoScrollPosition.X, -panel1.AutoScrollPosition.Y - 10);
            }
            if (e.KeyCode == Keys.Left)
            {
                panel1.AutoScrollPosition = new Point(-panel1.AutoScrollPosition.X - 10, -panel1.AutoScrollPosition.Y);
            }
            if (e.KeyCode == Keys.Right)
            {
                panel1.AutoScrollPosition = new Point(-panel1.AutoScrollPosition.X + 10, -panel1.AutoScrollPosition.Y);
            }
            if (e.KeyCode == Keys.Down)
            {
                panel1.AutoScrollPosition = new Point(-panel1.AutoScrollPosition.X, -panel1.AutoScrollPosition.Y + 10);
            }

            // Marking arrows as input keys keeps them from moving focus to another control; with
            // Ctrl or Alt held they keep their usual meaning.
            if (!(e.Control || e.Alt))
            {
                e.IsInputKey = true;
            }
        }

        /// <summary>
        /// Clicking the empty panel area gives the picture box focus so arrow-key scrolling keeps
        /// working.
        /// </summary>
        private void panel1_MouseDown(object sender, MouseEventArgs e)
        {
            this.pictureBox1.Select();
        }

        /// <summary>
        /// Refocuses and repaints the picture box after a scroll so the selection overlay is drawn
        /// again at its new position.
        /// </summary>
        private void panel1_Scroll(object sender, ScrollEventArgs e)
        {
            this.pictureBox1.Select();
            this.pictureBox1.Refresh();
        }

        /// <summary>
        /// Hit-tests a view-pixel point against the selection. Left and right edges are checked
        /// first and then refined by top or bottom, so a corner yields a corner mode; a point
        /// inside the scaled selection yields Move, and anything else yields Nomal.
        /// </summary>
        private SelectMode SetTool(Point p)
        {
            if (this.CheckLeft(p))
            {
                if (this.CheckTop(p))
                {
                    return SelectMode.TopLeft;
                }
                else if (this.CheckBottom(p))
                {
                    return SelectMode.BottomLeft;
                }
                else
                {
                    return SelectMode.Left;
                }
            }
            else if (this.CheckRight(p))
            {
                if (this.CheckTop(p))
                {
                    return SelectMode.TopRight;
                }
                else if (this.CheckBottom(p))
                {
                    return SelectMode.BottomRight;
                }
                else
                {
                    return SelectMode.Right;
                }
            }
            else if (this.CheckTop(p))
            {
                return SelectMode.Top;
            }
            else if (this.CheckBottom(p))
            {
                return SelectMode.Bottom;
            }
            else if (this.CheckCross(new Rectangle(p.X, p.Y, 1, 1), new Rectangle(this.SelRect.X * this.Times, this.SelRect.Y * this.Times, this.SelRect.Width * this.Times, this.SelRect.Height * this.Times)))
            {
                return SelectMode.Move;
            }
            else
            {
                return SelectMode.Nomal;
            }
        }

        /// <summary>
        /// The probe is 12 x 10 pixels around the pointer and the edge is a 1-pixel-wide strip,
        /// both in view pixels. With Times = 2 and SelRect.X = 10 the edge sits at x = 20, and
        /// pointers from x = 13 to 26 count as on it.
        /// </summary>
        private bool CheckLeft(Point p)
        {
            if (this.CheckCross(new Rectangle(p.X - 5, p.Y - 5, 12, 10), new Rectangle(this.SelRect.X * this.Times, this.SelRect.Y * this.Times, 1, this.SelRect.Height * this.Times)))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        private bool CheckRight(Point p)
        {
            if (this.CheckCross(new Rectangle(p.X - 5, p.Y - 5, 12, 10), new Rectangle((this.SelRect.X + this.SelRect.Width) * this.Times, this.SelRect.Y * this.Times, 1, this.SelRect.Height * this.Times)))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Top and bottom probes start 2 pixels left of the pointer rather than 5, and the top
        /// probe starts 3 pixels above it, so their zones are offset from those of the side edges.
        /// </summary>
        private bool CheckTop(Point p)
        {
            if (this.CheckCross(new Rectangle(p.X - 2, p.Y - 3, 12, 10), new Rectangle(this.SelRect.X * this.Times, this.SelRect.Y * this.Times, this.SelRect.Width * this.Times, 1)))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        private bool CheckBottom(Point p)
        {
            if (this.CheckCross(new Rectangle(p.X - 2, p.Y - 5, 12, 10), new Rectangle(this.SelRect.X * this.Times, (this.SelRect.Y + this.SelRect.Height) * this.Times, this.SelRect.Width * this.Times, 1)))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Overlap test that counts touching edges as crossing, because it rejects only strict
        /// gaps: rect1 at X 0 with width 10 and rect2 at X 10 give 10 &lt; 10 false, so the result
        /// is true.
        /// </summary>
        public bool CheckCross(Rectangle rect1, Rectangle rect2)
        {
            bool flg_return = true;

            if ((rect1.Y > (rect2.Y + rect2.Height)) || (((rect1.Y + rect1.Height) < rect2.Y) || ((rect1.X + rect1.Width) < rect2.X) || (rect1.X > (rect2.X + rect2.Width))))
            {
                flg_return = false;
            }

            return flg_return;
        }
        /// <summary>
        /// Crops to the selection: stores an undo snapshot, replaces SourceGraphic with a clone of
        /// the selected source pixels in the same pixel format, which rebuilds the view at the new
        /// size, and clears the selection. Nothing happens when there is no selection.
        /// </summary>
        public void TrimImage()
        {
            //選択部分のみを切り貼り
            if (this.SelRect != Rectangle.Empty && this.SelRect != new Rectangle(-100, -100, 1, 1))
            {
                this.AddUndoList();
                this.SourceGraphic = ((Bitmap)this.SourceGraphic).Clone(this.SelRect, this.SourceGraphic.PixelFormat);
                this.SelRect = new Rectangle(-100, -100, 1, 1);
            }
        }

        private void TabGraphicsEditor_Paint(object sender, PaintEventArgs e)
        {

        }

        private void TabGraphicsEditor_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        /// <summary>
        /// Each activation gives the picture box focus so arrow-key scrolling works without a click
        /// first.
        /// </summary>
        private void TabGraphicsEditor_Activated(object sender, EventArgs e)
        {
            this.pictureBox1.Select();
        }

        private void TabGraphicsEditor_Resize(object sender, EventArgs e)
        {

        }
    }
}
