using System.Collections.Generic;
using Renlaza.AVS.Console.UI;

namespace Renlaza.AVS.Common.Interfaces.UI.Console
{
	#region IMain Definition

	/// <summary>
	/// The console's main window.
	/// </summary>
	public interface IMain
	{
		/// <summary>
		/// The open chat windows by the other side's session id.
		/// </summary>
		Dictionary<string, FrmChat> ChatsForms { get; }
	}
	#endregion
}
