using System.Collections.Generic;

namespace Renlaza.AVS.Common.Interfaces.UI.Console
{
	#region IConfiguration Definition

	/// <summary>
	/// The console's shared state.
	/// </summary>
	public interface IConfiguration
	{
		/// <summary>
		/// Values handed between forms, by key.
		/// </summary>
		Dictionary<string, string> CommonData { get; }

		/// <summary>
		/// The connected consoles, whose users are the specialists, by session id.
		/// </summary>
		Dictionary<string, SessionData> ConsoleList { get; }

		/// <summary>
		/// The connected agents, end users' PCs, by session id.
		/// </summary>
		Dictionary<string, SessionData> AgentList { get; }

		/// <summary>
		/// This console's own session.
		/// </summary>
		SessionData SessionConfig { get; }
	}
	#endregion
}
