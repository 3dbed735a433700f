using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace SolvoRio.HSLocator.HSViewer
{
    /// <summary>
    /// The "loading" window that HSViewList shows with ShowDialog on its own thread while the
    /// codes load; HSViewList ends that thread with Thread.Abort when loading is done.
    /// </summary>
    /// <remarks>
    /// Under Mono, ShowDialog first disables every open form, and an Abort that lands in its
    /// message loop kills the thread without re-enabling them or taking this window away, so the
    /// program could no longer be closed. So the form waits in its own loop in SetVisibleCore,
    /// catches the Abort there, cancels it and closes normally. Mono does not interrupt a finally
    /// block, so the window is made and messages are handled inside finally blocks and the Abort
    /// lands in Sleep. If the thread dies before that loop starts (a very quick load), a watcher
    /// thread re-enables the forms. The splash thread is made a background thread, so it never
    /// keeps the process running.
    /// </remarks>
    public class SplashScreen : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblLoading;
        private readonly Thread splashThread = Thread.CurrentThread;
        private readonly List<Form> enabledForms = new List<Form>();
        private volatile bool loopEnded = false;

        public SplashScreen()
        {
            InitializeComponent();
            foreach (Form f in Application.OpenForms)
            {
                if (f.Enabled) enabledForms.Add(f);
            }
            Thread watcher = new Thread(new ThreadStart(WatchSplashThread));
            watcher.IsBackground = true;
            watcher.Start();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        protected override void SetVisibleCore(bool value)
        {
            if (!value || !Modal)
            {
                base.SetVisibleCore(value);
                return;
            }
            Thread.CurrentThread.IsBackground = true;
            try
            {
                try { } finally { base.SetVisibleCore(true); }
                while (Visible && DialogResult == DialogResult.None)
                {
                    try { } finally { Application.DoEvents(); }
                    Thread.Sleep(50);
                }
            }
            catch (ThreadAbortException)
            {
                Thread.ResetAbort();
                DialogResult = DialogResult.Cancel;
            }
            loopEnded = true;
        }

        private void WatchSplashThread()
        {
            splashThread.Join();
            if (loopEnded) return;
            foreach (Form f in enabledForms)
            {
                try
                {
                    Form form = f;
                    if (!form.IsDisposed && !form.Enabled)
                        form.BeginInvoke(new MethodInvoker(delegate { form.Enabled = true; }));
                }
                catch (Exception)
                {
                    // the form was closed meanwhile
                }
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
            this.lblLoading.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
