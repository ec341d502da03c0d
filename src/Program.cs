using System;
using System.Configuration;
using System.IO;
using System.Net.Sockets;
using System.Windows.Forms;
using Renlaza.AVS.Common.Interfaces.Business.Console;
using Renlaza.AVS.Common.Interfaces.UI.Console;
using Renlaza.AVS.Console.Business;
using Unity;

namespace Renlaza.AVS.Console.UI
{
	#region Program Definition

	/// <summary>
	/// The console's start.
	/// </summary>
	public static class Program
	{
		#region Methods

		/// <summary>
		/// Connects to the server of App.config, introduces this console as a specialist and runs
		/// the main window.
		/// </summary>
		[STAThread]
		public static void Main()
		{
			TcpClient client = new TcpClient(ConfigurationManager.AppSettings["ServerHost"], int.Parse(ConfigurationManager.AppSettings["ServerPort"]));
			StreamWriter server = new StreamWriter(client.GetStream());
			server.WriteLine("HELLO\t{0}\t{1}\t{2}", WhoDataType.Specialist, Environment.UserName, Environment.MachineName);
			server.Flush();
			Application.EnableVisualStyles();
			Application.Run(new FrmMain(BuildContainer(server), new StreamReader(client.GetStream())));
		}

		/// <summary>
		/// BuildContainer: the Configuration and the SenderBusinessController, under the names that
		/// the forms resolve.
		/// </summary>
		/// <param name="server">The connection to the server.</param>
		/// <returns></returns>
		public static IUnityContainer BuildContainer(TextWriter server)
		{
			IUnityContainer container = new UnityContainer();
			container.RegisterInstance<IConfiguration>("Configuration", new Configuration());
			container.RegisterInstance<ISenderBusinessController>("SenderBusinessController", new SenderBusinessController(server));
			return container;
		}
		#endregion
	}
	#endregion
}
