/*
 * Opens the drug code, standard drug price and user screens, types into their named boxes, clicks
 * their buttons and reads their grids' DataTables back. Every click that may open a modal window
 * runs inside answer. Its timer finds the newest visible modal form, records a MyMessageBox's text
 * in fSaid and posts the queued reaction to it. Tests then assert on the grid rows and on fSaid.
 * Data a screen needs up front is inserted directly through DrugCode, StdDrugPrice, USERS or SQL,
 * and xlsx builds an import workbook by hand as a stored zip.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Xunit;
using static OPRefer.Tests.TestEnv;

namespace OPRefer.Tests
{
    /// <summary>
    /// The drug code, standard drug price and user screens, shown and driven through their own
    /// fields; the dialogs they open are answered by a timer inside their modal loops.
    /// </summary>
    public class ListsTests
    {
        /// <summary>
        /// Holds the text of every MyMessageBox seen by answer, in the order shown. xUnit builds a
        /// new instance for each test, so the list starts empty every time.
        /// </summary>
        private List<string> fSaid = new List<string>();

        public ListsTests()
        {
            // Each test runs in its own working folder with a logged-in user whose ID is 1.
            TestEnv.NewWorkingDir();
            Session.LoggedUser = new USERS { UserID = 1 };
        }

        /// <summary>
        /// Each modal window seen for the first time gets the next answer (Cancel when none is left);
        /// one still open a tick later is cancelled, so no test waits for ever.
        /// </summary>
        private void answer(Action run, params Action<Form>[] acts)
        {
            // Answers are used in the order the windows first appear. In the edit test, for
            // example, the edit dialog takes the one action and any later window gets Cancel.
            Queue<Action<Form>> vActs = new Queue<Action<Form>>(acts);
            HashSet<Form> vSeen = new HashSet<Form>();
            Timer t = new Timer();
            t.Interval = 100;
            // Tick runs on the UI thread inside whatever modal loop is current, so it can see and
            // close windows opened by the click being tested.
            t.Tick += delegate
            {
                // Scanning from the end reaches the most recently opened form first, and the
                // return below handles only one window per tick.
                for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
                {
                    Form f = Application.OpenForms[i];
                    // The screen under test is shown with Show, not ShowDialog, so it is not modal
                    // and is never cancelled here.
                    if (!f.Visible || !f.Modal) continue;
                    // HashSet.Add is false for a form already answered once. If that form is still
                    // open 100 ms later, its answer did not close it, so Cancel ends its modal
                    // loop.
                    if (!vSeen.Add(f)) f.DialogResult = DialogResult.Cancel;
                    else
                    {
                        if (f is MyMessageBox) fSaid.Add(field<Label>(f, "lblMessage").Text);
                        // Run from the window's own loop, not inside Tick: Mono holds a timer's
                        // ticks while its handler runs, and the answer may open another window.
                        Action<Form> act = vActs.Count > 0 ? vActs.Dequeue() : w => w.DialogResult = DialogResult.Cancel;
                        f.BeginInvoke(act, f);
                    }
                    return;
                }
            };
            t.Start();
            // Disposing in finally stops the timer even when run throws, so no later test sees its
            // ticks.
            try { run(); } finally { t.Dispose(); }
        }

        private static void type(Form f, string name, string text)
        {
            // Setting Text directly raises TextChanged but not the box's Leave event.
            field<TextBox>(f, name).Text = text;
        }

        private static void click(Form f, string name)
        {
            // The click runs synchronously, so any modal window it opens keeps this call waiting
            // until answer closes that window.
            field<Button>(f, name).PerformClick();
        }

        private static DataTable list(Form f, string grid)
        {
            // The grid must be bound straight to a DataTable; any other DataSource makes this cast
            // throw.
            return (DataTable)field<DataGridView>(f, grid).DataSource;
        }

        private static void pick(Form f, string grid, int row)
        {
            DataGridView g = field<DataGridView>(f, grid);
            // Making the first cell of a row current selects that row, the way a user would before
            // Edit or Delete.
            g.CurrentCell = g.Rows[row].Cells[0];
        }

        private static void addDrug(string code, string name, double price)
        {
            // Inserts straight through DrugCode, so the row exists before the screen loads its
            // list.
            DrugCode dc = new DrugCode();
            dc.DCode = code;
            dc.DrugName = name;
            dc.Price = price;
            dc.insert(1);
        }

        [Fact]
        public void DrugCodeScreen_AddsSearchesEditsAndRemoves()
        {
            using (frmDrugCode f = new frmDrugCode())
            {
                f.Show();
                // Prices are typed as text, one with a decimal point and one without.
                foreach (string[] d in new string[][] { new[] { "D001", "พาราเซตามอล", "1.50" }, new[] { "D002", "แอสไพริน", "3" } })
                {
                    type(f, "txtDrugCode", d[0]);
                    type(f, "txtDrugName", d[1]);
                    type(f, "txtPrice", d[2]);
                    // With no answers queued, any window Add opens is cancelled and, if it is a
                    // message box, its text is recorded.
                    answer(() => click(f, "btnAdd"));
                }
                Assert.Equal(2, list(f, "dgvDrug").Rows.Count);
                type(f, "txtSearch", "พารา");
                click(f, "btnSearch");
                Assert.Equal("D001", list(f, "dgvDrug").Rows[0]["DRUG_CODE"]);
                // Searching by the start of the Thai name leaves only D001.
                Assert.Equal(1, list(f, "dgvDrug").Rows.Count);

                pick(f, "dgvDrug", 0);
                // The edit dialog is the first modal window, so it gets the action that retypes
                // the price and saves.
                answer(() => click(f, "btnEdit"), d => { type(d, "txtPrice", "2.25"); click(d, "btnSave"); });
                Assert.Equal(2.25, Util.toDouble(list(f, "dgvDrug").Rows[0]["PRICE"]));

                pick(f, "dgvDrug", 0);
                // The delete confirmation is answered Yes.
                answer(() => click(f, "btnDelete"), m => m.DialogResult = DialogResult.Yes);
                Assert.Equal(0, list(f, "dgvDrug").Rows.Count);
                // Exactly one message box appeared in the whole run, the delete confirmation, so
                // neither the adds nor the edit showed one.
                Assert.Single(fSaid);
            }
        }

        [Fact]
        public void DrugCodeScreen_RefusesADuplicateCode()
        {
            addDrug("D001", "พาราเซตามอล", 1);
            using (frmDrugCode f = new frmDrugCode())
            {
                f.Show();
                type(f, "txtDrugCode", "D001");
                type(f, "txtDrugName", "พาราเซตามอล");
                type(f, "txtPrice", "2");
                answer(() => click(f, "btnAdd"));
                // The refusal is read from the message box that Add opened; its text says the drug
                // code is a duplicate.
                Assert.Contains("รหัสยาซ้ำ", fSaid[0]);
                // Only the row inserted by addDrug is listed.
                Assert.Equal(1, list(f, "dgvDrug").Rows.Count);
            }
        }

        /// <summary>
        /// As the screen runs it once the file is chosen: an existing code and name is repriced, a
        /// new one added, a row without a name skipped.
        /// </summary>
        [Fact]
        public void DrugCodeImport_UpdatesAddsAndReports()
        {
            addDrug("D001", "พาราเซตามอล", 1);
            string file = Path.Combine(Session.WorkingDir, "drug.xlsx");
            // A header row and three data rows: D001 matches the stored code and name but has a
            // new price, D002 is new, and D003 has an empty name.
            xlsx(file, new[] { "DRUG_CODE", "DRUG_NAME", "PRICE" }, new[] { "D001", "พาราเซตามอล", "1.5" },
                new[] { "D002", "แอสไพริน", "3" }, new[] { "D003", "", "4" });
            DrugCode dc = new DrugCode();
            LabelX lbl = new LabelX();
            ProgressBarX pgb = new ProgressBarX();
            // Set as the screen sets it before an import begins.
            dc.isWorking = true;

            Assert.True(dc.importDrugCode(file, pgb, lbl));
            // The summary reports 3 rows read and 2 imported; the empty-named D003 is the one left
            // out.
            Assert.Contains("ข้อมูลทั้งหมด 3 นำเข้า 2", dc.MSG);
            Assert.Equal(100, pgb.Value);
            // The table ends with D001 repriced from 1 to 1.5 and D002 added, two rows in all.
            DataTable dt = new DrugCode().getAll("");
            Assert.Equal(2, dt.Rows.Count);
            Assert.Equal(1.5, Util.toDouble(dt.Select("DRUG_CODE = 'D001'")[0]["PRICE"]));
        }

        private static void addStdCode(int id, string code, string name)
        {
            // Writes the row into the master database by plain SQL built from the arguments; for
            // id 7, T_CODE becomes 'T7'. Text is placed between quotes as given, so code and name
            // must hold no apostrophe.
            DBManager.ExecuteNonQuery(DBManager.getDBConnection(Session.MasterDB), true, "INSERT INTO STD_DRUGCODE "
                + "(STD_CODE_ID,T_CODE,STD_CODE,TRADE_NAME) VALUES (" + id + ",'T" + id + "','" + code + "','" + name + "')");
        }

        [Fact]
        public void StdDrugPriceScreen_AddsChangesAndRemoves()
        {
            addStdCode(7, "S007", "ซาร่า");
            using (frmStdDrugPrice f = new frmStdDrugPrice())
            {
                f.Show();
                // The lookup dialog is answered by searching for S007, making its first result
                // current and pressing OK, which picks the code before the price is typed.
                answer(() => click(f, "btnLookup"), l =>
                {
                    type(l, "txtKeyword", "S007");
                    click(l, "btnSearch");
                    pick(l, "dgvResult", 0);
                    click(l, "btnOK");
                });
                type(f, "txtPrice", "12");
                answer(() => click(f, "btnAdd"));
                // The new price row shows the trade name stored with the looked-up code.
                Assert.Equal("ซาร่า", list(f, "dgvPrice").Rows[0]["TRADE_NAME"]);

                pick(f, "dgvPrice", 0);
                type(f, "txtPrice", "15");
                // Edit uses the row made current and the price now in the box.
                answer(() => click(f, "btnEdit"));
                Assert.Equal(15.0, Util.toDouble(list(f, "dgvPrice").Rows[0]["PRICE"]));

                pick(f, "dgvPrice", 0);
                answer(() => click(f, "btnDelete"), m => m.DialogResult = DialogResult.Yes);
                Assert.Equal(0, list(f, "dgvPrice").Rows.Count);
                // Only the delete confirmation was a message box.
                Assert.Single(fSaid);
            }
        }

        [Fact]
        public void StdDrugPriceScreen_RefusesASecondPriceForOneCode()
        {
            addStdCode(7, "S007", "ซาร่า");
            StdDrugPrice sp = new StdDrugPrice();
            sp.StdCodeID = 7;
            sp.Price = 12;
            // A price for code 7 exists before the screen opens, so its grid starts with one row.
            sp.insert(1);
            using (frmStdDrugPrice f = new frmStdDrugPrice())
            {
                f.Show();
                pick(f, "dgvPrice", 0);
                type(f, "txtPrice", "20");
                answer(() => click(f, "btnAdd"));
                // Picking that row and pressing Add is refused with a message that a price already
                // exists, and the stored 12 stays.
                Assert.Contains("มีราคาอยู่แล้ว", fSaid[0]);
                Assert.Equal(1, list(f, "dgvPrice").Rows.Count);
                Assert.Equal(12.0, Util.toDouble(list(f, "dgvPrice").Rows[0]["PRICE"]));
            }
        }

        [Fact]
        public void UsersScreen_AddsSearchesChangesAndRemoves()
        {
            using (frmUsers f = new frmUsers())
            {
                f.Show();
                type(f, "txtFName", "สมชาย");
                type(f, "txtLName", "ใจดี");
                type(f, "txtUserName", "somchai");
                type(f, "txtPassword", "1234");
                answer(() => click(f, "btnAdd"));
                type(f, "txtSearchUserName", "somchai");
                click(f, "btnSearch");
                // The grid shows the first and last names joined by one space.
                Assert.Equal("สมชาย ใจดี", list(f, "dgvUser").Rows[0]["FULL_NAME"]);

                pick(f, "dgvUser", 0);
                type(f, "txtLName", "ใจงาม");
                // Changing the user takes the current password in txtPassword and the new one in
                // txtNewPassword.
                type(f, "txtPassword", "1234");
                type(f, "txtNewPassword", "abcd");
                answer(() => click(f, "btnEdit"));
                Assert.Equal("สมชาย ใจงาม", list(f, "dgvUser").Rows[0]["FULL_NAME"]);
                // Logging in with the new password shows the change reached the stored user, not
                // only the grid.
                Assert.True(new USERS().login("somchai", "abcd"));

                pick(f, "dgvUser", 0);
                answer(() => click(f, "btnDelete"), m => m.DialogResult = DialogResult.Yes);
                Assert.Equal(0, list(f, "dgvUser").Rows.Count);
                Assert.Single(fSaid);
            }
        }

        [Fact]
        public void UsersScreen_RefusesAWrongCurrentPassword()
        {
            // The user is created directly, so the screen lists it as row 0.
            USERS u = new USERS { FName = "สมชาย", LName = "ใจดี", UserName = "somchai", Password = "1234" };
            u.insert(1);
            using (frmUsers f = new frmUsers())
            {
                f.Show();
                pick(f, "dgvUser", 0);
                type(f, "txtLName", "ใจงาม");
                type(f, "txtPassword", "wrong");
                answer(() => click(f, "btnEdit"));
                // The message must match exactly; its text says the old password is incorrect.
                Assert.Equal("รหัสผ่านเดิมไม่ถูกต้อง", fSaid[0]);
                Assert.Equal("สมชาย ใจดี", list(f, "dgvUser").Rows[0]["FULL_NAME"]);
                // The old password still works, so nothing was saved.
                Assert.True(new USERS().login("somchai", "1234"));
            }
        }

        /// <summary>
        /// A one-sheet workbook (Sheet1, inline strings, numbers as numbers) in a stored zip.
        /// </summary>
        private static void xlsx(string file, params string[][] rows)
        {
            StringBuilder sheet = new StringBuilder("<worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>");
            foreach (string[] r in rows)
            {
                sheet.Append("<row>");
                foreach (string c in r)
                {
                    double d;
                    // A cell that parses as a double is written as a number. Anything else,
                    // including the empty name, is written as an inline string, inserted without
                    // XML escaping.
                    sheet.Append(double.TryParse(c, out d) ? "<c><v>" + c + "</v></c>" : "<c t=\"inlineStr\"><is><t>" + c + "</t></is></c>");
                }
                sheet.Append("</row>");
            }
            sheet.Append("</sheetData></worksheet>");
            // The workbook, its relationships and the one sheet are packed; relationship rId1 ties
            // Sheet1 to worksheets/sheet1.xml.
            zip(file,
                "xl/workbook.xml", "<workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\"><sheets><sheet name=\"Sheet1\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>",
                "xl/_rels/workbook.xml.rels", "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>",
                "xl/worksheets/sheet1.xml", sheet.ToString());
        }

        /// <summary>
        /// Writes a zip whose entries are all stored uncompressed. For each name/text pair, a local
        /// header and the data go to the file while the matching central directory record is built
        /// in memory. The directory and its end record are then appended. Arguments alternate entry
        /// name and entry text, so an odd count makes nameAndText[i + 1] throw.
        /// </summary>
        private static void zip(string file, params string[] nameAndText)
        {
            MemoryStream central = new MemoryStream();
            BinaryWriter c = new BinaryWriter(central);
            using (BinaryWriter w = new BinaryWriter(File.Create(file)))
            {
                for (int i = 0; i < nameAndText.Length; i += 2)
                {
                    byte[] name = Encoding.UTF8.GetBytes(nameAndText[i]), data = Encoding.UTF8.GetBytes(nameAndText[i + 1]);
                    // Computes the standard CRC-32 bit by bit: start with all ones, xor in each
                    // byte, shift eight times, and finally invert, which the ~crc below does.
                    uint crc = 0xFFFFFFFF;
                    foreach (byte b in data)
                    {
                        crc ^= b;
                        // 0 - (crc & 1) is all ones when the low bit is set and zero otherwise, so
                        // the polynomial is xored in only then, without a branch.
                        for (int k = 0; k < 8; k++) crc = (crc >> 1) ^ (0xEDB88320 & (0 - (crc & 1)));
                    }
                    // The local header's offset is kept for its central directory record.
                    int offset = (int)w.BaseStream.Position;
                    // Local header: the signature comes first. The int 20 writes version needed 20
                    // and zero flags as two little-endian shorts, method 0 means stored, and the
                    // last int zeroes the time and date.
                    w.Write(0x04034b50); w.Write(20); w.Write((short)0); w.Write(0);
                    // Compressed and uncompressed sizes are equal because nothing is compressed,
                    // and the extra field length is 0.
                    w.Write(~crc); w.Write(data.Length); w.Write(data.Length); w.Write((short)name.Length); w.Write((short)0);
                    w.Write(name); w.Write(data);
                    // Central header: 0x00140014 sets version made by and version needed both to
                    // 20. Zero flags and method follow, then zero time and date.
                    c.Write(0x02014b50); c.Write(0x00140014); c.Write(0); c.Write(0);
                    c.Write(~crc); c.Write(data.Length); c.Write(data.Length); c.Write((short)name.Length);
                    // The three zero ints cover the extra and comment lengths, the disk number and
                    // internal attributes, and the external attributes, before the local header
                    // offset and the name.
                    c.Write(0); c.Write(0); c.Write(0); c.Write(offset); c.Write(name);
                }
                // The central directory begins right after the last entry's data.
                int start = (int)w.BaseStream.Position;
                w.Write(central.ToArray());
                // End record: the first zero int covers both disk numbers. The entry counts for
                // this disk and in total follow, each being half the argument count.
                w.Write(0x06054b50); w.Write(0); w.Write((short)(nameAndText.Length / 2)); w.Write((short)(nameAndText.Length / 2));
                // Sizes and offsets are written as 32-bit ints, the widths the plain zip format
                // gives these fields.
                w.Write((int)central.Length); w.Write(start); w.Write((short)0);
            }
        }
    }
}
