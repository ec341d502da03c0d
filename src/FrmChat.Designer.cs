namespace Renlaza.AVS.Console.UI
{
    partial class FrmChat
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmChat));
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.gbConversation = new System.Windows.Forms.GroupBox();
            this.txtConversation = new Telerik.WinControls.UI.RadTextBox();
            this.tlpSender = new System.Windows.Forms.TableLayoutPanel();
            this.txtMessage = new Telerik.WinControls.UI.RadTextBox();
            this.panelActions = new System.Windows.Forms.Panel();
            this.btnExport = new Telerik.WinControls.UI.RadButton();
            this.btnSend = new Telerik.WinControls.UI.RadButton();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.office2007SilverTheme = new Telerik.WinControls.Themes.Office2007SilverTheme();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.gbConversation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtConversation)).BeginInit();
            this.tlpSender.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMessage)).BeginInit();
            this.panelActions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnExport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSend)).BeginInit();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer
            // 
            this.splitContainer.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.splitContainer, "splitContainer");
            this.splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.gbConversation);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.tlpSender);
            this.splitContainer.TabStop = false;
            // 
            // gbConversation
            // 
            this.gbConversation.BackColor = System.Drawing.Color.Transparent;
            this.gbConversation.Controls.Add(this.txtConversation);
            resources.ApplyResources(this.gbConversation, "gbConversation");
            this.gbConversation.Name = "gbConversation";
            this.gbConversation.TabStop = false;
            // 
            // txtConversation
            // 
            this.txtConversation.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.txtConversation, "txtConversation");
            this.txtConversation.Multiline = true;
            this.txtConversation.Name = "txtConversation";
            this.txtConversation.ReadOnly = true;
            // 
            // 
            // 
            this.txtConversation.RootElement.AutoSizeMode = ((Telerik.WinControls.RadAutoSizeMode)((Telerik.WinControls.RadAutoSizeMode.WrapAroundChildren | Telerik.WinControls.RadAutoSizeMode.Auto)));
            this.txtConversation.RootElement.StretchVertically = true;
            this.txtConversation.RootElement.ToolTipText = null;
            this.txtConversation.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtConversation.TabStop = false;
            // 
            // tlpSender
            // 
            resources.ApplyResources(this.tlpSender, "tlpSender");
            this.tlpSender.Controls.Add(this.txtMessage, 0, 0);
            this.tlpSender.Controls.Add(this.panelActions, 1, 0);
            this.tlpSender.Name = "tlpSender";
            // 
            // txtMessage
            // 
            this.txtMessage.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.txtMessage, "txtMessage");
            this.txtMessage.MaxLength = 256;
            this.txtMessage.Multiline = true;
            this.txtMessage.Name = "txtMessage";
            // 
            // 
            // 
            this.txtMessage.RootElement.AutoSizeMode = ((Telerik.WinControls.RadAutoSizeMode)((Telerik.WinControls.RadAutoSizeMode.WrapAroundChildren | Telerik.WinControls.RadAutoSizeMode.Auto)));
            this.txtMessage.RootElement.StretchVertically = true;
            this.txtMessage.RootElement.ToolTipText = null;
            this.txtMessage.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            // 
            // panelActions
            // 
            this.panelActions.BackColor = System.Drawing.Color.Transparent;
            this.panelActions.Controls.Add(this.btnExport);
            this.panelActions.Controls.Add(this.btnSend);
            resources.ApplyResources(this.panelActions, "panelActions");
            this.panelActions.Name = "panelActions";
            // 
            // btnExport
            // 
            this.btnExport.AllowShowFocusCues = true;
            this.btnExport.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btnExport, "btnExport");
            this.btnExport.Name = "btnExport";
            // 
            // 
            // 
            this.btnExport.RootElement.ToolTipText = null;
            this.btnExport.ThemeName = "Office2007Silver";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnSend
            // 
            this.btnSend.AllowShowFocusCues = true;
            this.btnSend.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btnSend, "btnSend");
            this.btnSend.Name = "btnSend";
            // 
            // 
            // 
            this.btnSend.RootElement.ToolTipText = null;
            this.btnSend.ThemeName = "Office2007Silver";
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
            this.tableLayoutPanel.Controls.Add(this.splitContainer, 0, 0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            // 
            // timer
            // 
            this.timer.Interval = 500;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // FrmChat
            // 
            this.AcceptButton = this.btnSend;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(212)))), ((int)(((byte)(221)))));
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "FrmChat";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.RootElement.MinSize = new System.Drawing.Size(390, 364);
            this.ThemeName = "Office2007Silver";
            this.Shown += new System.EventHandler(this.FrmChat_Shown);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.ResumeLayout(false);
            this.gbConversation.ResumeLayout(false);
            this.gbConversation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtConversation)).EndInit();
            this.tlpSender.ResumeLayout(false);
            this.tlpSender.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMessage)).EndInit();
            this.panelActions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnExport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSend)).EndInit();
            this.tableLayoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.GroupBox gbConversation;
        private Telerik.WinControls.UI.RadTextBox txtConversation;
        private System.Windows.Forms.TableLayoutPanel tlpSender;
        private Telerik.WinControls.UI.RadTextBox txtMessage;
        private System.Windows.Forms.Panel panelActions;
        private Telerik.WinControls.UI.RadButton btnExport;
        private Telerik.WinControls.UI.RadButton btnSend;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private Telerik.WinControls.Themes.Office2007SilverTheme office2007SilverTheme;
        private System.Windows.Forms.Timer timer;
    }
}
