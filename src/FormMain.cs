using System;
using System.Threading;
using System.Windows.Forms;

namespace UV8D
{
    /// <summary>
    /// The main window: an MDI container that holds FormSetup, with the Edit, Language, Read and
    /// Write commands, the port and password boxes, and the progress and outcome of a run.
    /// </summary>
    public partial class FormMain : Form
    {
        private FormSetup formSetup;
        private ProgramThread programThread;
        /// <summary>
        /// True from the start of a read or write until its end event arrives.
        /// </summary>
        private bool mbRunning;
        private bool mbReading;
        /// <summary>
        /// The first type 1 or 2 message of the run in progress, shown when the run ends.
        /// </summary>
        private string msInfo;

        public FormMain()
        {
            InitializeComponent();
        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            formSetup = new FormSetup();
            formSetup.MdiParent = this;
            formSetup.WindowState = FormWindowState.Maximized;
            formSetup.Show();
            LoadLanguage();
        }

        /// <summary>
        /// FormSetup cancels its own closing unless ShareData.ExitApp is set, so the close box and
        /// Exit set it here; a run in progress is stopped first.
        /// </summary>
        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            ShareData.ExitApp = true;
            e.Cancel = false;
            if (mbRunning)
            {
                programThread.OnInfoEvent -= new ProgramThread.InfoEventHandler(programThread_OnInfoEvent);
                programThread.OnProgressEvent -= new ProgramThread.ProgressEventHandler(programThread_OnProgressEvent);
                programThread.StopThread();
            }
        }

        private void LoadLanguage()
        {
            if (ShareData.English)
            {
                this.Text = "Radio Programming";
                mnuEdit.Text = "Edit";
                mnuCopy.Text = "Copy";
                mnuCut.Text = "Cut";
                mnuPaste.Text = "Paste";
                mnuUp.Text = "Move Up";
                mnuDown.Text = "Move Down";
                mnuClear.Text = "Clear";
                mnuLanguage.Text = "Language";
                mnuProgram.Text = "Program";
                mnuRead.Text = "Read";
                mnuWrite.Text = "Write";
                mnuExit.Text = "Exit";
                lblPort.Text = "Port";
                lblPassword.Text = "Password";
            }
            else
            {
                this.Text = "对讲机写频";
                mnuEdit.Text = "编辑";
                mnuCopy.Text = "复制";
                mnuCut.Text = "剪切";
                mnuPaste.Text = "粘贴";
                mnuUp.Text = "上移";
                mnuDown.Text = "下移";
                mnuClear.Text = "清除";
                mnuLanguage.Text = "语言";
                mnuProgram.Text = "读写";
                mnuRead.Text = "读频";
                mnuWrite.Text = "写频";
                mnuExit.Text = "退出";
                lblPort.Text = "端口";
                lblPassword.Text = "密码";
            }
        }

        private void mnuCopy_Click(object sender, EventArgs e)
        {
            if (!formSetup.EditMode)
                formSetup.CopyRow(false);
        }

        private void mnuCut_Click(object sender, EventArgs e)
        {
            if (!formSetup.EditMode)
                formSetup.CopyRow(true);
        }

        private void mnuPaste_Click(object sender, EventArgs e)
        {
            if (!formSetup.EditMode)
                formSetup.PasteRow();
        }

        private void mnuUp_Click(object sender, EventArgs e)
        {
            if (!formSetup.EditMode)
                formSetup.UpRow();
        }

        private void mnuDown_Click(object sender, EventArgs e)
        {
            if (!formSetup.EditMode)
                formSetup.DownRow();
        }

        private void mnuClear_Click(object sender, EventArgs e)
        {
            if (!formSetup.EditMode)
                formSetup.ClearValue();
        }

        private void mnuEnglish_Click(object sender, EventArgs e)
        {
            ShareData.English = true;
            formSetup.LoadLanguage();
            LoadLanguage();
        }

        private void mnuChinese_Click(object sender, EventArgs e)
        {
            ShareData.English = false;
            formSetup.LoadLanguage();
            LoadLanguage();
        }

        private void mnuExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void mnuRead_Click(object sender, EventArgs e)
        {
            StartProgram(true);
        }

        private void mnuWrite_Click(object sender, EventArgs e)
        {
            StartProgram(false);
        }

        /// <summary>
        /// Runs ProgramThread's read or write on a background thread, one run at a time.
        /// </summary>
        private void StartProgram(bool read)
        {
            if (mbRunning)
                return;
            mbRunning = true;
            mbReading = read;
            msInfo = null;
            lblStatus.Text = "";
            pgbProgress.Value = 0;
            ShareData.CommPort = txtPort.Text.Trim();
            programThread = new ProgramThread(this, txtPassword.Text);
            programThread.OnInfoEvent += new ProgramThread.InfoEventHandler(programThread_OnInfoEvent);
            programThread.OnProgressEvent += new ProgramThread.ProgressEventHandler(programThread_OnProgressEvent);
            Thread thread = new Thread(read ? new ThreadStart(programThread.ProgramReadThread) : new ThreadStart(programThread.ProgramWriteThread));
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>
        /// Raised on the run's own threads, so the work is handed to the UI thread.
        /// </summary>
        private void programThread_OnProgressEvent(object sender, ProgressEventArgs e)
        {
            BeginInvoke(new MethodInvoker(delegate { pgbProgress.Value = Math.Min(e.Progress, pgbProgress.Maximum); }));
        }

        private void programThread_OnInfoEvent(object sender, InfoEventArgs e)
        {
            BeginInvoke(new MethodInvoker(delegate { ShowProgramInfo(e); }));
        }

        /// <summary>
        /// Types 1 and 2 carry the message to show; type 3 ends a failed run and 4 a successful
        /// one. At the end the status shows the message that came, else type 3's, else success.
        /// </summary>
        private void ShowProgramInfo(InfoEventArgs e)
        {
            if (e.InfoType == 1 || e.InfoType == 2)
            {
                if (msInfo == null)
                    msInfo = e.Info;
                return;
            }
            if (msInfo == null)
            {
                if (e.InfoType == 3)
                    msInfo = e.Info;
                else if (ShareData.English)
                    msInfo = mbReading ? "Read completed." : "Write completed.";
                else
                    msInfo = mbReading ? "读频完成。" : "写频完成。";
            }
            lblStatus.Text = msInfo;
            mbRunning = false;
            if (e.InfoType == 4 && mbReading)
                formSetup.LoadConfig();
        }
    }
}
