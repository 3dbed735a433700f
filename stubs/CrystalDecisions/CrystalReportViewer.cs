// Stands in for Crystal Reports' CrystalReportViewer: a plain stand-in, not the real renderer.
// It shows the rows of the report's first data table in a read-only grid.
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.Windows.Forms
{
    public class CrystalReportViewer : Control
    {
        private readonly DataGridView grid = new DataGridView();
        private object reportSource;

        public CrystalReportViewer()
        {
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            Controls.Add(grid);
        }

        public object ReportSource
        {
            get { return reportSource; }
            set
            {
                reportSource = value;
                ReportDocument report = value as ReportDocument;
                DataSet ds = report == null ? null : report.DataSource;
                grid.DataSource = ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : null;
            }
        }
    }
}
