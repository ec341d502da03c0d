namespace Renlaza.AVS.Common.Interfaces.Business.Console
{
	#region ISenderBusinessController Definition

	/// <summary>
	/// Sends chat messages through the server.
	/// </summary>
	public interface ISenderBusinessController
	{
		/// <summary>
		/// Sends message to the agent of sessionId.
		/// </summary>
		void RequestStartChatWithAgent(string sessionId, string message);

		/// <summary>
		/// Sends message to the specialist of sessionId.
		/// </summary>
		void RequestStartChatWithSpecialist(string sessionId, string message);
	}
	#endregion
}
