using System.IO;
using Renlaza.AVS.Common.Interfaces.Business.Console;

namespace Renlaza.AVS.Console.Business
{
	#region SenderBusinessController Definition

	/// <summary>
	/// Sends chat messages to the server as lines "CHAT, session id, message" separated by tabs;
	/// backslashes, line breaks and tabs in the message are escaped, so it arrives whole.
	/// </summary>
	public class SenderBusinessController : ISenderBusinessController
	{
		#region Class Attributes

		/// <summary>
		/// server
		/// </summary>
		private TextWriter server;
		#endregion

		#region Constructors
		/// <summary>
		/// Constructor SenderBusinessController
		/// </summary>
		/// <param name="myServer">The connection to the server.</param>
		public SenderBusinessController(TextWriter myServer)
		{
			this.server = myServer;
		}
		#endregion

		#region Methods

		/// <summary>
		/// RequestStartChatWithAgent
		/// </summary>
		/// <param name="sessionId"></param>
		/// <param name="message"></param>
		public void RequestStartChatWithAgent(string sessionId, string message)
		{
			this.SendChat(sessionId, message);
		}

		/// <summary>
		/// RequestStartChatWithSpecialist
		/// </summary>
		/// <param name="sessionId"></param>
		/// <param name="message"></param>
		public void RequestStartChatWithSpecialist(string sessionId, string message)
		{
			this.SendChat(sessionId, message);
		}

		/// <summary>
		/// SendChat
		/// </summary>
		/// <param name="sessionId"></param>
		/// <param name="message"></param>
		private void SendChat(string sessionId, string message)
		{
			this.server.WriteLine("CHAT\t{0}\t{1}", sessionId, message.Replace("\\", "\\\\").Replace("\r", "\\r").Replace("\n", "\\n").Replace("\t", "\\t"));
			this.server.Flush();
		}
		#endregion
	}
	#endregion
}
