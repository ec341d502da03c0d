using System;
using System.Windows.Forms;
using Renlaza.AVS.Common.Interfaces.UI.Console;
using Renlaza.AVS.Console.UI.Util;

namespace Renlaza.AVS.Console.UI
{
	#region FrmWho Definition

	/// <summary>
	/// Lets the user pick a specialist or an agent by user name.
	/// </summary>
	public partial class FrmWho : Telerik.WinControls.UI.RadForm
	{
		#region Class Attributes

		/// <summary>
		/// whoDataType
		/// </summary>
		private WhoDataType whoDataType;

		/// <summary>
		/// configuration
		/// </summary>
		private IConfiguration configuration;
		#endregion

		#region Constructors
		/// <summary>
		/// Constructor FrmWho: lists ConsoleList for Specialist, AgentList for Agent.
		/// </summary>
		/// <param name="myWhoDataType"></param>
		/// <param name="myConfiguration"></param>
		public FrmWho(WhoDataType myWhoDataType, IConfiguration myConfiguration)
		{
			this.InitializeComponent();
			this.BackColor = StyleTemplate.BackColor;
			this.whoDataType = myWhoDataType;
			this.configuration = myConfiguration;
			this.Text = MessageLoader.ShowMessages(typeof(FrmWho).Assembly, myWhoDataType.ToString());
			foreach (SessionData session in (myWhoDataType == WhoDataType.Specialist ? myConfiguration.ConsoleList : myConfiguration.AgentList).Values)
			{
				this.lstWho.Items.Add(session);
			}
		}
		#endregion

		#region Events

		/// <summary>
		/// btnOk_Click: puts the picked session id into CommonData under the type's name and closes;
		/// with nothing picked the dialog stays open.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnOk_Click(object sender, EventArgs e)
		{
			if (this.lstWho.SelectedItem != null)
			{
				this.configuration.CommonData[this.whoDataType.ToString()] = ((SessionData)this.lstWho.SelectedItem).SessionId;
				this.DialogResult = DialogResult.OK;
			}
		}
		#endregion
	}
	#endregion
}
