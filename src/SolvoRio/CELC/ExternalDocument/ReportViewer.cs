/*
 * Builds the viewer's controls first, then loads the report file from the application's base
 * directory, gives it the DataSet and hands it to the viewer control. Any exception in those steps
 * is shown in a message box and leaves the form without a report.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace SolvoRio.CELC.ExternalDocument
{
    /// <summary>
    /// Shows a Crystal report file from the program's folder filled with the given data.
    /// bTrue is set to false when the report cannot be loaded; the caller then skips ShowDialog.
    /// </summary>
    public class ReportViewer : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        private ReportDocument report;

        public ReportViewer(DataSet ds, ref bool bTrue, string sReportFile)
        {
            // This must come first, because crystalReportViewer1 is created here and used in the
            // try below.
            InitializeComponent();

            try
            {
                report = new ReportDocument();
                // A rooted sReportFile is used as it stands, since Path.Combine then ignores the
                // base directory.
                report.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, sReportFile));
                report.SetDataSource(ds);
                crystalReportViewer1.ReportSource = report;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Report", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The flag is only ever cleared here, so the caller must pass true in.
                bTrue = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.SuspendLayout();
            //
            // crystalReportViewer1
            //
            this.crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crystalReportViewer1.Location = new System.Drawing.Point(0, 0);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.Size = new System.Drawing.Size(792, 566);
            this.crystalReportViewer1.TabIndex = 0;
            //
            // ReportViewer
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.crystalReportViewer1);
            this.Name = "ReportViewer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Report Viewer";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
