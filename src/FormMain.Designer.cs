using System.ComponentModel;
using System.Windows.Forms;

namespace UV8D
{
    public partial class FormMain : Form
    {
        private IContainer components = null;
        private MenuStrip menuStrip;
        private ToolStripMenuItem mnuEdit;
        private ToolStripMenuItem mnuCopy;
        private ToolStripMenuItem mnuCut;
        private ToolStripMenuItem mnuPaste;
        private ToolStripMenuItem mnuUp;
        private ToolStripMenuItem mnuDown;
        private ToolStripMenuItem mnuClear;
        private ToolStripMenuItem mnuLanguage;
        private ToolStripMenuItem mnuEnglish;
        private ToolStripMenuItem mnuChinese;
        private ToolStripMenuItem mnuProgram;
        private ToolStripMenuItem mnuRead;
        private ToolStripMenuItem mnuWrite;
        private ToolStripMenuItem mnuExit;
        private Panel pnlPort;
        private Label lblPort;
        private TextBox txtPort;
        private Label lblPassword;
        private TextBox txtPassword;
        private StatusStrip statusStrip;
        private ToolStripProgressBar pgbProgress;
        private ToolStripStatusLabel lblStatus;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 代码_设计器生成
        private void InitializeComponent()
        {
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.mnuEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCut = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuUp = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDown = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuClear = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLanguage = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEnglish = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuChinese = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuProgram = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRead = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuWrite = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlPort = new System.Windows.Forms.Panel();
            this.lblPort = new System.Windows.Forms.Label();
            this.txtPort = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.pgbProgress = new System.Windows.Forms.ToolStripProgressBar();
            this.lblStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip.SuspendLayout();
            this.pnlPort.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuEdit,
            this.mnuLanguage,
            this.mnuProgram,
            this.mnuExit});
            this.menuStrip.Name = "menuStrip";

            // 
            // mnuEdit
            // 
            this.mnuEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCopy,
            this.mnuCut,
            this.mnuPaste,
            this.mnuUp,
            this.mnuDown,
            this.mnuClear});
            this.mnuEdit.Name = "mnuEdit";
            this.mnuCopy.Name = "mnuCopy";
            this.mnuCopy.Click += new System.EventHandler(this.mnuCopy_Click);
            this.mnuCut.Name = "mnuCut";
            this.mnuCut.Click += new System.EventHandler(this.mnuCut_Click);
            this.mnuPaste.Name = "mnuPaste";
            this.mnuPaste.Click += new System.EventHandler(this.mnuPaste_Click);
            this.mnuUp.Name = "mnuUp";
            this.mnuUp.Click += new System.EventHandler(this.mnuUp_Click);
            this.mnuDown.Name = "mnuDown";
            this.mnuDown.Click += new System.EventHandler(this.mnuDown_Click);
            this.mnuClear.Name = "mnuClear";
            this.mnuClear.Click += new System.EventHandler(this.mnuClear_Click);
            // 
            // mnuLanguage
            // 
            this.mnuLanguage.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuEnglish,
            this.mnuChinese});
            this.mnuLanguage.Name = "mnuLanguage";
            this.mnuEnglish.Name = "mnuEnglish";
            this.mnuEnglish.Text = "English";
            this.mnuEnglish.Click += new System.EventHandler(this.mnuEnglish_Click);
            this.mnuChinese.Name = "mnuChinese";
            this.mnuChinese.Text = "中文";
            this.mnuChinese.Click += new System.EventHandler(this.mnuChinese_Click);
            // 
            // mnuProgram
            // 
            this.mnuProgram.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuRead,
            this.mnuWrite});
            this.mnuProgram.Name = "mnuProgram";
            this.mnuRead.Name = "mnuRead";
            this.mnuRead.Click += new System.EventHandler(this.mnuRead_Click);
            this.mnuWrite.Name = "mnuWrite";
            this.mnuWrite.Click += new System.EventHandler(this.mnuWrite_Click);
            // 
            // mnuExit
            // 
            this.mnuExit.Name = "mnuExit";
            this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
            // 
            // pnlPort
            // 
            this.pnlPort.Controls.Add(this.lblPort);
            this.pnlPort.Controls.Add(this.txtPort);
            this.pnlPort.Controls.Add(this.lblPassword);
            this.pnlPort.Controls.Add(this.txtPassword);
            this.pnlPort.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPort.Name = "pnlPort";
            this.pnlPort.Size = new System.Drawing.Size(1040, 30);
            this.lblPort.AutoSize = true;
            this.lblPort.Location = new System.Drawing.Point(6, 8);
            this.lblPort.Name = "lblPort";
            this.txtPort.Location = new System.Drawing.Point(70, 5);
            this.txtPort.Name = "txtPort";
            this.txtPort.Size = new System.Drawing.Size(300, 20);
            this.txtPort.Text = "COM1";
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(390, 8);
            this.lblPassword.Name = "lblPassword";
            this.txtPassword.Location = new System.Drawing.Point(470, 5);
            this.txtPassword.MaxLength = 8;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(100, 20);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pgbProgress,
            this.lblStatus});
            this.statusStrip.Name = "statusStrip";
            this.pgbProgress.Name = "pgbProgress";
            this.pgbProgress.Maximum = 496;
            this.pgbProgress.Size = new System.Drawing.Size(200, 16);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Spring = true;
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1040, 640);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.pnlPort);
            this.Controls.Add(this.menuStrip);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip;
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.pnlPort.ResumeLayout(false);
            this.pnlPort.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
