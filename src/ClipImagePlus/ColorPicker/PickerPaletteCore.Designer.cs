using Microsoft.VisualBasic;
using System.Windows.Forms;
namespace ClipImagePlus.ColorPicker {
	partial class PickerPaletteCore : DBPanel {

		//UserControl は、コンポーネント一覧をクリーンアップするために dispose をオーバーライドします。
		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		//Windows フォーム デザイナで必要です。
		private System.ComponentModel.IContainer components;

		//メモ : 以下のプロシージャは、Windows フォーム デザイナで必要です。
		//Windows フォーム デザイナを使って変更できます。  
		//コード エディタを使って変更しないでください。
		private void InitializeComponent() {
			this.SuspendLayout();
			this.ResumeLayout(false);

		}
	}
}
