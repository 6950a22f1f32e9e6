/*
 * Opens the application's shared database connection, shows a fresh Form1 for each test, and works
 * it through its private controls, which are reached by field name with reflection. Answering
 * keeps a timer running while a click is handled, so any message box the click opens is closed
 * with a chosen result and the test does not block. Each layout gets a unique English name, so it
 * can be found in the list box and checked row by row in tblReportsOffline and
 * tblReportOfflineDetail. Tests run one at a time because they share that static connection and
 * the WinForms message loop.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RenmeTor;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Suite.Tests
{
    /// <summary>
    /// Drives RenmeTor's window against the SQL Server stand-in that test.sh starts, as a user
    /// would: fields are typed, buttons clicked, list entries picked and message boxes answered.
    /// </summary>
    public class RenmeTorTests : IDisposable
    {
        readonly Form1 form;

        /// <summary>
        /// Each test gets its own window, and Dispose closes it after the test.
        /// </summary>
        public RenmeTorTests()
        {
            // As Program.Main does before it runs the window.
            if (clsModule.DB_SQLConn.State != ConnectionState.Open)
            {
                clsModule.DB_SQLConn.Open();
            }
            form = new Form1();
            form.Show();
            // Lets the messages raised by showing the window run before the test reads its
            // controls.
            Application.DoEvents();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        T Get<T>(string name)
        {
            // Reads a private instance field of Form1; a name with no such field makes GetField
            // return null, and the test then fails with a NullReferenceException.
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        string Text(string name) => Get<Control>(name).Text;
        void Type(string name, string text) => Get<Control>(name).Text = text;
        void Click(string name) => Get<ToolStripButton>(name).PerformClick();
        ListBox List => Get<ListBox>("listBox1");
        DataGridView Grid => Get<DataGridView>("dataGridView1");

        /// <summary>
        /// Runs the action and answers every message box it shows.
        /// </summary>
        static void Answering(DialogResult answer, Action action)
        {
            // A WinForms Timer ticks on the UI thread, and a modal message box keeps pumping
            // messages while it is open, so the ticks still run during action.
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    // Setting DialogResult on a modal form closes it with that result; the list is
                    // copied first because closing forms changes Application.OpenForms while it is
                    // being read.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        f.DialogResult = answer;
                    }
                };
                timer.Start();
                // If action shows no box the timer finds nothing, and disposing it stops any
                // further ticks.
                action();
            }
        }

        void Save() => Answering(DialogResult.OK, () => Click("toolStripButton3"));

        void Open(string name)
        {
            // FindIndex gives -1 for an unknown name, which clears the selection instead of
            // opening a layout; selecting an entry is what loads it into the editor.
            List.SelectedIndex = List.Items.Cast<clsModule.ItemData>().ToList().FindIndex(i => i.Text == name);
            Application.DoEvents();
        }

        /// <summary>
        /// Single throws when the name is missing or listed twice, and NewName's random suffix
        /// keeps names from colliding between tests.
        /// </summary>
        int RidOf(string name) => List.Items.Cast<clsModule.ItemData>().Single(i => i.Text == name).ComboID;

        /// <summary>
        /// SingleOrDefault gives null when no row has this RID, which the delete test relies on.
        /// </summary>
        static DataRow Stored(int rid) => clsDbase.GetAnyDataTable("Select * from tblReportsOffline Where RID =" + rid).Rows.Cast<DataRow>().SingleOrDefault();

        /// <summary>
        /// Each stored column comes back as "RowNumber:ColName/ColHeader/ColWidth" in row order,
        /// for example "1:code/Code/80".
        /// </summary>
        static string[] Columns(int rid) => clsDbase.GetAnyDataTable("Select ColName, ColHeader, ColWidth, RowNumber from tblReportOfflineDetail Where Rid =" + rid + " ORDER BY RowNumber")
            .Rows.Cast<DataRow>().Select(r => r["RowNumber"] + ":" + r["ColName"] + "/" + r["ColHeader"] + "/" + r["ColWidth"]).ToArray();

        static string NewName() => "Layout " + Guid.NewGuid().ToString("N").Substring(0, 8);

        static Bitmap Picture(Color color)
        {
            // Only the pixel at (1,1) is coloured, and the tests read that pixel back to tell a
            // saved red image from a blue one.
            var b = new Bitmap(6, 4);
            b.SetPixel(1, 1, color);
            return b;
        }

        void AddColumn(string name, string header, string width)
        {
            // button5 is clicked with tab 3 selected, and this adds a grid row.
            Get<TabControl>("tabControl1").SelectedIndex = 3;
            Get<Button>("button5").PerformClick();
            // The last grid row is the empty new-row placeholder, so Count - 2 is the row just
            // added.
            DataGridViewRow row = Grid.Rows[Grid.Rows.Count - 2];
            row.Cells["ColName"].Value = name;
            row.Cells["ColHeader"].Value = header;
            row.Cells["ColWidth"].Value = width;
        }

        /// <summary>
        /// Types a whole layout into the window: names, type, header and footer texts and images,
        /// page header and footer, options, sizes and two columns.
        /// </summary>
        void Fill(string name)
        {
            Type("txtANa", "A " + name);
            Type("txtENa", name);
            Get<ComboBox>("cmbType").SelectedIndex = 1;
            Type("txtLHeader1", "Left header");
            Type("txtRHeader2", "Right header");
            Type("txtLPageHdr1", "Page left");
            Type("txtRPageFtr5", "Page footer right");
            Type("txtRepFooter4", "Thanks");
            // Index 3 reads back as "Date" and index 17 as "To date" in the open test.
            Get<ComboBox>("cmbPageHdr2").SelectedIndex = 3;
            Get<ComboBox>("cmbPageFtr5").SelectedIndex = 17;
            Get<PictureBox>("HeaderImage").Image = Picture(Color.Red);
            Get<PictureBox>("FooterImage").Image = Picture(Color.Blue);
            Type("txtWid", "420");
            Type("txtHeaderHi", "90");
            Type("txtFooterHi", "60");
            Type("txtQfs", "150");
            Get<CheckBox>("checkBox2").Checked = true;
            AddColumn("code", "Code", "80");
            AddColumn("price", "Price", "120");
        }

        [Fact]
        public void Start_FillsTheCombos()
        {
            // Items are compared as their ToString text, in combo order.
            Assert.Equal(new[] { "Not selected", "Invoice", "Voucher" }, Get<ComboBox>("cmbType").Items.Cast<object>().Select(i => i.ToString()));
            foreach (string combo in new[] { "cmbPageHdr1", "cmbPageHdr5", "cmbPageFtr1", "cmbPageFtr5" })
            {
                // Each page header and footer combo holds 18 choices and starts at "Not selected".
                Assert.Equal(18, Get<ComboBox>(combo).Items.Count);
                Assert.Equal("Not selected", Get<ComboBox>(combo).Text);
            }
            Assert.Equal(4, Get<ComboBox>("cmbTemp").Items.Count);
        }

        [Fact]
        public void Start_ListsTheStoredLayoutsByEnglishName()
        {
            string name = NewName();
            var data = new clsReportData { ANa = "A", ENa = name, Details = new System.Collections.Generic.List<clsReportDataDetail>() };
            string msg = "";
            // SaveItem is called directly with type 1 and an empty column list; a new window is
            // then opened, because the list is filled when a window starts.
            int rid = new clsReportSave().SaveItem(1, ref data, ref msg);

            using (var again = new Form1())
            {
                again.Show();
                var list = (ListBox)typeof(Form1).GetField("listBox1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(again);
                Assert.Contains(list.Items.Cast<clsModule.ItemData>(), i => i.Text == name && i.ComboID == rid);
            }
        }

        [Fact]
        public void Save_StoresANewLayoutWithItsColumnsAndClearsTheForm()
        {
            string name = NewName();
            Fill(name);
            Save();

            // After a successful save the form is cleared and leaves edit mode; the stored row is
            // then found by the name the list now shows.
            Assert.Equal("", Text("txtENa"));
            Assert.False(form.GetEdit);
            DataRow row = Stored(RidOf(name));
            Assert.Equal("A " + name, row["ANa"]);
            Assert.Equal(1, row["reportTypeCode"]);
            Assert.Equal("Left header", row["LHead1"]);
            Assert.Equal(3, row["showPageHeader2"]);
            Assert.Equal(420, row["ReportWidth"]);
            // Only checks that something was stored for the header image, not its bytes.
            Assert.NotEqual("", row["ReportHeader"]);
            Assert.Equal(new[] { "1:code/Code/80", "2:price/Price/120" }, Columns(RidOf(name)));
        }

        [Fact]
        public void Open_BringsBackEveryFieldImageOptionAndColumn()
        {
            string name = NewName();
            Fill(name);
            Save();

            Open(name);

            // Opening a layout puts the form in edit mode with its GetId set to that layout's RID.
            Assert.True(form.GetEdit);
            Assert.Equal(RidOf(name), form.GetId);
            Assert.Equal("A " + name, Text("txtANa"));
            Assert.Equal("Invoice", Text("cmbType"));
            Assert.Equal("Left header", Text("txtLHeader1"));
            Assert.Equal("Right header", Text("txtRHeader2"));
            Assert.Equal("Page left", Text("txtLPageHdr1"));
            Assert.Equal("Page footer right", Text("txtRPageFtr5"));
            Assert.Equal("Thanks", Text("txtRepFooter4"));
            Assert.Equal("Date", Text("cmbPageHdr2"));
            Assert.Equal("To date", Text("cmbPageFtr5"));
            Assert.Equal("420", Text("txtWid"));
            Assert.Equal("90", Text("txtHeaderHi"));
            Assert.Equal("60", Text("txtFooterHi"));
            Assert.Equal("150", Text("txtQfs"));
            Assert.True(Get<CheckBox>("checkBox2").Checked);
            Assert.Equal(Color.Red.ToArgb(), ((Bitmap)Get<PictureBox>("HeaderImage").Image).GetPixel(1, 1).ToArgb());
            Assert.Equal(Color.Blue.ToArgb(), ((Bitmap)Get<PictureBox>("FooterImage").Image).GetPixel(1, 1).ToArgb());
            // The grid's placeholder row is skipped, and the first three cells hold name, header
            // and width.
            Assert.Equal(new[] { "code/Code/80", "price/Price/120" },
                Grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[0].Value + "/" + r.Cells[1].Value + "/" + r.Cells[2].Value));
        }

        [Fact]
        public void Edit_UpdatesTheRowAndReplacesItsColumns()
        {
            string name = NewName();
            Fill(name);
            Save();
            int rid = RidOf(name);
            Open(name);

            Type("txtLHeader1", "Changed");
            Get<TabControl>("tabControl1").SelectedIndex = 3;
            // button6 deletes the row of the current cell, so the first column, code, is removed
            // before total is added.
            Grid.CurrentCell = Grid.Rows[0].Cells[0];
            Get<Button>("button6").PerformClick();
            AddColumn("total", "Total", "90");
            Save();

            // Editing keeps the RID and replaces the stored columns, numbering them again from 1:
            // price becomes row 1 and total row 2.
            Assert.Equal(rid, RidOf(name));
            Assert.Equal("Changed", Stored(rid)["LHead1"]);
            Assert.Equal(new[] { "1:price/Price/120", "2:total/Total/90" }, Columns(rid));
        }

        [Fact]
        public void New_ResetsTheEditor()
        {
            string name = NewName();
            Fill(name);
            Save();
            Open(name);

            // toolStripButton2 resets the editor, returning fields, combos, images, options and
            // the selected tab to their start values.
            Click("toolStripButton2");

            Assert.False(form.GetEdit);
            Assert.Equal(0, form.GetId);
            Assert.Equal("", Text("txtENa"));
            Assert.Equal("", Text("txtLHeader1"));
            Assert.Equal("Not selected", Text("cmbPageHdr2"));
            Assert.Null(Get<PictureBox>("HeaderImage").Image);
            Assert.False(Get<CheckBox>("checkBox2").Checked);
            Assert.Equal(0, Get<TabControl>("tabControl1").SelectedIndex);
        }

        [Fact]
        public void EmptyBoxes_StoreNullTextAndZeroNumbers_AndReadBackEmpty()
        {
            string name = NewName();
            Fill(name);
            Type("txtLHeader1", "");
            Type("txtWid", "");
            Save();

            // An empty text box is stored as NULL and an empty number box as 0.
            Assert.Equal(DBNull.Value, Stored(RidOf(name))["LHead1"]);
            Assert.Equal(0, Stored(RidOf(name))["ReportWidth"]);
            // Writing into the box before opening shows that opening the layout overwrites it with
            // the stored empty value.
            Type("txtLHeader1", "left over");
            Open(name);
            Assert.Equal("", Text("txtLHeader1"));
            Assert.Equal("0", Text("txtWid"));
        }

        [Fact]
        public void OptionsWord_KeepsEachBoxBit()
        {
            string name = NewName();
            Fill(name);
            // Fill checks box 2, so it is cleared here, leaving only boxes 1, 3 and 9 set.
            Get<CheckBox>("checkBox2").Checked = false;
            foreach (int box in new[] { 1, 3, 9 })
            {
                Get<CheckBox>("checkBox" + box).Checked = true;
            }
            Save();

            // Box n sets bit 2^n of Rpt_Options1, so boxes 1, 3 and 9 give 2 + 8 + 512 = 522.
            Assert.Equal(2 | 8 | 512, Stored(RidOf(name))["Rpt_Options1"]);
            Open(name);
            Assert.Equal(new[] { 1, 3, 9 }, Enumerable.Range(1, 9).Where(box => Get<CheckBox>("checkBox" + box).Checked));
        }

        [Fact]
        public void FailedAdd_RollsBackAndReturnsZero()
        {
            string name = NewName();
            // With no column list the header row is written, then the add fails.
            var data = new clsReportData { ANa = "A", ENa = name, Details = null };
            string msg = "";
            // Starting at 1 shows that SaveItem really returned 0 rather than leaving the value
            // untouched.
            int rid = 1;

            // The failure's message box is answered with OK.
            Answering(DialogResult.OK, () => rid = new clsReportSave().SaveItem(1, ref data, ref msg));

            Assert.Equal(0, rid);
            // After the rollback no transaction is left in clsModule.mySqlTrans, and no header row
            // with this name remains.
            Assert.Null(clsModule.mySqlTrans);
            Assert.Empty(clsDbase.GetAnyDataTable("Select RID from tblReportsOffline Where ENa = '" + name + "'").Rows);
        }

        /// <summary>
        /// A column header longer than the 200 characters its column holds makes that column's
        /// insert fail.
        /// </summary>
        [Fact]
        public void FailedColumnInsert_OnSave_StoresNothingAndKeepsTheForm()
        {
            string name = NewName();
            Fill(name);
            AddColumn("total", new string('x', 201), "90");

            Save();

            // The failed save leaves the typed name in the form, does not add it to the list, and
            // stores no header row.
            Assert.Equal(name, Text("txtENa"));
            Assert.DoesNotContain(List.Items.Cast<clsModule.ItemData>(), i => i.Text == name);
            Assert.Empty(clsDbase.GetAnyDataTable("Select RID from tblReportsOffline Where ENa = '" + name + "'").Rows);
        }

        [Fact]
        public void FailedColumnInsert_OnEdit_KeepsTheStoredLayoutAndColumns()
        {
            string name = NewName();
            Fill(name);
            Save();
            int rid = RidOf(name);
            Open(name);

            Type("txtLHeader1", "Changed");
            // The oversized header goes into an existing column, so the edit's column insert
            // fails.
            Grid.Rows[0].Cells["ColHeader"].Value = new string('x', 201);
            Save();

            // Both the header change and the column replacement are undone, so the row and its
            // columns read as they were first saved.
            Assert.Equal("Left header", Stored(rid)["LHead1"]);
            Assert.Equal(new[] { "1:code/Code/80", "2:price/Price/120" }, Columns(rid));
        }

        [Fact]
        public void Voucher_OffersTheVoucherColumns()
        {
            Get<TabControl>("tabControl1").SelectedIndex = 3;
            Get<Button>("button5").PerformClick();
            // A row with a current cell exists before the type is changed to Voucher at index 2.
            Grid.CurrentCell = Grid.Rows[0].Cells[0];

            Get<ComboBox>("cmbType").SelectedIndex = 2;

            // With Voucher chosen, the ColName combo column offers exactly these six names, in
            // this order.
            Assert.Equal(new[] { "debit", "credit", "account number", "account name", "date", "note" },
                ((DataGridViewComboBoxColumn)Grid.Columns["ColName"]).Items.Cast<string>());
        }

        [Fact]
        public void Delete_RemovesTheLayoutFromTheListAndBothTables()
        {
            string name = NewName();
            Fill(name);
            Save();
            int rid = RidOf(name);
            Open(name);

            // toolStripButton4 asks for confirmation; answering Yes removes the list entry, the
            // header row and every column row for the RID.
            Answering(DialogResult.Yes, () => Click("toolStripButton4"));

            Assert.DoesNotContain(List.Items.Cast<clsModule.ItemData>(), i => i.Text == name);
            Assert.Null(Stored(rid));
            Assert.Empty(Columns(rid));
        }

        [Fact]
        public void FontSizes_AreStoredUnderTheColumnsTheirLabelsName()
        {
            string name = NewName();
            Fill(name);
            Type("txtHfs", "14");
            Type("txtDfs", "9");
            Type("txtFfs", "8");
            Save();

            DataRow row = Stored(RidOf(name));
            Assert.Equal(new object[] { 14, 9, 8 }, new[] { row["HeaderFontSize"], row["DetailFontSize"], row["FooterFontSize"] });
            Open(name);
            Assert.Equal(new[] { "14", "9", "8" }, new[] { Text("txtHfs"), Text("txtDfs"), Text("txtFfs") });
        }

        [Fact]
        public void Details_AddPutsARowAndDelRemovesTheCurrentOne()
        {
            AddColumn("code", "Code", "80");
            AddColumn("price", "Price", "120");
            // The current cell is in row 0, so Del removes code and price is left.
            Grid.CurrentCell = Grid.Rows[0].Cells[1];

            Get<Button>("button6").PerformClick();

            Assert.Equal(new[] { "price" }, Grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[0].Value));
        }

        [Fact]
        public void Details_DelOnTheNewRowOrWithNoCurrentCell_RemovesNothing()
        {
            AddColumn("code", "Code", "80");

            // The last row is the new-row placeholder; Del with it current, and then with no
            // current cell, leaves the real row alone.
            Grid.CurrentCell = Grid.Rows[Grid.Rows.Count - 1].Cells[0];
            Get<Button>("button6").PerformClick();
            Grid.CurrentCell = null;
            Get<Button>("button6").PerformClick();

            Assert.Equal(new[] { "code" }, Grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[0].Value));
        }

        [Fact]
        public void ReportImages_ClearRemovesThem()
        {
            Fill(NewName());
            // button1 on tab 1 clears the header image and button4 on tab 5 clears the footer
            // image.
            Get<TabControl>("tabControl1").SelectedIndex = 1;
            Get<Button>("button1").PerformClick();
            Get<TabControl>("tabControl1").SelectedIndex = 5;
            Get<Button>("button4").PerformClick();

            Assert.Null(Get<PictureBox>("HeaderImage").Image);
            Assert.Null(Get<PictureBox>("FooterImage").Image);
        }

        [Fact]
        public void Close_ClosesTheWindow()
        {
            Click("toolStripButton1");

            // The form may be either disposed or just hidden after toolStripButton1 is clicked,
            // and both count as closed.
            Assert.True(form.IsDisposed || !form.Visible);
        }
    }
}
