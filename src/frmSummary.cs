using System;
using System.Data;
using System.Windows.Forms;

namespace OPRefer
{
    public partial class frmSummary : DevComponents.DotNetBar.Office2007Form
    {
        public frmSummary()
        {
            InitializeComponent();

            // Counts are loaded once at construction, so the grid shows a snapshot that does not
            // refresh while the form stays open.
            this.countData();
        }

        /// <summary>
        /// Builds one row per claim status code from 0 to 12 and binds them to the grid; the
        /// "status" and "total" column names must match the DataPropertyName of the grid columns.
        /// </summary>
        private void countData()
        {
            try
            {
                DataTable dt = new DataTable();
                dt.Columns.Add("status", Type.GetType("System.String"));
                dt.Columns.Add("total", Type.GetType("System.Int32"));
                DataRow dr;

                // Rows are added in code order, so the grid lists statuses in the same order as
                // their numeric codes; each label must stay paired with its countStatus argument.
                dr = dt.NewRow();
                dr["status"] = "ข้อมูลไม่สมบรูณ์";
                dr["total"] = new RegisterManager().countStatus(0);
                dt.Rows.Add(dr);

                dr = dt.NewRow();
                dr["status"] = "รอส่งข้อมูล";
                dr["total"] = new RegisterManager().countStatus(1);
                dt.Rows.Add(dr);

                dr = dt.NewRow();
                dr["status"] = "รอผลการตรวจสอบ";
                dr["total"] = new RegisterManager().countStatus(2);
                dt.Rows.Add(dr);

                dr = dt.NewRow();
                dr["status"] = "ไม่ผ่านการตรวจสอบขั้นต้น";
                dr["total"] = new RegisterManager().countStatus(3);
                dt.Rows.Add(dr);

                dr = dt.NewRow();
                dr["status"] = "ผ่านการตรวจสอบขั้นต้น";
                dr["total"] = new RegisterManager().countStatus(4);
                dt.Rows.Add(dr);

                dr = dt.NewRow();
                dr["status"] = "สถานพยาบาลส่งต่อ ยอมรับ";
                dr["total"] = new RegisterManager().countStatus(5);
                dt.Rows.Add(dr);

                dr = dt.NewRow();
                dr["status"] = "สถานพยาบาลส่งต่อ ไม่ยอมรับ";
                dr["total"] = new RegisterManager().countStatus(6);
                dt.Rows.Add(dr);

                dr = dt.NewRow();
                dr["status"] = "อุทธรณ์";
                dr["total"] = new RegisterManager().countStatus(7);
                dt.Rows.Add(dr);

                dr = dt.NewRow();
                dr["status"] = "สปสช. ยอมรับผลอุทธรณ์";
                dr["total"] = new RegisterManager().countStatus(8);
                dt.Rows.Add(dr);

                dr = dt.NewRow();
                dr["status"] = "สปสช. ไม่ยอมรับผลอุทธรณ์";
                dr["total"] = new RegisterManager().countStatus(9);
                dt.Rows.Add(dr);

                dr = dt.NewRow();
                dr["status"] = "สปสช. อนุมติจ่าย";
                dr["total"] = new RegisterManager().countStatus(10);
                dt.Rows.Add(dr);

                dr = dt.NewRow();
                dr["status"] = "สปสช. อนุมติจ่าย (อุทธรณ์)";
                dr["total"] = new RegisterManager().countStatus(11);
                dt.Rows.Add(dr);

                dr = dt.NewRow();
                dr["status"] = "ไม่เข้าเงื่อนไขกรณี OPRefer";
                dr["total"] = new RegisterManager().countStatus(12);
                dt.Rows.Add(dr);

                dgvSummary.DataSource = dt;
            }
            catch (Exception ex)
            {
                MyMessageBox.Show(ex.Message, "OPRefer", MessageBoxButtons.OK);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

    }
}
