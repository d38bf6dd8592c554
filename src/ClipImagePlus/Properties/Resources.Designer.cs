namespace ClipImagePlus.Properties {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder が StronglyTypedResourceBuilder
    // クラスを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションを指定して
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   このクラスによって使用されるキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ClipImagePlus.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての資格情報
        ///   ルックアップに対し、現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap&gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap AntiAlias {
            get {
                object obj = ResourceManager.GetObject("AntiAlias", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap&gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Arrow {
            get {
                object obj = ResourceManager.GetObject("Arrow", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap&gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap BackTrans {
            get {
                object obj = ResourceManager.GetObject("BackTrans", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap&gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap CheckBoxPushed {
            get {
                object obj = ResourceManager.GetObject("CheckBoxPushed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap&gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap CheckMark {
            get {
                object obj = ResourceManager.GetObject("CheckMark", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap&gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap ClipImage_Plus_LL2 {
            get {
                object obj = ResourceManager.GetObject("ClipImage_Plus_LL2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap&gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap ClipImagePlus {
            get {
                object obj = ResourceManager.GetObject("ClipImagePlus", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap&gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Close {
            get {
                object obj = ResourceManager.GetObject("Close", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap&gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap close_p {
            get {
                object obj = ResourceManager.GetObject("close_p", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap&gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Close2 {
            get {
                object obj = ResourceManager.GetObject("Close2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap&gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Closen {
            get {
                object obj = ResourceManager.GetObject("Closen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap&gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap color_swatch {
            get {
                object obj = ResourceManager.GetObject("color_swatch", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap&gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap colorbarIndicators {
            get {
                object obj = ResourceManager.GetObject("colorbarIndicators", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap&gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap copy {
            get {
                object obj = ResourceManager.GetObject("copy", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap&gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Eraser {
            get {
                object obj = ResourceManager.GetObject("Eraser", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap&gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Eraser1 {
            get {
                object obj = ResourceManager.GetObject("Eraser1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap&gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap eyedropper {
            get {
                object obj = ResourceManager.GetObject("eyedropper", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap&gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap file_new {
            get {
                object obj = ResourceManager.GetObject("file_new", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap&gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap file_prop_p {
            get {
                object obj = ResourceManager.GetObject("file_prop_p", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap&gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap FillRound {
            get {
                object obj = ResourceManager.GetObject("FillRound", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap&gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap fol_new {
            get {
                object obj = ResourceManager.GetObject("fol_new", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap&gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap fol_op {
            get {
                object obj = ResourceManager.GetObject("fol_op", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap&gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Font {
            get {
                object obj = ResourceManager.GetObject("Font", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap&gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap font_a {
            get {
                object obj = ResourceManager.GetObject("font_a", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap&gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap font_a1 {
            get {
                object obj = ResourceManager.GetObject("font_a1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap&gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap font_b {
            get {
                object obj = ResourceManager.GetObject("font_b", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap&gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap font_i {
            get {
                object obj = ResourceManager.GetObject("font_i", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap&gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap font_s {
            get {
                object obj = ResourceManager.GetObject("font_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap&gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap font_u {
            get {
                object obj = ResourceManager.GetObject("font_u", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap&gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap FormCloseButton {
            get {
                object obj = ResourceManager.GetObject("FormCloseButton", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap&gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap FormCloseButton_D {
            get {
                object obj = ResourceManager.GetObject("FormCloseButton_D", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap&gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap FormCloseButton_D_L {
            get {
                object obj = ResourceManager.GetObject("FormCloseButton_D_L", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap&gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap FormCloseButton_L {
            get {
                object obj = ResourceManager.GetObject("FormCloseButton_L", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap&gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap FormMaximumBox {
            get {
                object obj = ResourceManager.GetObject("FormMaximumBox", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap&gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap FormMaximumBox_L {
            get {
                object obj = ResourceManager.GetObject("FormMaximumBox_L", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap&gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap FormMinimumBox {
            get {
                object obj = ResourceManager.GetObject("FormMinimumBox", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap&gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap FormMinimumBox_L {
            get {
                object obj = ResourceManager.GetObject("FormMinimumBox_L", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap&gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap FormNomalBox {
            get {
                object obj = ResourceManager.GetObject("FormNomalBox", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap&gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap FormNomalBox_L {
            get {
                object obj = ResourceManager.GetObject("FormNomalBox_L", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap&gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Gradient {
            get {
                object obj = ResourceManager.GetObject("Gradient", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap&gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap GradientB {
            get {
                object obj = ResourceManager.GetObject("GradientB", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap&gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap GradientF {
            get {
                object obj = ResourceManager.GetObject("GradientF", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap&gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap GradientH {
            get {
                object obj = ResourceManager.GetObject("GradientH", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap&gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap GradientV {
            get {
                object obj = ResourceManager.GetObject("GradientV", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap&gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Loupe {
            get {
                object obj = ResourceManager.GetObject("Loupe", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap&gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Loupe_L {
            get {
                object obj = ResourceManager.GetObject("Loupe_L", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap&gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Loupe_S {
            get {
                object obj = ResourceManager.GetObject("Loupe_S", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap&gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap MDIClose {
            get {
                object obj = ResourceManager.GetObject("MDIClose", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap&gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap MDIClose_t {
            get {
                object obj = ResourceManager.GetObject("MDIClose_t", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap&gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Mini {
            get {
                object obj = ResourceManager.GetObject("Mini", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap&gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Mini_t {
            get {
                object obj = ResourceManager.GetObject("Mini_t", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap&gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap MousePointer {
            get {
                object obj = ResourceManager.GetObject("MousePointer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap&gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap nBackTrans {
            get {
                object obj = ResourceManager.GetObject("nBackTrans", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap&gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Next {
            get {
                object obj = ResourceManager.GetObject("Next", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap&gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Next_t {
            get {
                object obj = ResourceManager.GetObject("Next_t", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap&gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Nomal {
            get {
                object obj = ResourceManager.GetObject("Nomal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap&gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Nomal_t {
            get {
                object obj = ResourceManager.GetObject("Nomal_t", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap&gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap pen_bl_p {
            get {
                object obj = ResourceManager.GetObject("pen_bl_p", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap&gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap pencil {
            get {
                object obj = ResourceManager.GetObject("pencil", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap&gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap popupcontainerbuttons {
            get {
                object obj = ResourceManager.GetObject("popupcontainerbuttons", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap&gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Prev {
            get {
                object obj = ResourceManager.GetObject("Prev", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap&gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Prev_t {
            get {
                object obj = ResourceManager.GetObject("Prev_t", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap&gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap printer {
            get {
                object obj = ResourceManager.GetObject("printer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap&gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap printer_p {
            get {
                object obj = ResourceManager.GetObject("printer_p", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap&gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap property_p {
            get {
                object obj = ResourceManager.GetObject("property_p", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap&gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap redo {
            get {
                object obj = ResourceManager.GetObject("redo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap&gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap reload {
            get {
                object obj = ResourceManager.GetObject("reload", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap&gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Round {
            get {
                object obj = ResourceManager.GetObject("Round", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap&gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap save {
            get {
                object obj = ResourceManager.GetObject("save", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap&gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap saveAs {
            get {
                object obj = ResourceManager.GetObject("saveAs", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap&gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Select {
            get {
                object obj = ResourceManager.GetObject("Select", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap&gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap select_all {
            get {
                object obj = ResourceManager.GetObject("select_all", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap&gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap SelOut {
            get {
                object obj = ResourceManager.GetObject("SelOut", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap&gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Splash {
            get {
                object obj = ResourceManager.GetObject("Splash", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap&gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Trans_s {
            get {
                object obj = ResourceManager.GetObject("Trans_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap&gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap trim {
            get {
                object obj = ResourceManager.GetObject("trim", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap&gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap twitter {
            get {
                object obj = ResourceManager.GetObject("twitter", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap&gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Unchecked {
            get {
                object obj = ResourceManager.GetObject("Unchecked", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap&gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Unchecked_L {
            get {
                object obj = ResourceManager.GetObject("Unchecked_L", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap&gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap undo {
            get {
                object obj = ResourceManager.GetObject("undo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap&gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap win_bl {
            get {
                object obj = ResourceManager.GetObject("win_bl", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap&gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap win_fixed {
            get {
                object obj = ResourceManager.GetObject("win_fixed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap&gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap win_resize_max {
            get {
                object obj = ResourceManager.GetObject("win_resize_max", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap&gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap win_resize_min {
            get {
                object obj = ResourceManager.GetObject("win_resize_min", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap&gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap モザイク {
            get {
                object obj = ResourceManager.GetObject("モザイク", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap&gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap 点1 {
            get {
                object obj = ResourceManager.GetObject("点1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap&gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap 点2 {
            get {
                object obj = ResourceManager.GetObject("点2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap&gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap 点3 {
            get {
                object obj = ResourceManager.GetObject("点3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap&gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap 点4 {
            get {
                object obj = ResourceManager.GetObject("点4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap&gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap 点5 {
            get {
                object obj = ResourceManager.GetObject("点5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap&gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap 点6 {
            get {
                object obj = ResourceManager.GetObject("点6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
