namespace Renlaza.AVS.Common.Interfaces.UI.Console
{
	#region SessionData Definition

	/// <summary>
	/// A session connected to the server: a console, an agent, or this console itself.
	/// </summary>
	public class SessionData
	{
		/// <summary>
		/// SessionId
		/// </summary>
		public string SessionId { get; set; }

		/// <summary>
		/// UserName
		/// </summary>
		public string UserName { get; set; }

		/// <summary>
		/// PCName
		/// </summary>
		public string PCName { get; set; }
	}
	#endregion
}
