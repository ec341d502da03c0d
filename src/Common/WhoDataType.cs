namespace Renlaza.AVS.Common.Interfaces.UI.Console
{
	#region WhoDataType Definition

	/// <summary>
	/// The other side of a chat: an agent (an end user's PC) or a specialist (a console's user).
	/// </summary>
	public enum WhoDataType
	{
		Agent,
		Specialist
	}
	#endregion
}
