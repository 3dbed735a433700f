using System;
using System.Threading;
using System.Windows.Forms;

namespace SolvoRio.HSLocator.HSViewer
{
    /// <summary>
    /// The "loading" window that HSViewList shows with ShowDialog on its own thread while the
    /// codes load; HSViewList ends that thread with Thread.Abort when loading is done.
    /// </summary>
    /// <remarks>
    /// Under Mono, windows made, shown and painted by two threads at once can crash the drawing
    /// libraries, and a dialog run on a second thread disables and enables every open window
    /// from there. So ShowDialog runs no dialog: the window is built, shown and closed by the
    /// thread of the window that started loading, and the splash thread, made a background
    /// thread so that it never keeps the program running, only waits for its Abort.
    /// </remarks>
    public class SplashScreen : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblLoading;
        private Form owner = null;

        public SplashScreen()
        {
            foreach (Form f in Application.OpenForms)
            {
                if (f.IsHandleCreated) owner = f;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Shows the splash until the calling thread is aborted.
        /// </summary>
        public new DialogResult ShowDialog()
        {
            if (owner == null)
            {
                InitializeComponent();
                return base.ShowDialog();
            }
            Thread.CurrentThread.IsBackground = true;
            try
            {
                try { } finally { OnOwnerThread(ShowOnOwnerThread); }
                while (true)
                    Thread.Sleep(50);
            }
            catch (ThreadAbortException)
            {
                OnOwnerThread(Close);
            }
            return DialogResult.Cancel;
        }

        private void ShowOnOwnerThread()
        {
            InitializeComponent();
            Show();
        }

        private void OnOwnerThread(MethodInvoker action)
        {
            try
            {
                owner.BeginInvoke(action);
            }
            catch (InvalidOperationException)
            {
                // the window that started loading was closed meanwhile
            }
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.lblLoading = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblLoading
            // 
            this.lblLoading.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLoading.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLoading.Location = new System.Drawing.Point(0, 0);
            this.lblLoading.Name = "lblLoading";
            this.lblLoading.Size = new System.Drawing.Size(320, 80);
            this.lblLoading.TabIndex = 0;
            this.lblLoading.Text = "Loading HS codes, please wait...";
            this.lblLoading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SplashScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(320, 80);
            this.ControlBox = false;
            this.Controls.Add(this.lblLoading);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SplashScreen";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SplashScreen";
            this.ResumeLayout(false);

        }
        #endregion
    }
}
