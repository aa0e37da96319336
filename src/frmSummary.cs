/*
 * Shows a read-only grid with the number of registrations in each approval status. countData
 * builds the table once, when the form is created. It calls RegisterManager.countStatus for each
 * Const.APPROVED_ value in a fixed order and binds the two-column result to the grid.
 */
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

            // Counting runs in the constructor, so every new form makes all thirteen countStatus
            // calls before it is shown.
            this.countData();
        }

        private void countData()
        {
            try
            {
                DataTable dt = new DataTable();
                // These names must match the DataPropertyName values "status" and "total" of
                // dgvcStatus and dgvcTotal, or the values will not land in those columns.
                dt.Columns.Add("status", Type.GetType("System.String"));
                dt.Columns.Add("total", Type.GetType("System.Int32"));
                DataRow dr;

                // Each block pairs a fixed caption with the count for one status constant. Rows
                // appear in the order they are added, so reorder the blocks to reorder the grid. A
                // new RegisterManager is created for each count.
                dr = dt.NewRow();
                dr["status"] = "ข้อมูลไม่สมบรูณ์";
                dr["total"] = new RegisterManager().countStatus(Const.APPROVED_INVALID);
                dt.Rows.Add(dr);

                dr = dt.NewRow();
                dr["status"] = "รอส่งข้อมูล";
                dr["total"] = new RegisterManager().countStatus(Const.APPROVED_NEW);
                dt.Rows.Add(dr);

                dr = dt.NewRow();
                dr["status"] = "รอผลการตรวจสอบ";
                dr["total"] = new RegisterManager().countStatus(Const.APPROVED_SENT);
                dt.Rows.Add(dr);

                dr = dt.NewRow();
                dr["status"] = "ไม่ผ่านการตรวจสอบขั้นต้น";
                dr["total"] = new RegisterManager().countStatus(Const.APPROVED_VERIFY_FAIL);
                dt.Rows.Add(dr);

                dr = dt.NewRow();
                dr["status"] = "ผ่านการตรวจสอบขั้นต้น";
                dr["total"] = new RegisterManager().countStatus(Const.APPROVED_VERIFY_PASS);
                dt.Rows.Add(dr);

                dr = dt.NewRow();
                dr["status"] = "สถานพยาบาลส่งต่อ ยอมรับ";
                dr["total"] = new RegisterManager().countStatus(Const.APPROVED_REFER_ACCEPT);
                dt.Rows.Add(dr);

                dr = dt.NewRow();
                dr["status"] = "สถานพยาบาลส่งต่อ ไม่ยอมรับ";
                dr["total"] = new RegisterManager().countStatus(Const.APPROVED_REFER_NOT_ACCEPT);
                dt.Rows.Add(dr);

                dr = dt.NewRow();
                dr["status"] = "อุทธรณ์";
                dr["total"] = new RegisterManager().countStatus(Const.APPROVED_APPEAL);
                dt.Rows.Add(dr);

                dr = dt.NewRow();
                dr["status"] = "สปสช. ยอมรับผลอุทธรณ์";
                dr["total"] = new RegisterManager().countStatus(Const.APPROVED_NHSO_APPROVED);
                dt.Rows.Add(dr);

                dr = dt.NewRow();
                dr["status"] = "สปสช. ไม่ยอมรับผลอุทธรณ์";
                dr["total"] = new RegisterManager().countStatus(Const.APPROVED_NHSO_NOT_APPROVED);
                dt.Rows.Add(dr);

                dr = dt.NewRow();
                dr["status"] = "สปสช. อนุมติจ่าย";
                dr["total"] = new RegisterManager().countStatus(Const.APPROVED_NHSO_PAID);
                dt.Rows.Add(dr);

                dr = dt.NewRow();
                dr["status"] = "สปสช. อนุมติจ่าย (อุทธรณ์)";
                dr["total"] = new RegisterManager().countStatus(Const.APPROVED_NHSO_PAID_FROM_APPEAL);
                dt.Rows.Add(dr);

                dr = dt.NewRow();
                dr["status"] = "ไม่เข้าเงื่อนไขกรณี OPRefer";
                dr["total"] = new RegisterManager().countStatus(Const.APPROVED_NOT_OPD);
                dt.Rows.Add(dr);

                // Binding happens only after all thirteen rows are built, so an exception in any
                // count leaves the grid unbound.
                dgvSummary.DataSource = dt;
            }
            catch (Exception ex)
            {
                // Any failure is shown in a message box, and the form still opens with an empty
                // grid.
                MyMessageBox.Show(ex.Message, "OPRefer", MessageBoxButtons.OK);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

    }
}
