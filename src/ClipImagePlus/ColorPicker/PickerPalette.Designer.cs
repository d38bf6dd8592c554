namespace ClipImagePlus.ColorPicker
{
    partial class PickerPalette
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public ClipImagePlus.ColorPicker.PickerPaletteCore pickerPaletteCore1;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.pickerPaletteCore1 = new ClipImagePlus.ColorPicker.PickerPaletteCore();
            this.SuspendLayout();
            // 
            // pickerPaletteCore1
            // 
            this.pickerPaletteCore1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pickerPaletteCore1.Location = new System.Drawing.Point(0, 0);
            this.pickerPaletteCore1.Name = "pickerPaletteCore1";
            this.pickerPaletteCore1.Size = new System.Drawing.Size(176, 173);
            this.pickerPaletteCore1.TabIndex = 0;
            this.pickerPaletteCore1.Paint += new System.Windows.Forms.PaintEventHandler(this.pickerPaletteCore1_Paint);
            this.pickerPaletteCore1.PaletteClicked += new System.EventHandler(this.pickerPaletteCore1_PaletteClicked);
            // 
            // PickerPalette
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(176, 173);
            this.Controls.Add(this.pickerPaletteCore1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "PickerPalette";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "画面上クリックで取得する";
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PickerPalette_FormClosed);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
