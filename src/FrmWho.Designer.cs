namespace Renlaza.AVS.Console.UI
{
    partial class FrmWho
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lstWho = new System.Windows.Forms.ListBox();
            this.btnOk = new Telerik.WinControls.UI.RadButton();
            this.btnCancel = new Telerik.WinControls.UI.RadButton();
            this.SuspendLayout();
            // 
            // lstWho
            // 
            this.lstWho.DisplayMember = "UserName";
            this.lstWho.Location = new System.Drawing.Point(12, 12);
            this.lstWho.Name = "lstWho";
            this.lstWho.Size = new System.Drawing.Size(236, 186);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(92, 206);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 26);
            this.btnOk.Text = "OK";
            this.btnOk.ThemeName = "Office2007Silver";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(173, 206);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 26);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.ThemeName = "Office2007Silver";
            // 
            // FrmWho
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(260, 244);
            this.Controls.Add(this.lstWho);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FrmWho";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ThemeName = "Office2007Silver";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ListBox lstWho;
        private Telerik.WinControls.UI.RadButton btnOk;
        private Telerik.WinControls.UI.RadButton btnCancel;
    }
}
