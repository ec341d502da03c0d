/*
 * Runs one chat conversation between this console and a single agent or specialist session. The
 * constructor pulls the configuration and sender controller from the Unity container. When the
 * form is shown without a session id, FindSpecialist asks the user to pick a specialist. Otherwise
 * LoadReply supplies the session before incoming text is appended. Both sent and received text
 * pass through UpdateConversation, which appends a timestamped line and, for lines not from this
 * console's own session, starts the timer that flashes the window.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Renlaza.AVS.Common.Interfaces.UI.Console;
using Renlaza.AVS.Common.Interfaces.Business.Console;
using Unity;
using Renlaza.AVS.Console.UI.Util;

namespace Renlaza.AVS.Console.UI
{
	#region FrmChat Definition

	/// <summary>
	/// FrmChat Definition
	/// </summary>
	public partial class FrmChat : Telerik.WinControls.UI.RadForm
	{
		#region Inner declarations

		/// <summary>
		/// SetTextDelegate
		/// </summary>
		/// <param name="text"></param>
		private delegate void SetTextDelegate(string text);

		#endregion

		#region Class Attributes

		/// <summary>
		/// private const int TOTALBLINK
		/// </summary>
		private const int TOTALBLINK = 10;

		/// <summary>
		/// private const string FORMATDATE
		/// </summary>
		private const string FORMATDATE = "dd/MM/yyyy - HH:mm:ss";
		#endregion

		#region Class Attributes

		/// <summary>
		/// container
		/// </summary>
		private IUnityContainer container;

		/// <summary>
		/// senderBusinessController
		/// </summary>
		private ISenderBusinessController senderBusinessController;

		/// <summary>
		/// configuration
		/// </summary>
		private IConfiguration configuration;

		/// <summary>
		/// sessionId
		/// </summary>
		private string sessionId;

        /// <summary>
        /// userName
        /// </summary>
        private string userName;

		/// <summary>
		/// actualUserType
		/// </summary>
		private WhoDataType actualUserType;

		/// <summary>
		/// Counter for blinks
		/// </summary>
		private int actualBlink;
		#endregion
		
		#region Properties

		/// <summary>
		/// SenderBusinessController
		/// </summary>				
		public ISenderBusinessController SenderBusinessController
		{
			get { return senderBusinessController; }
			set { senderBusinessController = value; }
		}

		/// <summary>
		/// Configuration
		/// </summary>				
		public IConfiguration Configuration
		{
			get { return configuration; }
			set { configuration = value; }
		}

		/// <summary>
		/// SessionId
		/// </summary>				
		public string SessionId
		{
			get { return sessionId; }
			set { sessionId = value; }
		}

        /// <summary>
        /// UserName
        /// </summary>				
        public string UserName
        {
            get { return userName; }
            set { userName = value; }
        }

		/// <summary>
		/// ActualUserType
		/// </summary>				
		public WhoDataType ActualUserType
		{
			get { return actualUserType; }
			set { actualUserType = value; }
		}

		#endregion

		#region Constructors
		/// <summary>
		/// Constructor FrmChat
		/// </summary>
        public FrmChat()
        {
            // This constructor resolves nothing, so Configuration and SenderBusinessController
            // stay null until they are set through their properties.
            this.InitializeComponent();
        }

		/// <summary>
		/// Constructor FrmChat
		/// </summary>
		/// <param name="myContainer"></param>
        public FrmChat(IUnityContainer myContainer)
		{
			this.InitializeComponent();
			this.BackColor = StyleTemplate.BackColor;			
			this.container = myContainer;
			// Both lookups use named registrations, so the container must hold an IConfiguration
			// named "Configuration" and an ISenderBusinessController named
			// "SenderBusinessController".
			this.Configuration = myContainer.Resolve<IConfiguration>("Configuration");
			this.SenderBusinessController = myContainer.Resolve<ISenderBusinessController>("SenderBusinessController");
			this.txtMessage.Focus();
		}
		#endregion

        #region Events

        /// <summary>
        /// btnSend_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSend_Click(object sender, EventArgs e)
        {
            SendMessage();
        }

		/// <summary>
		/// btnExport_Click
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnExport_Click(object sender, EventArgs e)
		{
			this.saveFileDialog.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
			// FilterIndex is 1-based, so 2 preselects the "All files" entry rather than the txt
			// filter.
			this.saveFileDialog.FilterIndex = 2;
			this.saveFileDialog.RestoreDirectory = true;

			if (this.saveFileDialog.ShowDialog() == DialogResult.OK )
			{
				// The check is case-sensitive, so "log.txt" is kept but "log.TXT" becomes
				// "log.TXT.txt".
				saveFileDialog.FileName = saveFileDialog.FileName.EndsWith(".txt") ? saveFileDialog.FileName : saveFileDialog.FileName + ".txt";
				// Writes the full conversation text, overwriting any existing file at that path.
				System.IO.File.WriteAllText(saveFileDialog.FileName, this.txtConversation.Text);
			}
		}

		/// <summary>
		/// FrmChat_Shown
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void FrmChat_Shown(object sender, EventArgs e)
		{
            // A form opened through LoadReply already has SessionId set before it is shown, so
            // only a chat the user starts from scratch goes through the specialist picker.
            if (SessionId == null)
            {
				this.FindSpecialist();
            }
		}
		#endregion

		#region Methods
        
        /// <summary>
		/// FindSpecialist
		/// </summary>
		private void FindSpecialist()
		{			
			FrmWho who = new FrmWho(WhoDataType.Specialist, this.Configuration);
			who.ShowInTaskbar = false;
			ActualUserType = WhoDataType.Specialist;
			// The picker is modal and owned by this form; it is disposed right after, and only its
			// DialogResult is used afterwards.
			DialogResult actionResult = who.ShowDialog(this);			
			who.Dispose();
			if (actionResult == DialogResult.OK)
			{
				// The picker leaves the chosen session id in CommonData under the "Specialist"
				// key. It is read and then removed so a later pick cannot see a stale value. The
				// form then registers itself in the owner's ChatsForms under that id, which
				// requires Owner to implement IMain.
				SessionId = Configuration.CommonData[WhoDataType.Specialist.ToString()];
				Configuration.CommonData.Remove(WhoDataType.Specialist.ToString());
				LoadTitle();
				((IMain)Owner).ChatsForms[SessionId] = this;
			}
			else
			{
				// Cancelling the picker closes the whole chat window.
				this.Close();
			}
		}

		/// <summary>
		/// LoadTitle
		/// </summary>
		private void LoadTitle()
		{
			// For a specialist the display name comes from ConsoleList. For an agent it comes from
			// AgentList, falling back to the PC name when UserName is empty: an agent with no user
			// name and PC "WS01" shows "WS01". Any unknown session shows the raw session id.
			if (ActualUserType == WhoDataType.Specialist && Configuration.ConsoleList.ContainsKey(SessionId))
			{
				this.UserName = Configuration.ConsoleList[SessionId].UserName;
			}
			else if (ActualUserType == WhoDataType.Agent && Configuration.AgentList.ContainsKey(SessionId))
			{
				this.UserName = string.IsNullOrEmpty(Configuration.AgentList[SessionId].UserName)? Configuration.AgentList[SessionId].PCName : Configuration.AgentList[SessionId].UserName;
			}
			else
			{
				this.UserName = SessionId;
			}
			// The "ChatHeader" resource is a format string whose {0} receives the localized
			// user-type label and whose {1} receives the display name.
			this.Text = string.Format(MessageLoader.ShowMessages(typeof(FrmChat).Assembly, "ChatHeader"), MessageLoader.ShowMessages(typeof(FrmChat).Assembly, ActualUserType.ToString()), this.UserName);
		}

		/// <summary>
		/// LoadReply
		/// </summary>
		/// <param name="userType"></param>
		/// <param name="userSender"></param>
		/// <param name="message"></param>
		public void LoadReply(WhoDataType userType, string userSender, string message)
		{
			// Each reply overwrites the session and user type and rebuilds the title. A null or
			// empty message only refreshes the title and adds no line.
			SessionId = userSender;
			ActualUserType = userType;			
			LoadTitle();
			if (!string.IsNullOrEmpty(message))
			{
				UpdateConversation(userSender, message);
			}
		}

		/// <summary>
		/// SendMessage
		/// </summary>
		private void SendMessage()
		{
			// 1. If message textbox is empty or blank then return.
			if (this.txtMessage.Text.Trim().Length > 0)
			{
				// 2. Send message to agent/specialist.
				if (ActualUserType == WhoDataType.Agent)
				{
					// The text is sent untrimmed; trimming only decides whether anything is sent.
					SenderBusinessController.RequestStartChatWithAgent(SessionId, this.txtMessage.Text);
				}
				else
				{
					SenderBusinessController.RequestStartChatWithSpecialist(SessionId, this.txtMessage.Text);
				}

				// 3. Update conversation
				UpdateConversation(Configuration.SessionConfig.SessionId, this.txtMessage.Text);

				// 4. Clear message text and put focus.
				this.txtMessage.Clear();
				// Own lines are keyed by this console's session id, so UpdateConversation labels
				// them with "YouSay" and does not start the flashing.
				this.txtMessage.Focus();
			}
		}
		
		/// <summary>
		/// UpdateConversation
		/// </summary>
		/// <param name="autor"></param>
		/// <param name="message"></param>
		private void UpdateConversation(string autor, string message)
		{
            string conversationLine = string.Empty;
            if (autor.Equals(Configuration.SessionConfig.SessionId))
            {
                // Each entry is "[timestamp] label: ", then a line break, the message indented by
                // four spaces, and a final line break.
                conversationLine = string.Format("[{0}] {1}: \r\n    {2}\r\n", DateTime.Now.ToString(FORMATDATE), this.GetMessage("YouSay"), message);
            }
            else
            {
                conversationLine = string.Format("[{0}] {1}: \r\n    {2}\r\n", DateTime.Now.ToString(FORMATDATE), string.Format("{0} {1}", this.UserName, this.GetMessage("Say")), message);
            }

            this.txtConversation.Text = this.txtConversation.Text + conversationLine;
            // Putting the selection at the end of the text lets ScrollToCaret bring the newest
            // line into view.
            this.txtConversation.Select(this.txtConversation.Text.Length, -1);
            this.txtConversation.ScrollToCaret();

            if (!Configuration.SessionConfig.SessionId.Equals(autor))
            {
                // Resetting the counter makes every new incoming message restart the full flash
                // cycle.
                this.actualBlink = 0;
                this.timer.Enabled = true;
            }		
		}

        /// <summary>
        /// SetText
        /// </summary>
        /// <param name="text"></param>
        private void SetText(string text)
        {	
            // Calls from another thread are marshalled synchronously onto the control's UI thread,
            // which then re-enters this method and takes the else branch.
            if (this.txtConversation.InvokeRequired)
            {
                this.txtConversation.Invoke(new SetTextDelegate(SetText), new object[] { text });
            }
            else
            {
                this.txtConversation.Text += "\r\n" + text;
            }
        }

		/// <summary>
		/// timer_Tick
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void timer_Tick(object sender, EventArgs e)
		{
			// With the 500 ms interval, ten ticks call Flash(false). The eleventh tick calls
			// Flash(true), resets the counter and stops the timer, about 5.5 seconds in all.
			if (this.actualBlink < TOTALBLINK)
			{
				BlinkForm.Flash(false, this.Handle);
				this.actualBlink++;
			}
			else
			{
				BlinkForm.Flash(true, this.Handle);
				this.actualBlink = 0;
				this.timer.Enabled = false;
			}
		}

		/// <summary>
		/// Gets the formated message from resource.
		/// </summary>
		/// <param name="msgCode">Message code.</param>
		/// <returns>Friendly message.</returns>
		private string GetMessage(string msgCode)
		{
			// Looks the code up in this assembly's message resources; the title and the
			// conversation labels use the same lookup.
			return MessageLoader.ShowMessages(typeof(FrmChat).Assembly, msgCode);
		}
		#endregion
	}
	#endregion
}
