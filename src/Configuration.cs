using System.Collections.Generic;
using Renlaza.AVS.Common.Interfaces.UI.Console;

namespace Renlaza.AVS.Console.UI
{
	#region Configuration Definition

	/// <summary>
	/// The console's shared state; its lists start empty.
	/// </summary>
	public class Configuration : IConfiguration
	{
		/// <summary>
		/// CommonData
		/// </summary>
		public Dictionary<string, string> CommonData { get; } = new Dictionary<string, string>();

		/// <summary>
		/// ConsoleList
		/// </summary>
		public Dictionary<string, SessionData> ConsoleList { get; } = new Dictionary<string, SessionData>();

		/// <summary>
		/// AgentList
		/// </summary>
		public Dictionary<string, SessionData> AgentList { get; } = new Dictionary<string, SessionData>();

		/// <summary>
		/// SessionConfig
		/// </summary>
		public SessionData SessionConfig { get; } = new SessionData();
	}
	#endregion
}
