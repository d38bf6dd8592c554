/*
 * A TextBox that intercepts the Windows paste message: when the clipboard text contains "@", it
 * inserts that text with every "@" removed and raises InputDisabledWord; otherwise the normal
 * paste runs. WndProc sends the paste through OnPaste, which does the replacement and calls
 * RaiseInputDisabledWord, and that reaches the handlers through OnInputDisabledWord.
 */
using System;
using System.Windows.Forms;

namespace ClipImagePlus
{
    /// <summary>
    /// ペーストを検知するTextBox
    /// </summary>
    public class CheckTextbox : TextBox
    {
        public CheckTextbox() : base()
        {
            InitializeComponent();
        }

        //デザイナを正常に動作させるため必要
        private System.ComponentModel.IContainer components = null;

        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            const int WM_PASTE = 0x302;

            switch (m.Msg)
            {
                case WM_PASTE:
                    OnPaste(new EventArgs());
                    // OnPaste has already inserted the filtered text, so the message is swallowed
                    // here. Letting it through would paste the unfiltered text, "@" included, a
                    // second time.
                    if (Clipboard.GetText().IndexOf("@") != -1)
                        return;
                    break;
            }

            base.WndProc(ref m);
        }

        protected virtual void OnPaste(EventArgs e)
        {
            string text = Clipboard.GetText();

            // Text without "@" is left to the default paste in WndProc. The Length check means an
            // empty clipboard does nothing here.
            if (text.Length > 0 && text.IndexOf("@")!=-1)
            {
                this.SelectedText = text.Replace("@", "");
                RaiseInputDisabledWord();
            }
        }

        // 変更があったときに発生するイベントを定義する
        public event EventHandler InputDisabledWord;
        protected virtual void OnInputDisabledWord(EventArgs e)
        {
            if (InputDisabledWord != null)
                InputDisabledWord(this, e);
        }
        private void RaiseInputDisabledWord()
        {
            EventArgs e = new EventArgs();
            this.OnInputDisabledWord(e);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナのサポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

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
        #endregion
    }
}
