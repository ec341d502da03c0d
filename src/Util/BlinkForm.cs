using System;
using System.Runtime.InteropServices;

namespace Renlaza.AVS.Console.UI.Util
{
	#region BlinkForm Definition

	/// <summary>
	/// Flashes a window through Windows' FlashWindowEx.
	/// </summary>
	public static class BlinkForm
	{
		#region Inner declarations

		/// <summary>
		/// FLASHWINFO
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		private struct FLASHWINFO
		{
			public uint cbSize;
			public IntPtr hwnd;
			public uint dwFlags;
			public uint uCount;
			public uint dwTimeout;
		}

		/// <summary>
		/// FlashWindowEx
		/// </summary>
		[DllImport("user32.dll")]
		private static extern bool FlashWindowEx(ref FLASHWINFO pwfi);

		#endregion

		#region Class Attributes

		/// <summary>
		/// Stops the flashing.
		/// </summary>
		private const uint FLASHW_STOP = 0;

		/// <summary>
		/// Flashes the caption and the taskbar button.
		/// </summary>
		private const uint FLASHW_ALL = 3;
		#endregion

		#region Methods

		/// <summary>
		/// Flashes the window of handle once, or with stop ends its flashing.
		/// </summary>
		/// <param name="stop"></param>
		/// <param name="handle"></param>
		public static void Flash(bool stop, IntPtr handle)
		{
			FLASHWINFO info = new FLASHWINFO();
			info.cbSize = (uint)Marshal.SizeOf(info);
			info.hwnd = handle;
			info.dwFlags = stop ? FLASHW_STOP : FLASHW_ALL;
			info.uCount = 1;
			FlashWindowEx(ref info);
		}
		#endregion
	}
	#endregion
}
