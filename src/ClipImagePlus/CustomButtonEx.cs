/*
 * Draws a push button with the system ButtonRenderer and tracks its look through pointer, key,
 * focus and enabled events. Each handler sets State, whose setter repaints only on a change. Three
 * flags are shared across the handlers: hot for pointer-over, focus for input focus, and Track for
 * whether a focus rectangle may show. After a press ends, SetPrevState uses hot and focus to
 * choose the resting look. Painting composes the face and text in an off-screen bitmap over the
 * parent background.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace ClipImagePlus
{
	/// <summary>
	/// コントロールで表示される状態を表示します。
	/// </summary>
	public class CustomButtonEx : System.Windows.Forms.Control
	{
		//Control は、コンポーネント一覧に dispose をオーバーライドしてクリーンアップ。
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		///<summary>
		///必要なデザイナ変数です。
		///</summary>
		private System.ComponentModel.IContainer components;
		
		///<summary>
		///デザイナ サポートに必要なメソッドです。このメソッドの内容を 
		///コード エディタで変更しないでください。
		///</summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomButtonEx));
			this.SuspendLayout();
			// 
			// CustomButtonEx
			// 
			resources.ApplyResources(this, "$this");
			this.Name = "CustomButtonEx";
			this.ResumeLayout(false);

		}
		/// <summary>
		/// Current look passed to ButtonRenderer; change it only through State so that a repaint
		/// follows.
		/// </summary>
		private PushButtonState state = PushButtonState.Normal;
		#region Public Methods and Properties
		public CustomButtonEx() 
		{
			// With Opaque set, the background is not erased before painting, so OnPaint draws the
			// parent background itself.
			this.SetStyle(ControlStyles.Opaque | ControlStyles.ResizeRedraw | ControlStyles.StandardClick | ControlStyles.SupportsTransparentBackColor | ControlStyles.CacheText | ControlStyles.OptimizedDoubleBuffer, true);
			InitializeComponent();
			base.BackColor = Color.Transparent;
		}
		#endregion
		#region Control Painting
		///<summary>
		///Implementation
		///Handle to control painting logic reflecting changes in button states
		///</summary>
		private PushButtonState State {
			get { return state; }
			// Repaints only on a real change, so repeated mouse-move updates to the same state
			// cause no redraw.
			set {
				if (state != value) {
					state = value;
					Refresh();
				}
			}
		}
		protected override void OnPaint(PaintEventArgs e) {
			// The button face, focus frame and text are drawn into a 32-bit ARGB bitmap, which is
			// then placed over the parent background with one DrawImage call.
			Bitmap Bmp = new Bitmap(this.ClientRectangle.Width, this.ClientRectangle.Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
			Graphics graph = Graphics.FromImage(Bmp);
			ButtonRenderer.RenderMatchingApplicationState = true;
			ButtonRenderer.DrawParentBackground(e.Graphics, this.ClientRectangle, this);
			ButtonRenderer.DrawButton(graph, this.ClientRectangle, state);

			// The text area is inset 3 pixels horizontally and 4 vertically; for example, a 75 by
			// 23 button gives a 69 by 15 rectangle at (3, 4).
			Rectangle tRect = new Rectangle(this.ClientRectangle.X + 3, this.ClientRectangle.Y + 4, this.ClientRectangle.Width - 6, this.ClientRectangle.Height - 8);
			// フォーカスを得た際のみ表示させる描画
			Rectangle FocusRect = new Rectangle(this.ClientRectangle.X + 3, this.ClientRectangle.Y + 3, this.ClientRectangle.Width - 6, this.ClientRectangle.Height - 6);
			//  Draw focus rectangle onto image buffer
			if (focus && base.Focused && Track) ControlPaint.DrawFocusRectangle(graph, FocusRect, SystemColors.HotTrack, Color.Transparent);

			StringFormat stringFormat = new StringFormat();
			// With visual styles on for the whole window the mnemonic underline is hidden,
			// otherwise it is shown; in both cases the & itself is not drawn.
			if (Application.VisualStyleState == VisualStyleState.ClientAndNonClientAreasEnabled) {
				stringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.Hide;
			} else {
				stringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.Show;
			}
			stringFormat.Alignment = System.Drawing.StringAlignment.Center;
			stringFormat.LineAlignment = System.Drawing.StringAlignment.Center;
			using (SolidBrush brush = new SolidBrush(this.ForeColor)) {
				graph.DrawString(Text, this.Font, brush, tRect, stringFormat);
			}
			stringFormat.Dispose();

			e.Graphics.DrawImage(Bmp, 0, 0);

			graph.Dispose();
			Bmp.Dispose();
			base.OnPaint(e);

		}
		#endregion
		#region Key/Mouse Handling
		/// <summary>
		/// Track is set when focus arrives and cleared by a mouse press or the Return key, so the
		/// focus rectangle shows only for focus gained some other way.
		/// </summary>
		private bool hot;
		private bool focus;
		private bool Track;
		protected override void OnKeyDown(KeyEventArgs e) {
			// Return shows the pressed look on key down, and the click fires on key up.
			if (e.KeyCode == Keys.Return) {
				Focus();
				Track = false;
				State = PushButtonState.Pressed;
			}
			base.OnKeyDown(e);
		}
		protected override void OnKeyUp(KeyEventArgs e) {
			if (e.KeyCode == Keys.Return) {
				OnClick(new System.EventArgs());
				// After the click, the pressed look gives way to the resting state chosen from hot
				// and focus.
				SetPrevState();
			}
			base.OnKeyUp(e);
		}
		protected override void OnMouseEnter(EventArgs e) {
			State = PushButtonState.Hot;
			hot = true;
			base.OnMouseEnter(e);
		}
		protected override void OnDragLeave(EventArgs e) {
			State = PushButtonState.Normal;
			base.OnDragLeave(e);
		}
		protected override void OnEnter(EventArgs e) {
			focus = true;
			this.Refresh();
			base.OnEnter(e);
		}
		protected override void OnLeave(EventArgs e) {
			focus = false;
			this.Refresh();
			base.OnLeave(e);
		}
		protected override void OnMouseMove(MouseEventArgs e) {
			if ((e.Button & MouseButtons.Left) == MouseButtons.Left) {
				// While the left button is held, dragging outside shows Hot and moving back inside
				// shows Pressed again.
				if (e.X <= 0 || e.Y <= 0 || e.X >= this.Width || e.Y >= this.Height) {
					State = PushButtonState.Hot;
				} else {
					State = PushButtonState.Pressed;
				}
			}
			base.OnMouseMove(e);
		}
		protected override void OnMouseLeave(EventArgs e) {
			hot = false;
			SetPrevState();
			base.OnMouseLeave(e);
		}
		protected override void OnMouseDown(MouseEventArgs e) {
			// Focus is taken before Track is cleared, so if OnGotFocus runs during Focus() and
			// sets Track, a mouse press still leaves no focus rectangle.
			this.Focus();
			Track = false;
			if ((e.Button & MouseButtons.Left) == MouseButtons.Left) {
				State = PushButtonState.Pressed;
			}
			base.OnMouseDown(e);
		}
		protected override void OnMouseUp(MouseEventArgs e) {
			if ((e.Button & MouseButtons.Left) == MouseButtons.Left) {
				SetPrevState();
			}
			base.OnMouseUp(e);
		}
		protected override void OnGotFocus(EventArgs e) {
			State = PushButtonState.Default;
			focus = true;
			Track = true;
			base.OnGotFocus(e);
		}
		protected override void OnLostFocus(EventArgs e) {
			focus = false;
			SetPrevState();
			base.OnLostFocus(e);
		}
		protected override void OnEnabledChanged(EventArgs e) {
			if (!Enabled) {
				State = PushButtonState.Disabled;
			} else {
				// Re-enabling restores the state from hot and focus instead of forcing Normal.
				SetPrevState();
			}
			base.OnEnabledChanged(e);
		}
		/// <summary>
		/// Chooses the resting state by priority: Hot if the pointer is over the control, else
		/// Default if it has focus, else Normal. For example, releasing the mouse while still over
		/// the button returns Hot.
		/// </summary>
		private void SetPrevState() {
			if (hot) {
				State = PushButtonState.Hot;
				return;
			}
			if (focus) {
				State = PushButtonState.Default;
				return;
			}
			State = PushButtonState.Normal;
		}
		#endregion
	}
}
