using System.Reflection;
using System.Resources;

namespace Renlaza.AVS.Console.UI.Util
{
	#region MessageLoader Definition

	/// <summary>
	/// Reads messages from an assembly's own Messages resources.
	/// </summary>
	public static class MessageLoader
	{
		/// <summary>
		/// The message of code from the Messages resources of assembly.
		/// </summary>
		/// <param name="assembly"></param>
		/// <param name="code"></param>
		/// <returns></returns>
		public static string ShowMessages(Assembly assembly, string code)
		{
			return new ResourceManager(assembly.GetName().Name + ".Messages", assembly).GetString(code);
		}
	}
	#endregion
}
