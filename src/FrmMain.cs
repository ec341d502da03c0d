using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading;
using Renlaza.AVS.Common.Interfaces.UI.Console;
using Renlaza.AVS.Console.UI.Util;
using Unity;

namespace Renlaza.AVS.Console.UI
{
	#region FrmMain Definition

	/// <summary>
	/// The console's main window: opens chats and hands the server's messages on.
	/// </summary>
	public partial class FrmMain : Telerik.WinControls.UI.RadForm, IMain
	{
		#region Class Attributes

		/// <summary>
		/// container
		/// </summary>
		private IUnityContainer container;

		/// <summary>
		/// configuration
		/// </summary>
		private IConfiguration configuration;

		/// <summary>
		/// The server's messages, a line each.
		/// </summary>
		private TextReader server;

		/// <summary>
		/// chatsForms
		/// </summary>
		private Dictionary<string, FrmChat> chatsForms = new Dictionary<string, FrmChat>();
		#endregion

		#region Properties

		/// <summary>
		/// ChatsForms
		/// </summary>
		public Dictionary<string, FrmChat> ChatsForms
		{
			get { return chatsForms; }
		}
		#endregion

		#region Constructors
		/// <summary>
		/// Constructor FrmMain
		/// </summary>
		/// <param name="myContainer"></param>
		/// <param name="myServer">The server's messages.</param>
		public FrmMain(IUnityContainer myContainer, TextReader myServer)
		{
			this.InitializeComponent();
			this.BackColor = StyleTemplate.BackColor;
			this.container = myContainer;
			this.configuration = myContainer.Resolve<IConfiguration>("Configuration");
			this.server = myServer;
		}
		#endregion

		#region Events

		/// <summary>
		/// btnChat_Click
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnChat_Click(object sender, EventArgs e)
		{
			new FrmChat(this.container).Show(this);
		}

		/// <summary>
		/// FrmMain_Shown: from now on the server's messages are read on a background thread.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void FrmMain_Shown(object sender, EventArgs e)
		{
			Thread reader = new Thread(this.ReadServer);
			reader.IsBackground = true;
			reader.Start();
		}
		#endregion

		#region Methods

		/// <summary>
		/// ReadServer: hands each line of the server to HandleMessage on the window's own thread.
		/// </summary>
		private void ReadServer()
		{
			string line;
			while ((line = this.server.ReadLine()) != null)
			{
				this.Invoke(new Action<string>(this.HandleMessage), line);
			}
		}

		/// <summary>
		/// HandleMessage: "SESSION, id" is this console's session; "JOIN, type, id, user name, PC
		/// name" a console or agent connected; "CHAT, type, id, message" a chat from that session.
		/// </summary>
		/// <param name="line">The fields, separated by tabs.</param>
		private void HandleMessage(string line)
		{
			string[] fields = line.Split('\t');
			if (fields[0] == "SESSION")
			{
				this.configuration.SessionConfig.SessionId = fields[1];
			}
			else if (fields[0] == "JOIN")
			{
				(fields[1] == WhoDataType.Agent.ToString() ? this.configuration.AgentList : this.configuration.ConsoleList)[fields[2]] = new SessionData { SessionId = fields[2], UserName = fields[3], PCName = fields[4] };
			}
			else if (fields[0] == "CHAT")
			{
				FrmChat chat;
				if (!this.ChatsForms.TryGetValue(fields[2], out chat) || chat.IsDisposed)
				{
					chat = new FrmChat(this.container);
					chat.Owner = this;
					this.ChatsForms[fields[2]] = chat;
				}
				// The sender escaped backslashes, line breaks and tabs.
				chat.LoadReply((WhoDataType)Enum.Parse(typeof(WhoDataType), fields[1]), fields[2], Regex.Replace(fields[3], @"\\([\\nrt])", m => m.Value == @"\n" ? "\n" : m.Value == @"\r" ? "\r" : m.Value == @"\t" ? "\t" : "\\"));
				chat.Show();
			}
		}
		#endregion
	}
	#endregion
}
