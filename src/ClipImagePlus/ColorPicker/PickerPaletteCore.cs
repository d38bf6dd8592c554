/*
 * Shows a 16 by 16 grid of colour cells, filled from the top-left pixels of a bitmap, and reports
 * the cell the user clicks. The mouse handlers map the pointer to a cell index kept in colorindex.
 * Painting reads that index to highlight the cell, and clicking reads it to pick the cell's
 * colour. A click copies the colour into ClickedColor before PaletteClicked fires, so handlers
 * read it from that field, not from the event arguments.
 */
using Microsoft.VisualBasic;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
namespace ClipImagePlus.ColorPicker {
	public partial class PickerPaletteCore : DBPanel {
		/// <summary>
		/// Holds the 256 cell colours in row-major order, where index = row * 16 + column.
		/// </summary>
		private System.Drawing.Color[] _UserColors = new System.Drawing.Color[256];
		/// <summary>
		/// Cell pitch in pixels; with the 16-pixel LeftTop offset the grid spans 16 to 160 on each
		/// axis (16 + 16 * 9).
		/// </summary>
		private int BoxSize = 9;
		public System.Drawing.Color ClickedColor;
		private System.Drawing.Point LeftTop = new System.Drawing.Point(16, 16);
		/// <summary>
		/// Index of the cell under the pointer, or -1 when the pointer is outside the grid.
		/// </summary>
		private int colorindex = -1;
		public PickerPaletteCore() {
			InitializeComponent();

			//スタイル
			this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
		}
		private System.Drawing.Color[] UserColors {
			get { return _UserColors; }
			set {
				_UserColors = value;
				Refresh();
			}
		}
		/// <summary>
		/// The bitmap must be at least 16 by 16, because GetPixel throws for coordinates outside
		/// it. Pixel (column j, row i) goes to index i * 16 + j, the same order OnPaint walks.
		/// Writes go into the array the getter returns, so the setter's Refresh never runs here;
		/// that is why Refresh is called explicitly.
		/// </summary>
		public void SetColorsFromBitmap(Bitmap bmp) {
			//パレットデータの生成
			for (int i = 0; i <= 15; i++) {
				for (int j = 0; j <= 15; j++) {
					UserColors[i * 16 + j] = bmp.GetPixel(j, i);
				}
			}
			Refresh();
		}
		public event System.EventHandler PaletteClicked;
		protected virtual void OnPaletteClicked(System.EventArgs e) {
			if (PaletteClicked != null) {
				PaletteClicked(this, e);
			}
		}

		private void RaisePaletteClicked(System.Drawing.Color color) {
			System.EventArgs e = new System.EventArgs();
			ClickedColor = color;
			OnPaletteClicked(e);
		}

		//*****************************************************************************
		// コントロールの描画
		//*****************************************************************************
		protected override void OnPaint(PaintEventArgs e) {
			base.OnPaint(e);
			int j = 0;
			int i = 0;
			// Cells run left to right and wrap to the next row after 16 columns; the hovered cell
			// is skipped here and drawn last, so its wider frame sits over its neighbours.
			for (int k = 0; k <= UserColors.Length - 1; k++) {
				if (colorindex != k) {
					e.Graphics.FillRectangle(System.Drawing.Brushes.White, new Rectangle(j * BoxSize + LeftTop.X, i * BoxSize + LeftTop.Y, BoxSize, BoxSize));
					using (SolidBrush brush = new SolidBrush(UserColors[k])) {
						// The swatch is inset 2 pixels and is 6 pixels square inside the 9-pixel
						// cell, which leaves a white margin inside the outline.
						e.Graphics.FillRectangle(brush, new Rectangle(j * BoxSize + LeftTop.X + 2, i * BoxSize + LeftTop.Y + 2, BoxSize - 3, BoxSize - 3));
					}
					e.Graphics.DrawRectangle(System.Drawing.Pens.CadetBlue, new Rectangle(j * BoxSize + LeftTop.X, i * BoxSize + LeftTop.Y, BoxSize, BoxSize));
				}
				j += 1;
				if (j == 16) {
					j = 0;
					i += 1;
				}
			}
			// 選択項目（ハイライト表示）
			if (colorindex != -1) {
				// Turns the row-major index back into a grid position; for example, index 18 gives
				// column 2, row 1.
				int x = colorindex % 16;
				int y = colorindex / 16;
				e.Graphics.FillRectangle(System.Drawing.Brushes.Salmon, new Rectangle(x * BoxSize + LeftTop.X, y * BoxSize + LeftTop.Y, BoxSize, BoxSize));
				using (SolidBrush brush = new SolidBrush(UserColors[colorindex])) {
					e.Graphics.FillRectangle(brush, new Rectangle(x * BoxSize + LeftTop.X + 2, y * BoxSize + LeftTop.Y + 2, BoxSize - 3, BoxSize - 3));
				}
				using (System.Drawing.Pen pen = new System.Drawing.Pen(System.Drawing.Color.FromArgb(128, System.Drawing.Color.CornflowerBlue), 2)) {
					e.Graphics.DrawRectangle(pen, new Rectangle(x * BoxSize + LeftTop.X, y * BoxSize + LeftTop.Y, BoxSize + 1, BoxSize + 1));
				}
			}

		}

		//*****************************************************************************
		// マウスイベント
		//*****************************************************************************
		// クリック
		protected override void OnMouseClick(System.Windows.Forms.MouseEventArgs e) {
			base.OnMouseClick(e);
			// Clicks outside every cell raise nothing.
			if (colorindex != -1){ 
				RaisePaletteClicked(UserColors[colorindex]);
			}
		}

		// Mouse Move
		protected override void OnMouseMove(System.Windows.Forms.MouseEventArgs e) {
			base.OnMouseMove(e);
			int x = e.X - this.LeftTop.X;
			int y = e.Y - this.LeftTop.Y;
			// 外部エリア
			if (((x < 0) | (y < 0))) {
				this.colorindex = -1;
				this.Cursor = Cursors.Default;
				this.Refresh();
				return;
			}
			x /= BoxSize;
			y /= BoxSize;
			// Example: a pointer at (40, 30) gives offsets 24 and 14, so cells 2 and 1 and index 2
			// + 1 * 16 = 18. Offsets of 144 or more fall past the 16th cell and clear the
			// selection.
			if (((x < 16) & (y < 16))) {
				this.colorindex = x + y * 16;
				this.Cursor = Cursors.Hand;
				this.Refresh();
			} else {
				this.colorindex = -1;
				this.Cursor = Cursors.Default;
				this.Refresh();
			}
		}

		protected override void OnMouseLeave(System.EventArgs e) {
			base.OnMouseLeave(e);
			colorindex = -1;
			this.Refresh();
		}


	}
}
