// Stands in for CrystalDecisions.CrystalReports.Engine.ReportDocument, ReportClass, ReportDefinition and Section.
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

namespace CrystalDecisions.CrystalReports.Engine
{
    /// <summary>
    /// A report that keeps the data given to SetDataSource (a DataTable or a DataSet); it has no
    /// layout and reads no .rpt file.
    /// </summary>
    public class ReportDocument : Component
    {
        private readonly ReportDefinition fReportDefinition = new ReportDefinition();

        internal object DataSource { get; private set; }

        public ReportDefinition ReportDefinition
        {
            get { return fReportDefinition; }
        }

        public void SetDataSource(DataTable dataTable)
        {
            DataSource = dataTable;
        }

        public void SetDataSource(DataSet dataSet)
        {
            DataSource = dataSet;
        }
    }

    public class ReportClass : ReportDocument
    {
        public virtual string ResourceName { get; set; }

        public virtual bool NewGenerator { get; set; }

        public virtual string FullResourceName { get; set; }
    }

    /// <summary>
    /// The sections of a report's layout. No layout is read, so the list stays empty.
    /// </summary>
    public class ReportDefinition
    {
        private readonly List<Section> fSections = new List<Section>();

        public IList<Section> Sections
        {
            get { return fSections; }
        }
    }

    public class Section
    {
    }
}
