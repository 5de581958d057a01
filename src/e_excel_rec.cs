/*
 * Lets the user pick a spreadsheet file and loads every row of its first table through OLE DB into
 * a 21-column list view. Each row is checked locally and then checked again by a remote READ call,
 * and faulty cells and rows are coloured. A second button sends each row not marked red to another
 * service and removes each row it accepts. The two handlers share state through the list items'
 * BackColor, where Red means a rejected row, and through the row and error counters held as text
 * in textBox17 and textBox22. The load must run before the send, because the send parses those
 * counters. init_fields returns the form to its starting state, with sending disabled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;

namespace GARBENEX
{
    /// <summary>
    /// Fixed-size form with one list view, a file path box with a browse button, record and error
    /// counters, a status line and three action buttons.
    /// </summary>
    public class e_excel_rec : Form
    {
        /// <summary>
        /// label20 and textBox22 show the error count. label11 and textBox17 show the record count.
        /// textBox19 is the status line, and textBox18 holds the chosen file path.
        /// </summary>
        Label label20;
        Label label11;
        TextBox textBox22;
        TextBox textBox17;
        Label label19;
        CheckBox checkBox2;
        TextBox textBox19;
        ListView listView1;
        Button button4;
        TextBox textBox18;
        Button button3;
        Button button2;
        Button button1;


        /// <summary>
        /// Designer container; Dispose releases it only when it is not null.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Releases the container only when called with disposing true, then lets the base class
        /// release the window itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(e_excel_rec));
            this.label20 = new Label();
            this.label11 = new Label();
            this.textBox22 = new TextBox();
            this.textBox17 = new TextBox();
            this.label19 = new Label();
            this.checkBox2 = new CheckBox();
            this.textBox19 = new TextBox();
            this.listView1 = new ListView();
            this.textBox18 = new TextBox();
            this.button3 = new Button();
            this.button2 = new Button();
            this.button1 = new Button();
            this.button4 = new Button();
            this.SuspendLayout();
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.LightGray;
            this.label20.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.label20.ForeColor = System.Drawing.Color.Red;
            this.label20.Location = new System.Drawing.Point(295, 514);
            this.label20.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(53, 18);
            this.label20.TabIndex = 260;
            this.label20.Text = "Λάθη";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.LightGray;
            this.label11.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.label11.ForeColor = System.Drawing.Color.Red;
            this.label11.Location = new System.Drawing.Point(84, 514);
            this.label11.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(93, 18);
            this.label11.TabIndex = 259;
            this.label11.Text = "Εγγραφές";
            // 
            // textBox22
            // 
            this.textBox22.BackColor = System.Drawing.Color.LightGray;
            this.textBox22.BorderStyle = BorderStyle.None;
            this.textBox22.Cursor = Cursors.Default;
            this.textBox22.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.textBox22.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBox22.Location = new System.Drawing.Point(349, 514);
            this.textBox22.Margin = new System.Windows.Forms.Padding(5, 7, 5, 7);
            this.textBox22.MaxLength = 150;
            this.textBox22.Name = "textBox22";
            this.textBox22.ReadOnly = true;
            this.textBox22.Size = new System.Drawing.Size(98, 20);
            this.textBox22.TabIndex = 258;
            // 
            // textBox17
            // 
            this.textBox17.BackColor = System.Drawing.Color.LightGray;
            this.textBox17.BorderStyle = BorderStyle.None;
            this.textBox17.Cursor = Cursors.Default;
            this.textBox17.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.textBox17.Location = new System.Drawing.Point(187, 514);
            this.textBox17.Margin = new System.Windows.Forms.Padding(5, 7, 5, 7);
            this.textBox17.MaxLength = 150;
            this.textBox17.Name = "textBox17";
            this.textBox17.ReadOnly = true;
            this.textBox17.Size = new System.Drawing.Size(98, 20);
            this.textBox17.TabIndex = 257;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.LightGray;
            this.label19.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.label19.ForeColor = System.Drawing.Color.Red;
            this.label19.Location = new System.Drawing.Point(21, 17);
            this.label19.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(65, 18);
            this.label19.TabIndex = 255;
            this.label19.Text = "Αρχείο";
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.checkBox2.ForeColor = System.Drawing.Color.Navy;
            this.checkBox2.Location = new System.Drawing.Point(670, 18);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(233, 20);
            this.checkBox2.TabIndex = 250;
            this.checkBox2.Text = "Πρώτη Γραμμή Επικεφαλίδες";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // textBox19
            // 
            this.textBox19.BackColor = System.Drawing.Color.LightGray;
            this.textBox19.BorderStyle = BorderStyle.None;
            this.textBox19.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.textBox19.ForeColor = System.Drawing.Color.Red;
            this.textBox19.Location = new System.Drawing.Point(12, 491);
            this.textBox19.Name = "textBox19";
            this.textBox19.ReadOnly = true;
            this.textBox19.Size = new System.Drawing.Size(969, 16);
            this.textBox19.TabIndex = 249;
            this.textBox19.TextAlign = HorizontalAlignment.Center;
            // 
            // listView1
            // 
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.Location = new System.Drawing.Point(12, 48);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(969, 437);
            this.listView1.TabIndex = 248;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = View.Details;
            // 
            // textBox18
            // 
            this.textBox18.Enabled = false;
            this.textBox18.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.textBox18.Location = new System.Drawing.Point(98, 14);
            this.textBox18.Name = "textBox18";
            this.textBox18.Size = new System.Drawing.Size(502, 27);
            this.textBox18.TabIndex = 246;
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.Silver;
            this.button3.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.button3.ForeColor = System.Drawing.Color.Black;
            this.button3.Location = new System.Drawing.Point(857, 546);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(124, 23);
            this.button3.TabIndex = 245;
            this.button3.Text = "Έξοδος";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.Silver;
            this.button2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.button2.ForeColor = System.Drawing.Color.Black;
            this.button2.Location = new System.Drawing.Point(727, 546);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(124, 23);
            this.button2.TabIndex = 244;
            this.button2.Text = "Καθαρισμός";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.Silver;
            this.button1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.button1.ForeColor = System.Drawing.Color.Black;
            this.button1.Location = new System.Drawing.Point(597, 546);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(124, 23);
            this.button1.TabIndex = 243;
            this.button1.Text = "Καταχώρηση";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button4
            // 
            this.button4.BackgroundImage = global::GARBENEX.Properties.Resources.BTN_SEARCH_NEW;
            this.button4.BackgroundImageLayout = ImageLayout.Center;
            this.button4.Location = new System.Drawing.Point(616, 16);
            this.button4.Margin = new System.Windows.Forms.Padding(5, 7, 5, 7);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(21, 22);
            this.button4.TabIndex = 247;
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // e_excel_rec
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(993, 579);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.textBox22);
            this.Controls.Add(this.textBox17);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.checkBox2);
            this.Controls.Add(this.textBox19);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.textBox18);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "e_excel_rec";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "e_excel_rec";
            this.Load += new System.EventHandler(this.e_excel_rec_Load);
            this.FormClosing += new FormClosingEventHandler(this.e_excel_rec_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


        /// <summary>
        /// keyData for plain Tab is reported as not handled here, so the form does not use it to
        /// move focus. Shift+Tab arrives as Keys.Tab | Keys.Shift, which is a different value, and
        /// goes to the base handling like every other key.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Tab)
                return false;

            // Every key other than plain Tab keeps the standard dialog-key behaviour, such as
            // Enter and Escape.
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// Builds the controls only; the starting field state is set later by the Load handler
        /// through init_fields.
        /// </summary>
        public e_excel_rec()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the starting state when the form first appears, the same reset that Clear and every
        /// failed load use.
        /// </summary>
        private void e_excel_rec_Load(object sender, EventArgs e)
        {
            init_fields();
        }

        /// <summary>
        /// Empties the list (items and columns) and all four text boxes, and turns browsing on and
        /// sending off. Sending stays disabled because the counters are now empty text, which
        /// button1_Click cannot parse; only a load through button4_Click makes them numeric again.
        /// </summary>
        void init_fields()
        {
            listView1.Clear();
            listView1.Columns.Clear();
            textBox18.Text = "";
            textBox19.Text = "";
            textBox17.Text = "";
            textBox22.Text = "";
            textBox18.Enabled = true;
            button4.Enabled = true;
            button1.Enabled = false;
            listView1.Enabled = false;

        }

        /// <summary>
        /// Runs the whole load: it picks a file, builds a connection string, reads the first table
        /// into a DataTable, fills the list with validated rows, and asks READ about each row. Any
        /// failure from the service ends the load at once and resets the form. A failure while
        /// opening or reading ends in the outer catch.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {

            OpenFileDialog OpenFileDialog1 = new OpenFileDialog();
            // The dialog's 1-based FilterIndex minus one selects an entry here. The three entries
            // line up with the three filter pairs below. For example, FilterIndex 3 selects
            // drivers[2], "Excel 8.0", which later chooses the Jet provider.
            string[] drivers = new string[3];
            drivers[0] = "Excel 12.0 Xml";
            drivers[1] = "Excel 12.0 Xml";
            drivers[2] = "Excel 8.0";

            // Three description/pattern pairs; their order must match the drivers array, or the
            // wrong driver string is picked for a file type.
            OpenFileDialog1.Filter = "Excel 2012 (.xlsx)|*.xlsx|Excel 2007/2010 (.xlsx)|*.xlsx|Excel 97/2000/20003 (*.xls)|*.xls";
            // Starts on the first pair; the user's choice in the dialog replaces FilterIndex,
            // which is read after the dialog closes.
            OpenFileDialog1.FilterIndex = 1;
            OpenFileDialog1.Title = "Επιλογή Excel File";

            DialogResult result = OpenFileDialog1.ShowDialog();
            if (result == DialogResult.OK) // Test result.
            {
                // The chosen path is shown in the box and is also read back from it as the
                // connection's data source.
                textBox18.Text = OpenFileDialog1.FileName;
                string Driver = drivers[OpenFileDialog1.FilterIndex - 1];
                string Data_Source = textBox18.Text;
                OleDbConnectionStringBuilder conStringBuilder = new OleDbConnectionStringBuilder();
                conStringBuilder.DataSource = Data_Source;

                // HDR=Yes makes the provider take the sheet's first row as column names instead of
                // data; HDR=No reads it as a data row. IMEX=1 asks the provider to read columns of
                // mixed type as text.
                if (checkBox2.Checked == true)
                {
                    // "Excel 8.0" is paired with the Jet 4.0 provider; the other driver string
                    // uses the ACE 12.0 provider. The two branches of the checkbox differ only in
                    // the HDR value.
                    if (Driver == "Excel 8.0")
                    {
                        conStringBuilder.Provider = "Microsoft.Jet.OLEDB.4.0";
                        conStringBuilder["Extended Properties"] = Driver + "; HDR=Yes; IMEX=1";
                    }
                    else
                    {
                        conStringBuilder.Provider = "Microsoft.ACE.OLEDB.12.0";
                        conStringBuilder["Extended Properties"] = Driver + "; HDR=Yes; IMEX=1";
                    }
                }
                else
                {
                    if (Driver == "Excel 8.0")
                    {
                        conStringBuilder.Provider = "Microsoft.Jet.OLEDB.4.0";
                        conStringBuilder["Extended Properties"] = Driver + "; HDR=No; IMEX=1";
                    }
                    else
                    {
                        conStringBuilder.Provider = "Microsoft.ACE.OLEDB.12.0";
                        conStringBuilder["Extended Properties"] = Driver + "; HDR=No; IMEX=1";
                    }

                }

                // Declared outside the try so the catch can close a connection that opened before
                // the failure.
                OleDbConnection cnn = null;
                try
                {
                    OleDbDataAdapter da = new OleDbDataAdapter();
                    cnn = new OleDbConnection(conStringBuilder.ConnectionString);
                    cnn.Open();
                    string firstWorksheetName = "";
                    int firstWorksheetNumber = 0;
                    // Lists the workbook's tables and takes the first row the provider returns. A
                    // workbook with no tables makes Rows[0] throw, and the outer catch then closes
                    // the connection and resets the form.
                    System.Data.DataTable schemaTable = cnn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables,
                        new object[] { null, null, null, "TABLE" });
                    // Index 0 is the first row of the schema table, whatever order the provider
                    // lists the tables in.
                    firstWorksheetName = schemaTable.Rows[firstWorksheetNumber]["TABLE_NAME"].ToString();
                    // The table name goes inside square brackets, so names with spaces or a
                    // trailing $ can be queried.
                    string sql = "select * from [" + firstWorksheetName + "] ";
                    OleDbCommand myCommand = new OleDbCommand(sql, cnn);
                    da.SelectCommand = myCommand;
                    System.Data.DataTable table = new System.Data.DataTable();
                    // Loads all rows at once. The connection is closed right after, so the list is
                    // built with the file no longer open.
                    da.Fill(table);
                    cnn.Close();
                    // Clears both items and columns before rebuilding, so a second load does not
                    // stack on the first.
                    listView1.Clear();
                    listView1.Columns.Clear();
                    // Column 0 is a running row number. Columns 1 to 20 are the data fields, and
                    // their order is the subitem index that every check below and button1_Click
                    // use. Sheet columns are mapped by position, not by header name.
                    listView1.Columns.Add("A/A", 40, HorizontalAlignment.Right);
                    listView1.Columns.Add("ID", 100, HorizontalAlignment.Left);
                    listView1.Columns.Add("Country", 100, HorizontalAlignment.Left);
                    listView1.Columns.Add("Given Name", 100, HorizontalAlignment.Left);
                    listView1.Columns.Add("Surname", 100, HorizontalAlignment.Left);
                    listView1.Columns.Add("Organisation Name", 100, HorizontalAlignment.Left);
                    listView1.Columns.Add("Registration Number", 100, HorizontalAlignment.Left);
                    listView1.Columns.Add("Pick Up Point", 100, HorizontalAlignment.Left);
                    listView1.Columns.Add("Parcel Locker", 100, HorizontalAlignment.Left);
                    listView1.Columns.Add("Street Name", 100, HorizontalAlignment.Left);
                    listView1.Columns.Add("Street Number", 100, HorizontalAlignment.Left);
                    listView1.Columns.Add("Extension", 100, HorizontalAlignment.Left);
                    listView1.Columns.Add("Street Specification", 100, HorizontalAlignment.Left);
                    listView1.Columns.Add("Postal Code", 100, HorizontalAlignment.Left);
                    listView1.Columns.Add("District Number", 100, HorizontalAlignment.Left);
                    listView1.Columns.Add("Town", 100, HorizontalAlignment.Left);
                    listView1.Columns.Add("Region / State", 100, HorizontalAlignment.Left);
                    listView1.Columns.Add("District", 100, HorizontalAlignment.Left);
                    listView1.Columns.Add("County", 100, HorizontalAlignment.Left);
                    listView1.Columns.Add("Telephone Number", 100, HorizontalAlignment.Left);
                    listView1.Columns.Add("Email", 100, HorizontalAlignment.Left);

                    // cnt numbers the rows shown, ok_fl turns "N" once any row fails, tot counts
                    // rows added, and er counts failed rows.
                    int cnt = 0;
                    string ok_fl = "Y";
                    int tot = 0;
                    int er = 0;
                    string rec_code = "";
                    string rec_country = "";
                    listView1.Enabled = true;
                    // Both counters show 0 before the rows, so a sheet with none still leaves them
                    // for button1_Click to parse.
                    textBox17.Text = tot.ToString();
                    textBox22.Text = er.ToString();
                    // Each sheet row becomes one list item, checked field by field and then by
                    // READ before it is added.
                    foreach (DataRow rw in table.Rows)
                    {
                        // row_ok starts as "Y" for each row and any failed check turns it to "N".
                        string row_ok = "Y";
                        cnt++;
                        rec_code = "";
                        rec_country = "";
                        // The item's own text is subitem 0, the row number from 1 upward.
                        ListViewItem lv = new ListViewItem(cnt.ToString());
                        int data_col = 0;
                        // Sheet cells are appended in column order as subitems 1, 2, 3 and on. A
                        // cell that throws while read still adds an empty subitem, so positions do
                        // not shift.
                        foreach (DataColumn clmn in table.Columns)
                        {
                            try
                            {
                                lv.SubItems.Add(rw[clmn].ToString());
                                // data_col counts only cells that were read without error; it
                                // sizes the padding below.
                                data_col++;
                            }
                            catch
                            {
                                lv.SubItems.Add("");
                            }
                        }
                        // Pads the item so it always has at least 22 subitems, and index 20 exists
                        // for the checks even on narrow sheets. A sheet with 5 columns, all read,
                        // gives 1 + 5 + 16 = 22. A sheet with more than 20 columns keeps its extra
                        // cells, but no list column shows them.
                        for (int y = data_col + 1; y < 22; y++)
                        {
                            lv.SubItems.Add("");

                        }
                        // ID is required. An empty cell is coloured dark red with yellow text, and
                        // that colour marks a faulty cell throughout this method.
                        if (lv.SubItems[1].Text.Trim() == "")
                        {
                            lv.SubItems[1].BackColor = Color.DarkRed;
                            lv.SubItems[1].ForeColor = Color.Yellow;
                            row_ok = "N";
                        }
                        else
                        {
                            // rec_code takes column 1 (ID) and rec_country takes column 2
                            // (Country). These are the values sent to READ below, and they are set
                            // even when the local check fails.
                            rec_code = lv.SubItems[1].Text;
                            // A return of 1 from val.validate is treated as a failed check on the
                            // cell.
                            if (val.validate(lv.SubItems[1].Text) == 1)
                            {
                                lv.SubItems[1].BackColor = Color.DarkRed;
                                lv.SubItems[1].ForeColor = Color.Yellow;
                                row_ok = "N";
                            }
                            else
                                rec_code = lv.SubItems[1].Text;
                        }
                        // Country is required but gets no val.validate check here; it is checked
                        // only by READ below.
                        if (lv.SubItems[2].Text.Trim() == "")
                        {
                            lv.SubItems[2].BackColor = Color.DarkRed;
                            lv.SubItems[2].ForeColor = Color.Yellow;
                            row_ok = "N";
                        }
                        else
                        {
                            rec_country = lv.SubItems[2].Text;
                        }

                        // Given Name and Surname are both required and, when filled, must pass
                        // val.validate.
                        if (lv.SubItems[3].Text.Trim() == "")
                        {
                            lv.SubItems[3].BackColor = Color.DarkRed;
                            lv.SubItems[3].ForeColor = Color.Yellow;
                            row_ok = "N";
                        }
                        else
                            if (val.validate(lv.SubItems[3].Text) == 1)
                            {
                                lv.SubItems[3].BackColor = Color.DarkRed;
                                lv.SubItems[3].ForeColor = Color.Yellow;
                                row_ok = "N";
                            }
                        if (lv.SubItems[4].Text.Trim() == "")
                        {
                            lv.SubItems[4].BackColor = Color.DarkRed;
                            lv.SubItems[4].ForeColor = Color.Yellow;
                            row_ok = "N";
                        }
                        else
                            if (val.validate(lv.SubItems[4].Text) == 1)
                            {
                                lv.SubItems[4].BackColor = Color.DarkRed;
                                lv.SubItems[4].ForeColor = Color.Yellow;
                                row_ok = "N";
                            }
                        // Organisation Name, Registration Number and Pick Up Point are optional:
                        // they are checked only when they hold text.
                        if (lv.SubItems[5].Text.Trim() != "")
                        {
                            if (val.validate(lv.SubItems[5].Text) == 1)
                            {
                                lv.SubItems[5].BackColor = Color.DarkRed;
                                lv.SubItems[5].ForeColor = Color.Yellow;
                                row_ok = "N";
                            }
                        }
                        if (lv.SubItems[6].Text.Trim() != "")
                        {
                            if (val.validate(lv.SubItems[6].Text) == 1)
                            {
                                lv.SubItems[6].BackColor = Color.DarkRed;
                                lv.SubItems[6].ForeColor = Color.Yellow;
                                row_ok = "N";
                            }
                        }
                        if (lv.SubItems[7].Text.Trim() != "")
                        {
                            if (val.validate(lv.SubItems[7].Text) == 1)
                            {
                                lv.SubItems[7].BackColor = Color.DarkRed;
                                lv.SubItems[7].ForeColor = Color.Yellow;
                                row_ok = "N";
                            }
                        }
                        // Parcel Locker accepts only "1" or "0", and an empty cell is written as
                        // "0", so that value is what gets sent. With "1", Registration Number or
                        // Pick Up Point must be filled; if both are empty, all three cells are
                        // marked. Any other value, such as "2", marks only this cell.
                        if (lv.SubItems[8].Text.Trim() != "")
                        {
                            if (lv.SubItems[8].Text.Trim() == "1")
                            {
                                if (lv.SubItems[6].Text.Trim() == "" && lv.SubItems[7].Text.Trim() == "")
                                {
                                    lv.SubItems[6].BackColor = Color.DarkRed;
                                    lv.SubItems[6].ForeColor = Color.Yellow;
                                    lv.SubItems[7].BackColor = Color.DarkRed;
                                    lv.SubItems[7].ForeColor = Color.Yellow;
                                    lv.SubItems[8].BackColor = Color.DarkRed;
                                    lv.SubItems[8].ForeColor = Color.Yellow;
                                    row_ok = "N";
                                }
                            }
                            else
                            {
                                if (lv.SubItems[8].Text.Trim() != "0")
                                {
                                    lv.SubItems[8].BackColor = Color.DarkRed;
                                    lv.SubItems[8].ForeColor = Color.Yellow;
                                    row_ok = "N";
                                }
                            }
                        }
                        else
                            lv.SubItems[8].Text = "0";
                        // Street Name and Street Number are required and validated.
                        if (lv.SubItems[9].Text.Trim() == "")
                        {
                            lv.SubItems[9].BackColor = Color.DarkRed;
                            lv.SubItems[9].ForeColor = Color.Yellow;
                            row_ok = "N";
                        }
                        else
                        {
                            if (val.validate(lv.SubItems[9].Text) == 1)
                            {
                                lv.SubItems[9].BackColor = Color.DarkRed;
                                lv.SubItems[9].ForeColor = Color.Yellow;
                                row_ok = "N";
                            }
                        }
                        if (lv.SubItems[10].Text.Trim() == "")
                        {
                            lv.SubItems[10].BackColor = Color.DarkRed;
                            lv.SubItems[10].ForeColor = Color.Yellow;
                            row_ok = "N";
                        }
                        else
                        {
                            if (val.validate(lv.SubItems[10].Text) == 1)
                            {
                                lv.SubItems[10].BackColor = Color.DarkRed;
                                lv.SubItems[10].ForeColor = Color.Yellow;
                                row_ok = "N";
                            }
                        }
                        // Extension, Street Specification, Postal Code and District Number are
                        // optional and are checked only when filled.
                        if (lv.SubItems[11].Text.Trim() != "")
                        {
                            if (val.validate(lv.SubItems[11].Text) == 1)
                            {
                                lv.SubItems[11].BackColor = Color.DarkRed;
                                lv.SubItems[11].ForeColor = Color.Yellow;
                                row_ok = "N";
                            }
                        }
                        if (lv.SubItems[12].Text.Trim() != "")
                        {
                            if (val.validate(lv.SubItems[12].Text) == 1)
                            {
                                lv.SubItems[12].BackColor = Color.DarkRed;
                                lv.SubItems[12].ForeColor = Color.Yellow;
                                row_ok = "N";
                            }
                        }
                        if (lv.SubItems[13].Text.Trim() != "")
                        {
                            if (val.validate(lv.SubItems[13].Text) == 1)
                            {
                                lv.SubItems[13].BackColor = Color.DarkRed;
                                lv.SubItems[13].ForeColor = Color.Yellow;
                                row_ok = "N";
                            }
                        }
                        if (lv.SubItems[14].Text.Trim() != "")
                        {
                            if (val.validate(lv.SubItems[14].Text) == 1)
                            {
                                lv.SubItems[14].BackColor = Color.DarkRed;
                                lv.SubItems[14].ForeColor = Color.Yellow;
                                row_ok = "N";
                            }
                        }
                        // Town is required and validated.
                        if (lv.SubItems[15].Text.Trim() == "")
                        {
                            lv.SubItems[15].BackColor = Color.DarkRed;
                            lv.SubItems[15].ForeColor = Color.Yellow;
                            row_ok = "N";
                        }
                        else
                        {
                            if (val.validate(lv.SubItems[15].Text) == 1)
                            {
                                lv.SubItems[15].BackColor = Color.DarkRed;
                                lv.SubItems[15].ForeColor = Color.Yellow;
                                row_ok = "N";
                            }
                        }
                        // Region / State, District, County and Telephone Number are optional and
                        // checked only when filled.
                        if (lv.SubItems[16].Text.Trim() != "")
                        {
                            if (val.validate(lv.SubItems[16].Text) == 1)
                            {
                                lv.SubItems[16].BackColor = Color.DarkRed;
                                lv.SubItems[16].ForeColor = Color.Yellow;
                                row_ok = "N";
                            }
                        }
                        if (lv.SubItems[17].Text.Trim() != "")
                        {
                            if (val.validate(lv.SubItems[17].Text) == 1)
                            {
                                lv.SubItems[17].BackColor = Color.DarkRed;
                                lv.SubItems[17].ForeColor = Color.Yellow;
                                row_ok = "N";
                            }
                        }
                        if (lv.SubItems[18].Text.Trim() != "")
                        {
                            if (val.validate(lv.SubItems[18].Text) == 1)
                            {
                                lv.SubItems[18].BackColor = Color.DarkRed;
                                lv.SubItems[18].ForeColor = Color.Yellow;
                                row_ok = "N";
                            }
                        }
                        if (lv.SubItems[19].Text.Trim() != "")
                        {
                            if (val.validate(lv.SubItems[19].Text) == 1)
                            {
                                lv.SubItems[19].BackColor = Color.DarkRed;
                                lv.SubItems[19].ForeColor = Color.Yellow;
                                row_ok = "N";
                            }
                        }
                        // Email is optional but uses validate_email, where false, not 1, means the
                        // check failed.
                        if (lv.SubItems[20].Text.Trim() != "")
                        {
                            if (val.validate_email(lv.SubItems[20].Text) == false)
                            {
                                lv.SubItems[20].BackColor = Color.DarkRed;
                                lv.SubItems[20].ForeColor = Color.Yellow;
                                row_ok = "N";
                            }
                        }

                        // A new client is made for each row, so the proxy settings below are
                        // applied to every client.
                        britetec_21.GARBENEXCIP21 st = new britetec_21.GARBENEXCIP21();
                        // sosto proxy
                        if (PubVars.proxy_ip != "")
                        {
                            System.Net.ServicePointManager.Expect100Continue = false;
                            string sProxyAddress = PubVars.proxy_ip + ":" + PubVars.proxy_port;
                            System.Net.WebProxy myProxy = new System.Net.WebProxy(sProxyAddress, true);
                            myProxy.Credentials = new System.Net.NetworkCredential(PubVars.proxy_user, PubVars.proxy_pass);
                            st.Proxy = myProxy;
                        }
                        try
                        {
                            // Called for every row, including rows that already failed locally,
                            // with the ID and Country collected above. These may be empty when
                            // those cells were empty.
                            string st2 = st.READ(PubVars.wuser_pel_code, rec_code, rec_country,
                                out string stb, out string check_country, out string check_code);
                            // Any status other than "0" shows the returned text and resets the
                            // whole form. Rows already listed are discarded, and the load stops at
                            // this row.
                            if (st2 != "0")
                            {
                                MessageBox.Show(stb);
                                init_fields();
                                return;
                            }
                            // check_country marks column 2 and check_code marks column 1, when
                            // either comes back as "1".
                            if (check_country == "1")
                            {
                                lv.SubItems[2].BackColor = Color.DarkRed;
                                lv.SubItems[2].ForeColor = Color.Yellow;
                                row_ok = "N";
                            }

                            if (check_code == "1")
                            {
                                lv.SubItems[1].BackColor = Color.DarkRed;
                                lv.SubItems[1].ForeColor = Color.Yellow;
                                row_ok = "N";
                            }


                        }
                        catch (Exception em)
                        {
                            // A thrown call ends the load the same way as a refused status: the
                            // form is reset and no later rows are read.
                            MessageBox.Show(em.Message);
                            init_fields();
                            return;
                        }


                        // Without this, the item's colours would override every subitem and the
                        // per-cell marks would not show.
                        lv.UseItemStyleForSubItems = false;
                        // A failed row is counted in er and its item turns Red, which is the mark
                        // button1_Click uses to skip it. Each cell not already dark red becomes
                        // Red, so faulty cells stay distinct within a red row.
                        if (row_ok == "N")
                        {
                            er++;
                            ok_fl = "N";
                            lv.BackColor = Color.Red;
                            if (lv.SubItems[1].BackColor != Color.DarkRed)
                            {
                                lv.SubItems[1].BackColor = Color.Red;
                            }
                            if (lv.SubItems[2].BackColor != Color.DarkRed)
                            {
                                lv.SubItems[2].BackColor = Color.Red;
                            }
                            if (lv.SubItems[3].BackColor != Color.DarkRed)
                            {
                                lv.SubItems[3].BackColor = Color.Red;
                            }
                            if (lv.SubItems[4].BackColor != Color.DarkRed)
                            { lv.SubItems[4].BackColor = Color.Red; }
                            if (lv.SubItems[5].BackColor != Color.DarkRed)
                            {
                                lv.SubItems[5].BackColor = Color.Red;
                            }
                            if (lv.SubItems[6].BackColor != Color.DarkRed)
                            {
                                lv.SubItems[6].BackColor = Color.Red;
                            }
                            if (lv.SubItems[7].BackColor != Color.DarkRed)
                            {
                                lv.SubItems[7].BackColor = Color.Red;
                            }
                            if (lv.SubItems[8].BackColor != Color.DarkRed)
                            {
                                lv.SubItems[8].BackColor = Color.Red;
                            }
                            if (lv.SubItems[9].BackColor != Color.DarkRed)
                            {
                                lv.SubItems[9].BackColor = Color.Red;
                            }
                            if (lv.SubItems[10].BackColor != Color.DarkRed)
                            {
                                lv.SubItems[10].BackColor = Color.Red;
                            }
                            if (lv.SubItems[11].BackColor != Color.DarkRed)
                            {
                                lv.SubItems[11].BackColor = Color.Red;
                            }
                            if (lv.SubItems[12].BackColor != Color.DarkRed)
                            {
                                lv.SubItems[12].BackColor = Color.Red;
                            }
                            if (lv.SubItems[13].BackColor != Color.DarkRed)
                            {
                                lv.SubItems[13].BackColor = Color.Red;
                            }
                            if (lv.SubItems[14].BackColor != Color.DarkRed)
                            {
                                lv.SubItems[14].BackColor = Color.Red;
                            }
                            if (lv.SubItems[15].BackColor != Color.DarkRed)
                            {
                                lv.SubItems[15].BackColor = Color.Red;
                            }
                            if (lv.SubItems[16].BackColor != Color.DarkRed)
                            {
                                lv.SubItems[16].BackColor = Color.Red;
                            }
                            if (lv.SubItems[17].BackColor != Color.DarkRed)
                            {
                                lv.SubItems[17].BackColor = Color.Red;
                            }
                            if (lv.SubItems[18].BackColor != Color.DarkRed)
                            {
                                lv.SubItems[18].BackColor = Color.Red;
                            }
                            if (lv.SubItems[19].BackColor != Color.DarkRed)
                            {
                                lv.SubItems[19].BackColor = Color.Red;
                            }
                            if (lv.SubItems[20].BackColor != Color.DarkRed)
                            {
                                lv.SubItems[20].BackColor = Color.Red;
                            }

                        }
                        // Counters and the screen are updated after each row because the loop runs
                        // on the UI thread; Refresh makes progress visible while it runs.
                        listView1.Items.Add(lv);
                        tot++;
                        textBox17.Text = tot.ToString();
                        textBox22.Text = er.ToString();
                        this.Refresh();
                    }
                    // Sending is enabled whether or not any row failed, so the valid rows can be
                    // sent while the red ones stay in the list for correction.
                    if (ok_fl == "N")
                    {
                        listView1.Enabled = true;
                        // The status line asks the user to fix the errors and repeat, or to send
                        // only the correct rows.
                        textBox19.Text = "Παρακαλώ Διορθώστε Τα Λάθη Και Επαναλάβατε Την Διαδικασία ή Ενημέρώστε Μόνο τα Σωστά";
                        button1.Enabled = true;
                        listView1.Focus();
                        this.Refresh();
                    }
                    else
                    {
                        button1.Enabled = true;
                        listView1.Enabled = true;
                    }

                }
                catch (Exception em)
                {
                    // Reached when opening the file, reading the schema, taking its first row, or
                    // filling the table fails; the connection is closed if it was created, and the
                    // form is reset.
                    cnn?.Close();
                    MessageBox.Show(em.Message);
                    init_fields();
                }
            }
            else
            {
                // A cancelled dialog leaves the list and counters as they were and only clears the
                // status line.
                textBox19.Text = "";
                this.Refresh();
            }
            textBox19.Text = "";
            this.Refresh();

        }

        /// <summary>
        /// Sends every row not marked Red, one service call each, and removes each row the service
        /// accepts. A refused row turns Yellow and a row whose call throws turns Blue. Neither
        /// colour is Red, so pressing the button again resends those rows.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Disabled while sending, so a second click cannot start an overlapping pass; it is
            // enabled again at the end.
            button1.Enabled = false;
            textBox19.Text = "ΠΑΡΑΚΑΛΩ ΠΕΡΙΜΕΝΕΤΕ";
            // Both counters must hold numbers, as button4_Click leaves them, or Convert.ToInt32
            // throws.
            int tot = System.Convert.ToInt32(textBox17.Text);
            int er = System.Convert.ToInt32(textBox22.Text);
            this.Refresh();
            // A copy of the items, so that removing stored rows does not skip the next one.
            foreach (ListViewItem itm in new System.Collections.ArrayList(listView1.Items))
            {
                // Red items are the rows that failed during loading and are never sent, so er
                // stays unchanged here.
                if (itm.BackColor != Color.Red)
                {
                    // kala

                    britetec_07.GARBENEXCIP07 st = new britetec_07.GARBENEXCIP07();
                    britetec_07.READRec_fields fl = new britetec_07.READRec_fields();
                    // sosto proxy
                    if (PubVars.proxy_ip != "")
                    {
                        System.Net.ServicePointManager.Expect100Continue = false;
                        string sProxyAddress = PubVars.proxy_ip + ":" + PubVars.proxy_port;
                        System.Net.WebProxy myProxy = new System.Net.WebProxy(sProxyAddress, true);
                        myProxy.Credentials = new System.Net.NetworkCredential(PubVars.proxy_user, PubVars.proxy_pass);
                        st.Proxy = myProxy;

                    }
                    try
                    {
                        // Subitems 1 to 20 map one to one onto the record fields, trimmed, in the
                        // list's column order.
                        fl.rec_code = itm.SubItems[1].Text.Trim();
                        fl.rec_country = itm.SubItems[2].Text.Trim();
                        fl.rec_firstname = itm.SubItems[3].Text.Trim();
                        fl.rec_surname = itm.SubItems[4].Text.Trim();
                        fl.rec_title = itm.SubItems[5].Text.Trim();
                        fl.rec_registration = itm.SubItems[6].Text.Trim();
                        fl.rec_pickup_point = itm.SubItems[7].Text.Trim();
                        fl.rec_parcel_locker = itm.SubItems[8].Text.Trim();
                        fl.rec_address_street = itm.SubItems[9].Text.Trim();
                        fl.rec_address_street_no = itm.SubItems[10].Text.Trim();
                        fl.rec_address_street_ext = itm.SubItems[11].Text.Trim();
                        fl.rec_address_street_spec = itm.SubItems[12].Text.Trim();
                        fl.rec_postal = itm.SubItems[13].Text.Trim();
                        fl.rec_district_number = itm.SubItems[14].Text.Trim();
                        fl.rec_town = itm.SubItems[15].Text.Trim();
                        fl.rec_state = itm.SubItems[16].Text.Trim();
                        fl.rec_district = itm.SubItems[17].Text.Trim();
                        fl.rec_county = itm.SubItems[18].Text.Trim();
                        fl.rec_tel = itm.SubItems[19].Text.Trim();
                        fl.rec_email = itm.SubItems[20].Text.Trim();

                        // "0" means the service accepted the record; any other value comes with a
                        // message in stb.
                        string st2 = st.READ(PubVars.wuser_pel_code, fl, out string stb);
                        if (st2 != "0")
                        {
                            MessageBox.Show(stb);
                            itm.BackColor = Color.Yellow;
                        }
                        else
                        {
                            // An accepted row leaves the list and the record count drops by one.
                            // For example, 10 rows with 2 red and 8 accepted end with 2 rows
                            // listed, count 2 and errors 2.
                            itm.Remove();
                            tot--;
                        }
                    }
                    catch (Exception em)
                    {
                        MessageBox.Show(em.Message);
                        // The Blue colour marks a row whose call threw, apart from rows the
                        // service refused.
                        itm.BackColor = Color.Blue;
                    }
                    textBox17.Text = tot.ToString();
                    textBox22.Text = er.ToString();
                    this.Refresh();
                }
            }
            // Clears the waiting message and re-enables sending for another pass over the
            // remaining rows.
            textBox19.Text = "";
            button1.Enabled = true;
            this.Refresh();

        }

        /// <summary>
        /// Closing the form runs the FormClosing handler, which returns to the menu.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Discards the loaded rows and counters and returns to the starting state, as on load.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            init_fields();
        }

        /// <summary>
        /// Runs on every close, from the Exit button or the window frame. It sets menu_flag to 1,
        /// opens a new menu form, and then disposes this form.
        /// </summary>
        private void e_excel_rec_FormClosing(object sender, FormClosingEventArgs e)
        {
            PubVars.menu_flag = 1;
            menu fl = new menu();
            fl.Show();
            Dispose();
        }
    }




}
