using System.Windows.Forms;

/// <summary>
/// ドラッグ移動管理
/// </summary>
public enum DAndDArea 
{ 
    /// <summary>
    /// Zero means no drag edge; the other values are single bits, so they can be combined with
    /// bitwise OR.
    /// </summary>
    None = 0, 
    /// <summary>上部</summary>
    Top = 1, 
    /// <summary>下部</summary>
    Bottom = 2, 
    /// <summary>左部</summary>
    Left = 4, 
    /// <summary>右部</summary>
    Right = 8, 
    /// <summary>全体</summary>
    All = Top | Bottom | Left | Right 
}
