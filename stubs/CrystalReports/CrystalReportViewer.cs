// Stands in for CrystalDecisions.Windows.Forms.CrystalReportViewer.
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.Windows.Forms
{
    /// <summary>
    /// Shows the data of its report, one tab with a read-only grid for each table (a DataSet gives
    /// one tab per table). The formula and group-tree settings are kept but change nothing.
    /// </summary>
    public class CrystalReportViewer : UserControl
    {
        private object fReportSource;

        public int ActiveViewIndex { get; set; }

        public bool DisplayGroupTree { get; set; }

        public string SelectionFormula { get; set; }

        public bool ShowGroupTreeButton { get; set; }

        public string ViewTimeSelectionFormula { get; set; }

        public object ReportSource
        {
            get { return fReportSource; }
            set
            {
                fReportSource = value;
                Controls.Clear();
                ReportDocument report = value as ReportDocument;
                // A value that is not a ReportDocument, such as a report file path, leaves this
                // stub's viewer empty, while the real viewer also loads a report from a path.
                if (report == null)
                    return;
                TabControl tabs = new TabControl();
                tabs.Dock = DockStyle.Fill;
                if (report.DataSource is DataSet)
                {
                    foreach (DataTable table in ((DataSet)report.DataSource).Tables)
                        AddGrid(tabs, table);
                }
                else if (report.DataSource is DataTable)
                {
                    AddGrid(tabs, (DataTable)report.DataSource);
                }
                Controls.Add(tabs);
            }
        }

        private static void AddGrid(TabControl tabs, DataTable table)
        {
            DataGridView grid = new DataGridView();
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.DataSource = table;
            TabPage page = new TabPage(table.TableName);
            page.Controls.Add(grid);
            tabs.TabPages.Add(page);
        }
    }
}
