// Stands in for Crystal Reports' ReportDocument: a plain stand-in, not the real renderer.
// It only checks that the report file is there and keeps the data it is given.
using System.Data;
using System.IO;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument
    {
        internal DataSet DataSource { get; private set; }

        public void Load(string filename)
        {
            if (!File.Exists(filename))
                throw new FileNotFoundException("Load report failed: " + filename + " was not found.", filename);
        }

        public void SetDataSource(DataSet dataSet)
        {
            DataSource = dataSet;
        }
    }
}
