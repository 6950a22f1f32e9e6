/*
 * Edits print layouts kept in the tblReportsOffline table. The list on the left names each stored
 * layout, and the tabs hold its general settings, its header and footer text lines, its page
 * header and footer rows (each with a chosen field), its detail columns and two images. Selecting
 * a list entry clears the form, fetches the layout through clsReportSave with mode 8 and copies
 * the stored values into the controls, which sets GetEdit and GetId. Save reads the same controls
 * into a clsReportData, with images as Base64 text and the nine check boxes packed into one
 * integer, and sends mode 2 when GetEdit is set or mode 1 otherwise. Delete sends mode 4 for the
 * selected entry, and both save and delete reread the list afterwards.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace RenmeTor
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Field initializers run before this body, so invoiceColumns is already filled when it is
        /// added to the Name column; the grid therefore offers the invoice column names before any
        /// type is chosen.
        /// </summary>
        public Form1()
        {
            InitializeComponent();

            ((DataGridViewComboBoxColumn)dataGridView1.Columns[0]).Items.AddRange(invoiceColumns);
        }

        /// <summary>
        /// Adds a detail row with an empty name, the header text "Header" and the width "100". A
        /// name must be picked from the Name column's list before saving, because save skips rows
        /// whose name is empty.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            dataGridView1.Rows.Add("", "Header", "100");
        }

        /// <summary>
        /// Removes the row holding the current cell, which is not necessarily a highlighted row.
        /// Nothing is removed without a current cell or when it is on the new-row placeholder.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            // Rows.Count includes the new-row placeholder while users may add rows, so the
            // IsNewRow test is what keeps that placeholder, which cannot be removed, away from
            // RemoveAt.
            if (dataGridView1.Rows.Count <= 0 || dataGridView1.CurrentCell == null || dataGridView1.CurrentRow.IsNewRow)
            {
                return;
            }

            int sid = dataGridView1.CurrentCell.RowIndex;
            dataGridView1.Rows.RemoveAt(sid);
        }

        /// <summary>
        /// Names offered in the Name column for type 1. Save stores the chosen one as the row's
        /// ColName text, and load puts it back into the Name cell.
        /// </summary>
        private string[] invoiceColumns = new string[] {
                "code", "name", "quantity", "price", "discount", "priceTax", "total", "stock", "expDate", "tax", "note"
            };
        /// <summary>
        /// Names offered in the Name column for type 2; cmbType_SelectedIndexChanged swaps them in.
        /// </summary>
        private string[] entryColumns = new string[] {
                "debit", "credit", "account number", "account name", "date", "note"
            };

        /// <summary>
        /// Fills every selector before any layout is read. Each entry's ComboID equals its
        /// position, so when the load handler searches for a stored number it lands on the same
        /// index; for example, a stored showPageHeader1 of 3 selects index 3, Date.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            cmbType.Items.Clear();
            // IDs 0, 1 and 2 are the values cmbType_SelectedIndexChanged switches on, and the
            // value save stores as ReportTypeCode.
            cmbType.Items.Add(new clsModule.ItemData(0, "Not selected"));
            cmbType.Items.Add(new clsModule.ItemData(1, "Invoice"));
            cmbType.Items.Add(new clsModule.ItemData(2, "Voucher"));
            // Selecting index 0 raises cmbType_SelectedIndexChanged, which changes the Name list
            // only when the grid has rows and a current cell.
            if (cmbType.Items.Count > 0)
            {
                cmbType.SelectedIndex = 0;
            }

            // The five page header selectors and the five page footer selectors all get the same
            // 18 entries, IDs 0 to 17. Save stores the chosen ID for each row as showPageHeaderN
            // or showPageFooterN, and load matches it back, so a new field must be added to all
            // ten lists with the same ID.
            cmbPageHdr1.Items.Clear();
            cmbPageHdr1.Items.Add(new clsModule.ItemData(0, "Not selected"));
            cmbPageHdr1.Items.Add(new clsModule.ItemData(1, "Report header"));
            cmbPageHdr1.Items.Add(new clsModule.ItemData(2, "Number"));
            cmbPageHdr1.Items.Add(new clsModule.ItemData(3, "Date"));
            cmbPageHdr1.Items.Add(new clsModule.ItemData(4, "User"));
            cmbPageHdr1.Items.Add(new clsModule.ItemData(5, "Sub total"));
            cmbPageHdr1.Items.Add(new clsModule.ItemData(6, "Tax"));
            cmbPageHdr1.Items.Add(new clsModule.ItemData(7, "Discount"));
            cmbPageHdr1.Items.Add(new clsModule.ItemData(8, "Net total"));
            cmbPageHdr1.Items.Add(new clsModule.ItemData(9, "Payment"));
            cmbPageHdr1.Items.Add(new clsModule.ItemData(10, "Remain"));
            cmbPageHdr1.Items.Add(new clsModule.ItemData(11, "Public number"));
            cmbPageHdr1.Items.Add(new clsModule.ItemData(12, "Agent name"));
            cmbPageHdr1.Items.Add(new clsModule.ItemData(13, "Debit"));
            cmbPageHdr1.Items.Add(new clsModule.ItemData(14, "Credit"));
            cmbPageHdr1.Items.Add(new clsModule.ItemData(15, "Balance"));
            cmbPageHdr1.Items.Add(new clsModule.ItemData(16, "From date"));
            cmbPageHdr1.Items.Add(new clsModule.ItemData(17, "To date"));
            cmbPageHdr1.SelectedIndex = 0;

            cmbPageHdr2.Items.Clear();
            cmbPageHdr2.Items.Add(new clsModule.ItemData(0, "Not selected"));
            cmbPageHdr2.Items.Add(new clsModule.ItemData(1, "Report header"));
            cmbPageHdr2.Items.Add(new clsModule.ItemData(2, "Number"));
            cmbPageHdr2.Items.Add(new clsModule.ItemData(3, "Date"));
            cmbPageHdr2.Items.Add(new clsModule.ItemData(4, "User"));
            cmbPageHdr2.Items.Add(new clsModule.ItemData(5, "Sub total"));
            cmbPageHdr2.Items.Add(new clsModule.ItemData(6, "Tax"));
            cmbPageHdr2.Items.Add(new clsModule.ItemData(7, "Discount"));
            cmbPageHdr2.Items.Add(new clsModule.ItemData(8, "Net total"));
            cmbPageHdr2.Items.Add(new clsModule.ItemData(9, "Payment"));
            cmbPageHdr2.Items.Add(new clsModule.ItemData(10, "Remain"));
            cmbPageHdr2.Items.Add(new clsModule.ItemData(11, "Public number"));
            cmbPageHdr2.Items.Add(new clsModule.ItemData(12, "Agent name"));
            cmbPageHdr2.Items.Add(new clsModule.ItemData(13, "Debit"));
            cmbPageHdr2.Items.Add(new clsModule.ItemData(14, "Credit"));
            cmbPageHdr2.Items.Add(new clsModule.ItemData(15, "Balance"));
            cmbPageHdr2.Items.Add(new clsModule.ItemData(16, "From date"));
            cmbPageHdr2.Items.Add(new clsModule.ItemData(17, "To date"));
            cmbPageHdr2.SelectedIndex = 0;

            cmbPageHdr3.Items.Clear();
            cmbPageHdr3.Items.Add(new clsModule.ItemData(0, "Not selected"));
            cmbPageHdr3.Items.Add(new clsModule.ItemData(1, "Report header"));
            cmbPageHdr3.Items.Add(new clsModule.ItemData(2, "Number"));
            cmbPageHdr3.Items.Add(new clsModule.ItemData(3, "Date"));
            cmbPageHdr3.Items.Add(new clsModule.ItemData(4, "User"));
            cmbPageHdr3.Items.Add(new clsModule.ItemData(5, "Sub total"));
            cmbPageHdr3.Items.Add(new clsModule.ItemData(6, "Tax"));
            cmbPageHdr3.Items.Add(new clsModule.ItemData(7, "Discount"));
            cmbPageHdr3.Items.Add(new clsModule.ItemData(8, "Net total"));
            cmbPageHdr3.Items.Add(new clsModule.ItemData(9, "Payment"));
            cmbPageHdr3.Items.Add(new clsModule.ItemData(10, "Remain"));
            cmbPageHdr3.Items.Add(new clsModule.ItemData(11, "Public number"));
            cmbPageHdr3.Items.Add(new clsModule.ItemData(12, "Agent name"));
            cmbPageHdr3.Items.Add(new clsModule.ItemData(13, "Debit"));
            cmbPageHdr3.Items.Add(new clsModule.ItemData(14, "Credit"));
            cmbPageHdr3.Items.Add(new clsModule.ItemData(15, "Balance"));
            cmbPageHdr3.Items.Add(new clsModule.ItemData(16, "From date"));
            cmbPageHdr3.Items.Add(new clsModule.ItemData(17, "To date"));
            cmbPageHdr3.SelectedIndex = 0;

            cmbPageHdr4.Items.Clear();
            cmbPageHdr4.Items.Add(new clsModule.ItemData(0, "Not selected"));
            cmbPageHdr4.Items.Add(new clsModule.ItemData(1, "Report header"));
            cmbPageHdr4.Items.Add(new clsModule.ItemData(2, "Number"));
            cmbPageHdr4.Items.Add(new clsModule.ItemData(3, "Date"));
            cmbPageHdr4.Items.Add(new clsModule.ItemData(4, "User"));
            cmbPageHdr4.Items.Add(new clsModule.ItemData(5, "Sub total"));
            cmbPageHdr4.Items.Add(new clsModule.ItemData(6, "Tax"));
            cmbPageHdr4.Items.Add(new clsModule.ItemData(7, "Discount"));
            cmbPageHdr4.Items.Add(new clsModule.ItemData(8, "Net total"));
            cmbPageHdr4.Items.Add(new clsModule.ItemData(9, "Payment"));
            cmbPageHdr4.Items.Add(new clsModule.ItemData(10, "Remain"));
            cmbPageHdr4.Items.Add(new clsModule.ItemData(11, "Public number"));
            cmbPageHdr4.Items.Add(new clsModule.ItemData(12, "Agent name"));
            cmbPageHdr4.Items.Add(new clsModule.ItemData(13, "Debit"));
            cmbPageHdr4.Items.Add(new clsModule.ItemData(14, "Credit"));
            cmbPageHdr4.Items.Add(new clsModule.ItemData(15, "Balance"));
            cmbPageHdr4.Items.Add(new clsModule.ItemData(16, "From date"));
            cmbPageHdr4.Items.Add(new clsModule.ItemData(17, "To date"));
            cmbPageHdr4.SelectedIndex = 0;

            cmbPageHdr5.Items.Clear();
            cmbPageHdr5.Items.Add(new clsModule.ItemData(0, "Not selected"));
            cmbPageHdr5.Items.Add(new clsModule.ItemData(1, "Report header"));
            cmbPageHdr5.Items.Add(new clsModule.ItemData(2, "Number"));
            cmbPageHdr5.Items.Add(new clsModule.ItemData(3, "Date"));
            cmbPageHdr5.Items.Add(new clsModule.ItemData(4, "User"));
            cmbPageHdr5.Items.Add(new clsModule.ItemData(5, "Sub total"));
            cmbPageHdr5.Items.Add(new clsModule.ItemData(6, "Tax"));
            cmbPageHdr5.Items.Add(new clsModule.ItemData(7, "Discount"));
            cmbPageHdr5.Items.Add(new clsModule.ItemData(8, "Net total"));
            cmbPageHdr5.Items.Add(new clsModule.ItemData(9, "Payment"));
            cmbPageHdr5.Items.Add(new clsModule.ItemData(10, "Remain"));
            cmbPageHdr5.Items.Add(new clsModule.ItemData(11, "Public number"));
            cmbPageHdr5.Items.Add(new clsModule.ItemData(12, "Agent name"));
            cmbPageHdr5.Items.Add(new clsModule.ItemData(13, "Debit"));
            cmbPageHdr5.Items.Add(new clsModule.ItemData(14, "Credit"));
            cmbPageHdr5.Items.Add(new clsModule.ItemData(15, "Balance"));
            cmbPageHdr5.Items.Add(new clsModule.ItemData(16, "From date"));
            cmbPageHdr5.Items.Add(new clsModule.ItemData(17, "To date"));
            cmbPageHdr5.SelectedIndex = 0;

            // Footer rows use the header field list unchanged, so the same ID names the same field
            // in both places.
            cmbPageFtr1.Items.Clear();
            cmbPageFtr1.Items.Add(new clsModule.ItemData(0, "Not selected"));
            cmbPageFtr1.Items.Add(new clsModule.ItemData(1, "Report header"));
            cmbPageFtr1.Items.Add(new clsModule.ItemData(2, "Number"));
            cmbPageFtr1.Items.Add(new clsModule.ItemData(3, "Date"));
            cmbPageFtr1.Items.Add(new clsModule.ItemData(4, "User"));
            cmbPageFtr1.Items.Add(new clsModule.ItemData(5, "Sub total"));
            cmbPageFtr1.Items.Add(new clsModule.ItemData(6, "Tax"));
            cmbPageFtr1.Items.Add(new clsModule.ItemData(7, "Discount"));
            cmbPageFtr1.Items.Add(new clsModule.ItemData(8, "Net total"));
            cmbPageFtr1.Items.Add(new clsModule.ItemData(9, "Payment"));
            cmbPageFtr1.Items.Add(new clsModule.ItemData(10, "Remain"));
            cmbPageFtr1.Items.Add(new clsModule.ItemData(11, "Public number"));
            cmbPageFtr1.Items.Add(new clsModule.ItemData(12, "Agent name"));
            cmbPageFtr1.Items.Add(new clsModule.ItemData(13, "Debit"));
            cmbPageFtr1.Items.Add(new clsModule.ItemData(14, "Credit"));
            cmbPageFtr1.Items.Add(new clsModule.ItemData(15, "Balance"));
            cmbPageFtr1.Items.Add(new clsModule.ItemData(16, "From date"));
            cmbPageFtr1.Items.Add(new clsModule.ItemData(17, "To date"));
            cmbPageFtr1.SelectedIndex = 0;

            cmbPageFtr2.Items.Clear();
            cmbPageFtr2.Items.Add(new clsModule.ItemData(0, "Not selected"));
            cmbPageFtr2.Items.Add(new clsModule.ItemData(1, "Report header"));
            cmbPageFtr2.Items.Add(new clsModule.ItemData(2, "Number"));
            cmbPageFtr2.Items.Add(new clsModule.ItemData(3, "Date"));
            cmbPageFtr2.Items.Add(new clsModule.ItemData(4, "User"));
            cmbPageFtr2.Items.Add(new clsModule.ItemData(5, "Sub total"));
            cmbPageFtr2.Items.Add(new clsModule.ItemData(6, "Tax"));
            cmbPageFtr2.Items.Add(new clsModule.ItemData(7, "Discount"));
            cmbPageFtr2.Items.Add(new clsModule.ItemData(8, "Net total"));
            cmbPageFtr2.Items.Add(new clsModule.ItemData(9, "Payment"));
            cmbPageFtr2.Items.Add(new clsModule.ItemData(10, "Remain"));
            cmbPageFtr2.Items.Add(new clsModule.ItemData(11, "Public number"));
            cmbPageFtr2.Items.Add(new clsModule.ItemData(12, "Agent name"));
            cmbPageFtr2.Items.Add(new clsModule.ItemData(13, "Debit"));
            cmbPageFtr2.Items.Add(new clsModule.ItemData(14, "Credit"));
            cmbPageFtr2.Items.Add(new clsModule.ItemData(15, "Balance"));
            cmbPageFtr2.Items.Add(new clsModule.ItemData(16, "From date"));
            cmbPageFtr2.Items.Add(new clsModule.ItemData(17, "To date"));
            cmbPageFtr2.SelectedIndex = 0;

            cmbPageFtr3.Items.Clear();
            cmbPageFtr3.Items.Add(new clsModule.ItemData(0, "Not selected"));
            cmbPageFtr3.Items.Add(new clsModule.ItemData(1, "Report header"));
            cmbPageFtr3.Items.Add(new clsModule.ItemData(2, "Number"));
            cmbPageFtr3.Items.Add(new clsModule.ItemData(3, "Date"));
            cmbPageFtr3.Items.Add(new clsModule.ItemData(4, "User"));
            cmbPageFtr3.Items.Add(new clsModule.ItemData(5, "Sub total"));
            cmbPageFtr3.Items.Add(new clsModule.ItemData(6, "Tax"));
            cmbPageFtr3.Items.Add(new clsModule.ItemData(7, "Discount"));
            cmbPageFtr3.Items.Add(new clsModule.ItemData(8, "Net total"));
            cmbPageFtr3.Items.Add(new clsModule.ItemData(9, "Payment"));
            cmbPageFtr3.Items.Add(new clsModule.ItemData(10, "Remain"));
            cmbPageFtr3.Items.Add(new clsModule.ItemData(11, "Public number"));
            cmbPageFtr3.Items.Add(new clsModule.ItemData(12, "Agent name"));
            cmbPageFtr3.Items.Add(new clsModule.ItemData(13, "Debit"));
            cmbPageFtr3.Items.Add(new clsModule.ItemData(14, "Credit"));
            cmbPageFtr3.Items.Add(new clsModule.ItemData(15, "Balance"));
            cmbPageFtr3.Items.Add(new clsModule.ItemData(16, "From date"));
            cmbPageFtr3.Items.Add(new clsModule.ItemData(17, "To date"));
            cmbPageFtr3.SelectedIndex = 0;

            cmbPageFtr4.Items.Clear();
            cmbPageFtr4.Items.Add(new clsModule.ItemData(0, "Not selected"));
            cmbPageFtr4.Items.Add(new clsModule.ItemData(1, "Report header"));
            cmbPageFtr4.Items.Add(new clsModule.ItemData(2, "Number"));
            cmbPageFtr4.Items.Add(new clsModule.ItemData(3, "Date"));
            cmbPageFtr4.Items.Add(new clsModule.ItemData(4, "User"));
            cmbPageFtr4.Items.Add(new clsModule.ItemData(5, "Sub total"));
            cmbPageFtr4.Items.Add(new clsModule.ItemData(6, "Tax"));
            cmbPageFtr4.Items.Add(new clsModule.ItemData(7, "Discount"));
            cmbPageFtr4.Items.Add(new clsModule.ItemData(8, "Net total"));
            cmbPageFtr4.Items.Add(new clsModule.ItemData(9, "Payment"));
            cmbPageFtr4.Items.Add(new clsModule.ItemData(10, "Remain"));
            cmbPageFtr4.Items.Add(new clsModule.ItemData(11, "Public number"));
            cmbPageFtr4.Items.Add(new clsModule.ItemData(12, "Agent name"));
            cmbPageFtr4.Items.Add(new clsModule.ItemData(13, "Debit"));
            cmbPageFtr4.Items.Add(new clsModule.ItemData(14, "Credit"));
            cmbPageFtr4.Items.Add(new clsModule.ItemData(15, "Balance"));
            cmbPageFtr4.Items.Add(new clsModule.ItemData(16, "From date"));
            cmbPageFtr4.Items.Add(new clsModule.ItemData(17, "To date"));
            cmbPageFtr4.SelectedIndex = 0;

            cmbPageFtr5.Items.Clear();
            cmbPageFtr5.Items.Add(new clsModule.ItemData(0, "Not selected"));
            cmbPageFtr5.Items.Add(new clsModule.ItemData(1, "Report header"));
            cmbPageFtr5.Items.Add(new clsModule.ItemData(2, "Number"));
            cmbPageFtr5.Items.Add(new clsModule.ItemData(3, "Date"));
            cmbPageFtr5.Items.Add(new clsModule.ItemData(4, "User"));
            cmbPageFtr5.Items.Add(new clsModule.ItemData(5, "Sub total"));
            cmbPageFtr5.Items.Add(new clsModule.ItemData(6, "Tax"));
            cmbPageFtr5.Items.Add(new clsModule.ItemData(7, "Discount"));
            cmbPageFtr5.Items.Add(new clsModule.ItemData(8, "Net total"));
            cmbPageFtr5.Items.Add(new clsModule.ItemData(9, "Payment"));
            cmbPageFtr5.Items.Add(new clsModule.ItemData(10, "Remain"));
            cmbPageFtr5.Items.Add(new clsModule.ItemData(11, "Public number"));
            cmbPageFtr5.Items.Add(new clsModule.ItemData(12, "Agent name"));
            cmbPageFtr5.Items.Add(new clsModule.ItemData(13, "Debit"));
            cmbPageFtr5.Items.Add(new clsModule.ItemData(14, "Credit"));
            cmbPageFtr5.Items.Add(new clsModule.ItemData(15, "Balance"));
            cmbPageFtr5.Items.Add(new clsModule.ItemData(16, "From date"));
            cmbPageFtr5.Items.Add(new clsModule.ItemData(17, "To date"));
            cmbPageFtr5.SelectedIndex = 0;

            //read templates
            cmbTemp.Items.Clear();
            // Each template entry carries ComboID 0, so the four entries differ only by their
            // position in the list.
            cmbTemp.Items.Add(new clsModule.ItemData(0, "Not selected"));
            cmbTemp.Items.Add(new clsModule.ItemData(0, "POS"));
            cmbTemp.Items.Add(new clsModule.ItemData(0, "Simplified tax invoice"));
            cmbTemp.Items.Add(new clsModule.ItemData(0, "Tax invoice"));
            cmbTemp.SelectedIndex = 0;

            // The form opens in new-layout mode; only a successful load from the list turns
            // GetEdit on.
            GetEdit = false;
            ReadReports();
        }

        /// <summary>
        /// Refills listBox1 with one entry per stored layout, in RID order. Each entry shows ENa
        /// and carries RID as its ComboID, which load and delete read back. An error is shown, and
        /// the list keeps whatever was added before it, possibly nothing.
        /// </summary>
        private void ReadReports()
        {
            DataTable dtb = new DataTable();
            try
            {
                listBox1.Items.Clear();

                // Only RID and ENa reach the list. ANa is fetched but only takes part in the
                // ordering.
                dtb= clsDbase.GetAnyDataTable("Select RID, ANa, ENa From tblReportsOffline Order by RID, ANa, ENa ");

                if (dtb.Rows.Count > 0)
                {
                    foreach (DataRow row in dtb.Rows)
                    {
                        listBox1.Items.Add(new clsModule.ItemData(clsModule.ToInt32(row["RID"]), clsModule.ToString(row["ENa"])));
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Lets the user pick a header image; cancelling the dialog leaves the current image as it
        /// is.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();

            openFileDialog1.Filter = "Image Files(*.jpg; *.jpeg; *.gif; *.bmp; *.png)|*.jpg; *.jpeg; *.gif; *.bmp; *.png";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Read from a copy in memory, so the file is not kept locked.
                Image old = HeaderImage.Image;
                HeaderImage.Image = Image.FromStream(new MemoryStream(File.ReadAllBytes(openFileDialog1.FileName)));
                // The old image is disposed only after the new one is in place, so the picture box
                // never paints a disposed image. If reading or decoding throws first, the
                // assignment never happens and the old image stays.
                old?.Dispose();
            }
        }

        /// <summary>
        /// Works like button2_Click, but for the footer image box.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();

            openFileDialog1.Filter = "Image Files(*.jpg; *.jpeg; *.gif; *.bmp; *.png)|*.jpg; *.jpeg; *.gif; *.bmp; *.png";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Read from a copy in memory, so the file is not kept locked.
                Image old = FooterImage.Image;
                FooterImage.Image = Image.FromStream(new MemoryStream(File.ReadAllBytes(openFileDialog1.FileName)));
                old?.Dispose();
            }
        }

        /// <summary>
        /// Clears the footer image and releases it. With no image, save leaves ReportFooter unset
        /// for this layout.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            FooterImage.Image?.Dispose();
            FooterImage.Image = null;
        }

        /// <summary>
        /// Clears the header image and releases it. With no image, save leaves ReportHeader unset.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            HeaderImage.Image?.Dispose();
            HeaderImage.Image = null;
        }

        /// <summary>
        /// Swaps the names offered by the detail grid's Name column to match the chosen type: 1
        /// gets invoiceColumns, 2 gets entryColumns and 0 gets an empty list. The swap is skipped
        /// when the grid has no rows or no current cell.
        /// </summary>
        private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (dataGridView1.Rows.Count <= 0)
            {
                return;
            }
            if (dataGridView1.CurrentCell == null)
            {
                return;
            }
            // The cast relies on every cmbType entry being a clsModule.ItemData, as Form1_Load
            // adds them.
            int xType = clsModule.ToInt32(((clsModule.ItemData)cmbType.SelectedItem).ComboID);
            // Any exception from clearing the list is swallowed, so the refill below still runs.
            try
            {
                ((DataGridViewComboBoxColumn)dataGridView1.Columns[0]).Items.Clear();
            }
            catch (Exception)
            {
            }
            // A type outside 0 to 2 matches no case, which leaves the list empty after the clear.
            switch (xType)
            {
                case 0:
                    ((DataGridViewComboBoxColumn)dataGridView1.Columns[0]).Items.AddRange(new string[] {
                    });
                    break;
                case 1:
                    ((DataGridViewComboBoxColumn)dataGridView1.Columns[0]).Items.AddRange(invoiceColumns);
                    break;
                case 2:
                    ((DataGridViewComboBoxColumn)dataGridView1.Columns[0]).Items.AddRange(entryColumns);
                    break;
            }
        }

        /// <summary>
        /// Closes the form without a prompt, so edits that were not saved are dropped.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Packs the nine check boxes into one integer, with checkBoxN setting bit N (2 to the
        /// power N), starting at bit 1, so bit 0 is never set. For example, checkBox1 and checkBox3
        /// give 2 | 8 = 10, checkBox9 alone gives 512 and all nine give 1022. SetOpt reads the same
        /// bit positions, so the two must change together.
        /// </summary>
        private int GetOpt()
        {
            int xOpt = 0;
            if (checkBox1.Checked)
            {
                xOpt = xOpt | clsModule.ToInt32(Math.Pow(2, 1));
            }
            if (checkBox2.Checked)
            {
                xOpt = xOpt | clsModule.ToInt32(Math.Pow(2, 2));
            }
            if (checkBox3.Checked)
            {
                xOpt = xOpt | clsModule.ToInt32(Math.Pow(2, 3));
            }
            if (checkBox4.Checked)
            {
                xOpt = xOpt | clsModule.ToInt32(Math.Pow(2, 4));
            }
            if (checkBox5.Checked)
            {
                xOpt = xOpt | clsModule.ToInt32(Math.Pow(2, 5));
            }
            if (checkBox6.Checked)
            {
                xOpt = xOpt | clsModule.ToInt32(Math.Pow(2, 6));
            }
            if (checkBox7.Checked)
            {
                xOpt = xOpt | clsModule.ToInt32(Math.Pow(2, 7));
            }
            if (checkBox8.Checked)
            {
                xOpt = xOpt | clsModule.ToInt32(Math.Pow(2, 8));
            }
            if (checkBox9.Checked)
            {
                xOpt = xOpt | clsModule.ToInt32(Math.Pow(2, 9));
            }

            return xOpt;
        }

        /// <summary>
        /// Reverses GetOpt: each checkBoxN is checked exactly when bit N of Op is set, so Op 10
        /// checks boxes 1 and 3 and clears the other seven. Every box is written, so no check state
        /// from a previous layout survives.
        /// </summary>
        private void SetOpt(int Op)
        {
            
            // Op is widened to long for the mask, and any nonzero result converts to true.
            if (Convert.ToBoolean(Op & (Convert.ToInt64(Math.Pow(2, 1)))))
            {
                checkBox1.Checked = true;
            }
            else
            {
                checkBox1.Checked = false;
            }

            if (Convert.ToBoolean(Op & (Convert.ToInt64(Math.Pow(2, 2)))))
            {
                checkBox2.Checked = true;
            }
            else
            {
                checkBox2.Checked = false;
            }

            if (Convert.ToBoolean(Op & (Convert.ToInt64(Math.Pow(2, 3)))))
            {
                checkBox3.Checked = true;
            }
            else
            {
                checkBox3.Checked = false;
            }

            if (Convert.ToBoolean(Op & (Convert.ToInt64(Math.Pow(2, 4)))))
            {
                checkBox4.Checked = true;
            }
            else
            {
                checkBox4.Checked = false;
            }

            if (Convert.ToBoolean(Op & (Convert.ToInt64(Math.Pow(2, 5)))))
            {
                checkBox5.Checked = true;
            }
            else
            {
                checkBox5.Checked = false;
            }

            if (Convert.ToBoolean(Op & (Convert.ToInt64(Math.Pow(2, 6)))))
            {
                checkBox6.Checked = true;
            }
            else
            {
                checkBox6.Checked = false;
            }

            if (Convert.ToBoolean(Op & (Convert.ToInt64(Math.Pow(2, 7)))))
            {
                checkBox7.Checked = true;
            }
            else
            {
                checkBox7.Checked = false;
            }

            if (Convert.ToBoolean(Op & (Convert.ToInt64(Math.Pow(2, 8)))))
            {
                checkBox8.Checked = true;
            }
            else
            {
                checkBox8.Checked = false;
            }

            if (Convert.ToBoolean(Op & (Convert.ToInt64(Math.Pow(2, 9)))))
            {
                checkBox9.Checked = true;
            }
            else
            {
                checkBox9.Checked = false;
            }


        }

        /// <summary>
        /// Turns stored Base64 text back into an image. Malformed Base64, or bytes that do not
        /// decode as an image, return null, which leaves the picture box empty.
        /// </summary>
        private System.Drawing.Image ConvertBase64ToImage(string base64String)
        {
            try
            {
                byte[] imageBytes = Convert.FromBase64String(base64String);
                // The image reads from its stream for as long as it lives, so the stream stays open.
                var ms = new MemoryStream(imageBytes, 0, imageBytes.Length);
                ms.Write(imageBytes, 0, imageBytes.Length);
                return System.Drawing.Image.FromStream(ms, true);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Encodes the image in the RawFormat it reports, so the stored bytes keep that format,
        /// such as JPEG or PNG.
        /// </summary>
        private string ConvertImageToBase64(Image file)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                file.Save(ms, file.RawFormat);
                return Convert.ToBase64String(ms.ToArray());
            }
        }
        /// <summary>
        /// True only while a layout loaded from the list is on screen; it makes save send mode 2
        /// with GetId as the RID.
        /// </summary>
        public bool GetEdit { get; set; }
        /// <summary>
        /// RID of the layout being edited or of the last one saved, and 0 after ClearText.
        /// </summary>
        public int GetId { get; set; }
        /// <summary>
        /// Set to false after every save attempt.
        /// </summary>
        public bool Cancel { get; set; }
        /// <summary>
        /// Builds a clsReportData from every tab and passes it to clsReportSave.SaveItem; a
        /// positive return is taken as the layout's RID.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {

            string qStr = "";
            int id = 0;
            clsReportData rptData = new clsReportData();
            // A fresh Guid is made on every save, including edits.
            rptData.ID = Guid.NewGuid();
            rptData.ANa = txtANa.Text;
            rptData.ENa = txtENa.Text;
            // The cast needs a selected cmbType entry; Form1_Load selects index 0 and nothing here
            // clears the selection.
            rptData.ReportTypeCode = clsModule.ToInt32(((clsModule.ItemData)cmbType.SelectedItem).ComboID);
            rptData.LHead1 = txtLHeader1.Text;
            rptData.LHead2 = txtLHeader2.Text;
            rptData.LHead3 = txtLHeader3.Text;
            rptData.LHead4 = txtLHeader4.Text;
            rptData.LHead5 = txtLHeader5.Text;

            rptData.RHead1 = txtRHeader1.Text;
            rptData.RHead2 = txtRHeader2.Text;
            rptData.RHead3 = txtRHeader3.Text;
            rptData.RHead4 = txtRHeader4.Text;
            rptData.RHead5 = txtRHeader5.Text;

            rptData.showPageHeader1 = clsModule.ToInt32(((clsModule.ItemData)cmbPageHdr1.SelectedItem).ComboID);
            rptData.showPageHeader2 = clsModule.ToInt32(((clsModule.ItemData)cmbPageHdr2.SelectedItem).ComboID);
            rptData.showPageHeader3 = clsModule.ToInt32(((clsModule.ItemData)cmbPageHdr3.SelectedItem).ComboID);
            rptData.showPageHeader4 = clsModule.ToInt32(((clsModule.ItemData)cmbPageHdr4.SelectedItem).ComboID);
            rptData.showPageHeader5 = clsModule.ToInt32(((clsModule.ItemData)cmbPageHdr5.SelectedItem).ComboID);

            // The image is cloned and the clone is encoded and then disposed, so the picture box
            // keeps its own image untouched. With no image, ReportHeader is left unset.
            if (HeaderImage.Image != null)
            {
                using (Image mem = (Image)HeaderImage.Image.Clone())
                {
                    rptData.ReportHeader = ConvertImageToBase64(mem);
                }
            }

            rptData.ReportWidth = clsModule.ToInt32(txtWid.Text);
            // checkBox1 and checkBox2 are stored twice: as these two flags and again as bits 1 and
            // 2 of Rpt_Options1.
            rptData.SingleReportHeader = checkBox1.Checked ? 1 : 0;
            rptData.LineBetweenItems = checkBox2.Checked ? 1 : 0;

            // GetOpt packs all nine boxes; for example, Print logo and Print Grid give 64 | 256 =
            // 320.
            rptData.Rpt_Options1 = GetOpt();

            rptData.pLHeader1 = txtLPageHdr1.Text;
            rptData.pLHeader2 = txtLPageHdr2.Text;
            rptData.pLHeader3 = txtLPageHdr3.Text;
            rptData.pLHeader4 = txtLPageHdr4.Text;
            rptData.pLHeader5 = txtLPageHdr5.Text;

            rptData.pRHeader1 = txtRPageHdr1.Text;
            rptData.pRHeader2 = txtRPageHdr2.Text;
            rptData.pRHeader3 = txtRPageHdr3.Text;
            rptData.pRHeader4 = txtRPageHdr4.Text;
            rptData.pRHeader5 = txtRPageHdr5.Text;

            rptData.pLFooter1 = txtLPageFtr1.Text;
            rptData.pLFooter2 = txtLPageFtr2.Text;
            rptData.pLFooter3 = txtLPageFtr3.Text;
            rptData.pLFooter4 = txtLPageFtr4.Text;
            rptData.pLFooter5 = txtLPageFtr5.Text;

            rptData.pRFooter1 = txtRPageFtr1.Text;
            rptData.pRFooter2 = txtRPageFtr2.Text;
            rptData.pRFooter3 = txtRPageFtr3.Text;
            rptData.pRFooter4 = txtRPageFtr4.Text;
            rptData.pRFooter5 = txtRPageFtr5.Text;

            rptData.showPageFooter1 = clsModule.ToInt32(((clsModule.ItemData)cmbPageFtr1.SelectedItem).ComboID);
            rptData.showPageFooter2 = clsModule.ToInt32(((clsModule.ItemData)cmbPageFtr2.SelectedItem).ComboID);
            rptData.showPageFooter3 = clsModule.ToInt32(((clsModule.ItemData)cmbPageFtr3.SelectedItem).ComboID);
            rptData.showPageFooter4 = clsModule.ToInt32(((clsModule.ItemData)cmbPageFtr4.SelectedItem).ComboID);
            rptData.showPageFooter5 = clsModule.ToInt32(((clsModule.ItemData)cmbPageFtr5.SelectedItem).ComboID);


            rptData.Footer1 = txtRepFooter1.Text;
            rptData.Footer2 = txtRepFooter2.Text;
            rptData.Footer3 = txtRepFooter3.Text;
            rptData.Footer4 = txtRepFooter4.Text;
            // Each box is stored under the column its label names and read back into the same box
            // on load (txtHfs, txtDfs, txtFfs, txtQfs). Change save and load together.
            rptData.HeaderFontSize=clsModule.ToInt32( txtHfs.Text);
            rptData.DetailFontSize= clsModule.ToInt32(txtDfs.Text);
            rptData.FooterFontSize= clsModule.ToInt32( txtFfs.Text);
            rptData.QrFontSize= clsModule.ToInt32( txtQfs.Text);
            // The header and footer heights come from the Height boxes on the two image tabs,
            // which the designer sets to 200.
            rptData.HeaderHi = clsModule.ToInt32(txtHeaderHi.Text);
            rptData.FooterHi = clsModule.ToInt32(txtFooterHi.Text);

            if (FooterImage.Image != null)
            {
                using (Image mem = (Image)FooterImage.Image.Clone())
                {
                    rptData.ReportFooter = ConvertImageToBase64(mem);
                }
            }

            // Detail rows are numbered from 1 in grid order, counting only rows whose Name cell is
            // filled. Rows named, blank and named get RowNumber 1 and 2, and the blank row is
            // dropped.
            List<clsReportDataDetail> xList = new List<clsReportDataDetail>();
            clsReportDataDetail xData;
            int seq = 1;
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {

                if (!string.IsNullOrEmpty(clsModule.ToString(row.Cells["ColName"].Value)))
                {
                    xData = new clsReportDataDetail();
                    xData.RowNumber = seq;
                    xData.ColName = clsModule.ToString(row.Cells["ColName"].Value);
                    xData.ColHeader = clsModule.ToString(row.Cells["ColHeader"].Value); 
                    xData.ColWidth = clsModule.ToInt32(row.Cells["ColWidth"].Value); 
                    xList.Add(xData);
                    seq += 1;
                }

            }

            rptData.Details = xList;

            clsReportSave xClass = new clsReportSave();
            // Mode 2 is sent only after a stored layout has been loaded (GetEdit); mode 1 is sent
            // otherwise. Success is shown only when a RID comes back, and the form is cleared only
            // after a new save succeeds, so an edited layout, or one that failed, stays on screen.
            if (GetEdit)
            {
                
                rptData.Rid = GetId;
                id = xClass.SaveItem(2, ref rptData, ref qStr);
                if (id > 0)
                {
                    MessageBox.Show("Save data successful.");
                }
            }
            else
            {
                id = xClass.SaveItem(1, ref rptData, ref qStr);
                if (id > 0)
                {
                    MessageBox.Show("Save data successful.");
                    ClearText();
                }
            }

            // GetId takes the returned RID only on success. After a new save, ClearText has
            // already reset it to 0, so it ends up holding the new RID while GetEdit stays false,
            // and the next save is again sent as mode 1.
            Cancel = false;
            if (id > 0)
            {
                GetId = id;
            }

            // The list is reread whether or not the save succeeded, so it shows the names
            // currently in the table.
            ReadReports();
        }
        /// <summary>
        /// Resets the form to a blank new layout: the names, header and footer texts, page row
        /// selectors (back to Not selected), both images and all nine option boxes, then shows the
        /// General tab. cmbType, cmbTemp, txtWid, the font-size and height boxes and the detail
        /// grid keep their values; the load handler clears the grid itself.
        /// </summary>
        private void ClearText()
        {
            GetEdit = false;
            GetId = 0;
            txtANa.Text = "";
            txtENa.Text = "";
            cmbPageHdr1.SelectedIndex = 0;
            cmbPageHdr2.SelectedIndex = 0;
            cmbPageHdr3.SelectedIndex = 0;
            cmbPageHdr4.SelectedIndex = 0;
            cmbPageHdr5.SelectedIndex = 0;

            cmbPageFtr1.SelectedIndex = 0;
            cmbPageFtr2.SelectedIndex = 0;
            cmbPageFtr3.SelectedIndex = 0;
            cmbPageFtr4.SelectedIndex = 0;
            cmbPageFtr5.SelectedIndex = 0;

            txtLHeader1.Text = "";
            txtLHeader2.Text = "";
            txtLHeader3.Text = "";
            txtLHeader4.Text = "";
            txtLHeader5.Text = "";

            txtRHeader1.Text = "";
            txtRHeader2.Text = "";
            txtRHeader3.Text = "";
            txtRHeader4.Text = "";
            txtRHeader5.Text = "";
            HeaderImage.Image = null;

            txtPHeader.Text = "";
            txtLPageHdr1.Text = "";
            txtLPageHdr2.Text = "";
            txtLPageHdr3.Text = "";
            txtLPageHdr4.Text = "";
            txtLPageHdr5.Text = "";

            txtRPageHdr1.Text = "";
            txtRPageHdr2.Text = "";
            txtRPageHdr3.Text = "";
            txtRPageHdr4.Text = "";
            txtRPageHdr5.Text = "";

            txtLPageFtr1.Text = "";
            txtLPageFtr2.Text = "";
            txtLPageFtr3.Text = "";
            txtLPageFtr4.Text = "";
            txtLPageFtr5.Text = "";

            txtRPageFtr1.Text = "";
            txtRPageFtr2.Text = "";
            txtRPageFtr3.Text = "";
            txtRPageFtr4.Text = "";
            txtRPageFtr5.Text = "";

            txtRepFooter1.Text = "";
            txtRepFooter2.Text = "";
            txtRepFooter3.Text = "";
            txtRepFooter4.Text = "";
            FooterImage.Image = null;

            checkBox1.Checked = false;
            checkBox2.Checked = false;
            checkBox3.Checked = false;
            checkBox4.Checked = false;
            checkBox5.Checked = false;
            checkBox6.Checked = false;
            checkBox7.Checked = false;
            checkBox8.Checked = false;
            checkBox9.Checked = false;
            GetEdit = false;
            GetId = 0;
            tabControl1.SelectedIndex = 0;
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// New only resets the form, so the next save sends mode 1 and adds a layout.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            ClearText();
        }

        /// <summary>
        /// Loads the selected layout into the form. The null check covers the list changing while
        /// nothing is selected, for example while ReadReports clears and refills it.
        /// </summary>
        private void listBox1_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            if (listBox1.SelectedItem == null)
            {
                return;
            }
            // Clearing first leaves GetEdit false, so if the fetch below finds nothing the form
            // stays blank and in new-layout mode.
            ClearText();
            clsReportData xRept = new clsReportData();
            clsReportSave tClass = new clsReportSave();
            string qStr = "";
            int xType;
            int rid = clsModule.ToInt32(((clsModule.ItemData)listBox1.SelectedItem).ComboID);
            xRept.Rid = rid;
            // Mode 8 is sent with only Rid filled in. The form then reads the filled xRept and
            // treats a Rid above 0 as a found layout.
            tClass.SaveItem(8, ref xRept, ref qStr);
            if (xRept != null && xRept.Rid > 0)
            {
                GetEdit = true;
                GetId = rid;
                txtANa.Text = xRept.ANa;
                txtENa.Text = xRept.ENa;

                xType = xRept.ReportTypeCode;
                // Choosing the type here can raise cmbType_SelectedIndexChanged, which swaps the
                // Name list for that type when the grid has a current cell; this happens before
                // the detail rows are added below. A stored type not in the list leaves cmbType as
                // it was.
                for (int i = 0; i < cmbType.Items.Count; i++)
                {
                    if (clsModule.ToInt32(((clsModule.ItemData)(cmbType.Items[i])).ComboID) == xType)
                    {
                        cmbType.SelectedIndex = i;
                        break;
                    }

                }

                txtLHeader1.Text = xRept.LHead1;
                txtLHeader2.Text = xRept.LHead2;
                txtLHeader3.Text = xRept.LHead3;
                txtLHeader4.Text = xRept.LHead4;
                txtLHeader5.Text = xRept.LHead5;

                txtRHeader1.Text = xRept.RHead1;
                txtRHeader2.Text = xRept.RHead2;
                txtRHeader3.Text = xRept.RHead3;
                txtRHeader4.Text = xRept.RHead4;
                txtRHeader5.Text = xRept.RHead5;
                xType = xRept.showPageHeader1;
                // Each page header selector is searched for its stored ID. ClearText already set
                // index 0, so an ID that is not found shows Not selected.
                for (int i = 0; i < cmbPageHdr1.Items.Count; i++)
                {
                    if (clsModule.ToInt32(((clsModule.ItemData)(cmbPageHdr1.Items[i])).ComboID) == xType)
                    {
                        cmbPageHdr1.SelectedIndex = i;
                        break;
                    }

                }
                xType = xRept.showPageHeader2;
                for (int i = 0; i < cmbPageHdr2.Items.Count; i++)
                {
                    if (clsModule.ToInt32(((clsModule.ItemData)(cmbPageHdr2.Items[i])).ComboID) == xType)
                    {
                        cmbPageHdr2.SelectedIndex = i;
                        break;
                    }

                }
                xType = xRept.showPageHeader3;
                for (int i = 0; i < cmbPageHdr3.Items.Count; i++)
                {
                    if (clsModule.ToInt32(((clsModule.ItemData)(cmbPageHdr3.Items[i])).ComboID) == xType)
                    {
                        cmbPageHdr3.SelectedIndex = i;
                        break;
                    }

                }
                xType = xRept.showPageHeader4;
                for (int i = 0; i < cmbPageHdr4.Items.Count; i++)
                {
                    if (clsModule.ToInt32(((clsModule.ItemData)(cmbPageHdr4.Items[i])).ComboID) == xType)
                    {
                        cmbPageHdr4.SelectedIndex = i;
                        break;
                    }

                }
                xType = xRept.showPageHeader5;
                for (int i = 0; i < cmbPageHdr5.Items.Count; i++)
                {
                    if (clsModule.ToInt32(((clsModule.ItemData)(cmbPageHdr5.Items[i])).ComboID) == xType)
                    {
                        cmbPageHdr5.SelectedIndex = i;
                        break;
                    }

                }


                // Footer selectors follow the same rule: a stored ID that is not found keeps Not
                // selected.
                xType = xRept.showPageFooter1;
                for (int i = 0; i < cmbPageFtr1.Items.Count; i++)
                {
                    if (clsModule.ToInt32(((clsModule.ItemData)(cmbPageFtr1.Items[i])).ComboID) == xType)
                    {
                        cmbPageFtr1.SelectedIndex = i;
                        break;
                    }

                }
                xType = xRept.showPageFooter2;
                for (int i = 0; i < cmbPageFtr2.Items.Count; i++)
                {
                    if (clsModule.ToInt32(((clsModule.ItemData)(cmbPageFtr2.Items[i])).ComboID) == xType)
                    {
                        cmbPageFtr2.SelectedIndex = i;
                        break;
                    }

                }
                xType = xRept.showPageFooter3;
                for (int i = 0; i < cmbPageFtr3.Items.Count; i++)
                {
                    if (clsModule.ToInt32(((clsModule.ItemData)(cmbPageFtr3.Items[i])).ComboID) == xType)
                    {
                        cmbPageFtr3.SelectedIndex = i;
                        break;
                    }

                }
                xType = xRept.showPageFooter4;
                for (int i = 0; i < cmbPageFtr4.Items.Count; i++)
                {
                    if (clsModule.ToInt32(((clsModule.ItemData)(cmbPageFtr4.Items[i])).ComboID) == xType)
                    {
                        cmbPageFtr4.SelectedIndex = i;
                        break;
                    }

                }
                xType = xRept.showPageFooter5;
                for (int i = 0; i < cmbPageFtr5.Items.Count; i++)
                {
                    if (clsModule.ToInt32(((clsModule.ItemData)(cmbPageFtr5.Items[i])).ComboID) == xType)
                    {
                        cmbPageFtr5.SelectedIndex = i;
                        break;
                    }

                }
                // Images are decoded only when text was stored; a failed decode yields null and an
                // empty box.
                if (!string.IsNullOrEmpty(xRept.ReportHeader))
                {
                    HeaderImage.Image = ConvertBase64ToImage(xRept.ReportHeader);
                }

                txtWid.Text = clsModule.ToString(xRept.ReportWidth);
                // These two boxes are first set from their own columns, but SetOpt just below
                // rewrites checkBox1 and checkBox2 from bits 1 and 2 of Rpt_Options1, so the bits
                // decide what shows.
                checkBox1.Checked = xRept.SingleReportHeader == 1 ? true : false;
                checkBox2.Checked = xRept.LineBetweenItems == 1 ? true : false;

                SetOpt(xRept.Rpt_Options1);

                txtLPageHdr1.Text = xRept.pLHeader1;
                txtLPageHdr2.Text = xRept.pLHeader2;
                txtLPageHdr3.Text = xRept.pLHeader3;
                txtLPageHdr4.Text = xRept.pLHeader4;
                txtLPageHdr5.Text = xRept.pLHeader5;

                txtRPageHdr1.Text = xRept.pRHeader1;
                txtRPageHdr2.Text = xRept.pRHeader2;
                txtRPageHdr3.Text = xRept.pRHeader3;
                txtRPageHdr4.Text = xRept.pRHeader4;
                txtRPageHdr5.Text = xRept.pRHeader5;

                txtLPageFtr1.Text = xRept.pLFooter1;
                txtLPageFtr2.Text = xRept.pLFooter2;
                txtLPageFtr3.Text = xRept.pLFooter3;
                txtLPageFtr4.Text = xRept.pLFooter4;
                txtLPageFtr5.Text = xRept.pLFooter5;

                txtRPageFtr1.Text = xRept.pRFooter1;
                txtRPageFtr2.Text = xRept.pRFooter2;
                txtRPageFtr3.Text = xRept.pRFooter3;
                txtRPageFtr4.Text = xRept.pRFooter4;
                txtRPageFtr5.Text = xRept.pRFooter5;

                txtRepFooter1.Text = xRept.Footer1;
                txtRepFooter2.Text = xRept.Footer2;
                txtRepFooter3.Text = xRept.Footer3;
                txtRepFooter4.Text = xRept.Footer4;

                // Each box gets back the column that save filled from it, keeping the pairing
                // noted in the save handler.
                txtHfs.Text = xRept.HeaderFontSize.ToString();
                txtDfs.Text = clsModule.ToString(xRept.DetailFontSize);
                txtFfs.Text = clsModule.ToString(xRept.FooterFontSize);
                txtQfs.Text = clsModule.ToString(xRept.QrFontSize);
                txtHeaderHi.Text = clsModule.ToString(xRept.HeaderHi);
                txtFooterHi.Text = clsModule.ToString(xRept.FooterHi);
                if (!string.IsNullOrEmpty(xRept.ReportFooter))
                {
                    FooterImage.Image = ConvertBase64ToImage(xRept.ReportFooter);
                }

                // The grid is emptied before refilling, so rows from the previous layout do not
                // remain.
                dataGridView1.Rows.Clear();
                dataGridView1.Refresh();
                if (xRept.Details != null && xRept.Details.Count > 0)
                {
                    //add details
                    foreach (clsReportDataDetail r in xRept.Details)
                    {
                        // ColName goes into the Name combo cell, whose list was set by the type
                        // chosen above; the header and width go in as stored.
                        dataGridView1.Rows.Add(r.ColName, r.ColHeader, r.ColWidth);
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the selected layout after a Yes/No confirmation, passing its RID with mode 4,
        /// and then rereads the list. The fields, GetEdit and GetId are left as they were.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            string qStr = "";
            if (listBox1.SelectedItem == null)
            {
                return;
            }
            // AccConst.MDIini supplies the caption of the confirmation box; any answer other than
            // Yes stops here.
            if (MessageBox.Show("Are you sure to delete ?", AccConst.MDIini, MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            int rid = clsModule.ToInt32(((clsModule.ItemData)listBox1.SelectedItem).ComboID);
            clsReportData xRept = new clsReportData();
            clsReportSave tClass = new clsReportSave();
            xRept.Rid = rid;
            tClass.SaveItem(4, ref xRept, ref qStr);
            ReadReports();
        }
    }


}
