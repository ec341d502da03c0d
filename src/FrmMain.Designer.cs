namespace Renlaza.AVS.Console.UI
{
    partial class FrmMain
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnChat = new Telerik.WinControls.UI.RadButton();
            this.SuspendLayout();
            // 
            // btnChat
            // 
            this.btnChat.Location = new System.Drawing.Point(12, 12);
            this.btnChat.Name = "btnChat";
            this.btnChat.Size = new System.Drawing.Size(75, 26);
            this.btnChat.Text = "Chat";
            this.btnChat.ThemeName = "Office2007Silver";
            this.btnChat.Click += new System.EventHandler(this.btnChat_Click);
            // 
            // FrmMain
            // 
            this.ClientSize = new System.Drawing.Size(260, 50);
            this.Controls.Add(this.btnChat);
            this.Name = "FrmMain";
            this.Text = "Console";
            this.ThemeName = "Office2007Silver";
            this.Shown += new System.EventHandler(this.FrmMain_Shown);
            this.ResumeLayout(false);
        }

        #endregion

        private Telerik.WinControls.UI.RadButton btnChat;
    }
}
