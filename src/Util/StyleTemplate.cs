using System.Drawing;

namespace Renlaza.AVS.Console.UI.Util
{
	#region StyleTemplate Definition

	/// <summary>
	/// The console's colours.
	/// </summary>
	public static class StyleTemplate
	{
		/// <summary>
		/// The console's background colour.
		/// </summary>
		public static readonly Color BackColor = Color.FromArgb(208, 212, 221);
	}
	#endregion
}
