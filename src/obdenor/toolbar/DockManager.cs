using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace obdenor.toolbar
{
	/// <summary>
	/// 作用中のドッキング位置
	/// </summary>
	public enum DockLocation : byte
	{
        /// <summary>上部</summary>
        Top = 1,
        /// <summary>左部</summary>
        Left = 2,
        /// <summary>下部</summary>
        Bottom = 3,
        /// <summary>右部</summary>
        Right = 4,
        /// <summary>フローティング状態</summary>
        Floating = 5
	}
	/// <summary>
	/// 許容されるドッキング位置。
	/// </summary>
	[Flags]
	public enum AllowedDockLocation : byte
	{
        /// <summary>上部</summary>
        Top =       1,
        /// <summary>左部</summary>
        Left =      2,
        /// <summary>下部</summary>
		Bottom =    4,
        /// <summary>右部</summary>
		Right =     8,
        /// <summary>フローティング状態</summary>
		Floating = 16
	}

	/// <summary>
	/// 作用中の境界: 上部、下部、左部、右部、すべて、またはなし。
	/// </summary>
	[Flags]
	public enum AllowedBorders
	{
		/// <summary>
		/// None is zero, so test a single edge with HasFlag or a mask, not by equality with a
		/// combined value.
		/// </summary>
		None = 0,
		/// <summary>
		/// The values here match AllowedDockLocation's for Top, Left and Bottom, but Right is 8 in
		/// both, unlike DockLocation where Right is 4.
		/// </summary>
		Top = 1,
		Left = 2,
		Bottom = 4,
		Right = 8,
		All = Top | Left | Bottom | Right
	}
}
