/*
 * Loads the user's vouchers from a paging web service into a grid, and lets the user delete rows
 * that have no number, open one row for editing, or print the selected rows or all of them.
 * Printing copies a row's columns into the pel_* fields and the sender details into the apost_*
 * fields. It then asks a second service for the number, date, ocr_line values and child numbers,
 * and builds one print_fields row per label. print_vg prints the main label and print_child prints
 * one label per child; each renders a hidden ReportViewer to EMF pages in temp streams and sends
 * them to the chosen printer. Deletes and finished or failed print runs end by reloading the grid
 * through init_fields.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace GARBENEX
{
    public partial class epexergasia : Form
    {
        
        
        
        /// <summary>
        /// Sender details for the label being printed. The print handlers pick them per row, and
        /// print_vg and print_child read them. Because they are form fields, they keep the previous
        /// row's values until a later row overwrites them.
        /// </summary>
        string apost_code="";
        string apost_title="";
        string apost_adress="";
        string apost_area="";
        string apost_tk="";
        string apost_thl_1="";
        string apost_thl_2="";
        public epexergasia()
        {
            InitializeComponent();
        }

        /// <summary>
        /// init_fields runs on load, so the grid is filled before the user can act.
        /// </summary>
        private void epexergasia_Load(object sender, EventArgs e)
        {
            init_fields();
        }
        /// <summary>
        /// Rebuilds the grid from scratch. It clears the grid, adds 29 columns, then pages through
        /// the listing service until it gets a short page, an error code or an exception. The
        /// column order fixes the SubItems indices that the double-click and print handlers read:
        /// Text is the id, SubItems[1] the number, and so on up to SubItems[28].
        /// </summary>
        void init_fields()
        {
            // The service calls below run on the UI thread, so Refresh forces the wait text to
            // paint before the form blocks.
            textBox9.Text = "ΠΑΡΑΚΑΛΩ ΠΕΡΙΜΕΝΕΤΕ";
            this.Refresh();
            // Items and columns are both removed, so a repeat call from a check box starts with an
            // empty grid and does not stack a second set of columns.
            listView1.Clear();
            listView1.Columns.Clear();
            this.Refresh();

            // Column positions must stay in step with the SubItems.Add order below and with the
            // indices the other handlers read. Inserting a column here shifts every index after
            // it.
            listView1.Columns.Add("A/A", 40, HorizontalAlignment.Right);
            listView1.Columns.Add("ΣΥ.Δ.ΕΛ.ΤΑ", 100, HorizontalAlignment.Left);
            listView1.Columns.Add("REFERENCE NO", 100, HorizontalAlignment.Left);
            listView1.Columns.Add("ΑΠΟΣΤΟΛΕΑΣ", 100, HorizontalAlignment.Left);
            listView1.Columns.Add("ΚΩΔΙΚΌΣ", 100, HorizontalAlignment.Left);
            listView1.Columns.Add("ΕΠΩΝΥΜΙΑ", 100, HorizontalAlignment.Left);
            listView1.Columns.Add("ΔΙΕΥΘΥΝΣΗ", 100, HorizontalAlignment.Left);
            listView1.Columns.Add("ΠΕΡΙΟΧΗ", 100, HorizontalAlignment.Left);
            listView1.Columns.Add("Τ.Κ.", 50, HorizontalAlignment.Left);
            listView1.Columns.Add("ΠΡΟΟΡΙΣΜΟΣ", 50, HorizontalAlignment.Left);
            listView1.Columns.Add("ΠΡΟΟΡΙΣΜΟΣ - ΠΕΡΙΓΡΑΦΗ", 100, HorizontalAlignment.Left);
            listView1.Columns.Add("ΕΠΙΔΟΣΗ ΑΠΟ", 50, HorizontalAlignment.Left);
            listView1.Columns.Add("ΕΠΙΔΟΣΗ ΑΠΟ - ΠΕΡΙΓΡΑΦΗ", 100, HorizontalAlignment.Left);
            listView1.Columns.Add("ΣΤΑΘΕΡΟ", 100, HorizontalAlignment.Left);
            listView1.Columns.Add("ΚΙΝΗΤΟ", 100, HorizontalAlignment.Left);
            listView1.Columns.Add("ΥΠΗΡΕΣΙΑ", 100, HorizontalAlignment.Right);
            listView1.Columns.Add("ΒΑΡΟΣ", 100, HorizontalAlignment.Right);
            listView1.Columns.Add("ΟΓΚΟΜΕΤΡΙΚΌ ΒΑΡΟΣ", 100, HorizontalAlignment.Right);
            listView1.Columns.Add("Χ", 50, HorizontalAlignment.Right);
            listView1.Columns.Add("Υ", 50, HorizontalAlignment.Right);
            listView1.Columns.Add("Ζ", 50, HorizontalAlignment.Right);
            listView1.Columns.Add("ΤΕΜΑΧΙΑ", 100, HorizontalAlignment.Right);
            listView1.Columns.Add("ΣΧΟΛΙΑ", 100, HorizontalAlignment.Left);
            listView1.Columns.Add("ΑΝΤ(ΤΑΧ/ΜΗ)", 100, HorizontalAlignment.Right);
            listView1.Columns.Add("ΔΗΛΩΜΕΝΗ ΑΞΙΑ", 100, HorizontalAlignment.Right);
            listView1.Columns.Add("ΕΙΔ.ΔΙΑΧΕΙΡΙΣΗ 1", 100, HorizontalAlignment.Left);
            listView1.Columns.Add("ΕΙΔ.ΔΙΑΧΕΙΡΙΣΗ 2", 100, HorizontalAlignment.Left);
            listView1.Columns.Add("ΕΙΔ.ΔΙΑΧΕΙΡΙΣΗ 3", 100, HorizontalAlignment.Left);
            listView1.Columns.Add("ΕΠΙΔΟΣΗ", 100, HorizontalAlignment.Left);

            // The 1000-slot array is replaced by the array READ returns through its out parameter.
            GARBENEX.pel_paral_vg.GARBENEXPARALVGNEW1 ws_vg = new GARBENEX.pel_paral_vg.GARBENEXPARALVGNEW1();
            GARBENEX.pel_paral_vg.READResponseVg_rec[] ws_vg_rec = new GARBENEX.pel_paral_vg.READResponseVg_rec[1000];

            // An empty proxy_ip means a direct connection. Otherwise the proxy is host:port from
            // PubVars, with local addresses bypassed and the stored user and password as
            // credentials. Expect100Continue is switched off process-wide through
            // ServicePointManager, so this also affects every later request in the program.
            if (PubVars.proxy_ip != "")
            {
                System.Net.ServicePointManager.Expect100Continue = false;
                string proxyServer = PubVars.proxy_ip + ":" + PubVars.proxy_port;
                System.Net.WebProxy webProxy = new System.Net.WebProxy(proxyServer, true);
                webProxy.Credentials = new System.Net.NetworkCredential(PubVars.proxy_user, PubVars.proxy_pass);
                ws_vg.Proxy = webProxy;
            }

            // checkBox1 and checkBox2 become the third and fourth READ arguments: "1" when
            // checked, "0" otherwise. Changing either box reloads the grid through its
            // CheckedChanged handler.
            string flagOla, flagChrist;
            flagOla = "0";
            flagChrist = "0";

            if (checkBox1.Checked)
            {
                flagOla = "1";
            }

            if (checkBox2.Checked)
            {
                flagChrist = "1";
            }

            // jj is the loop flag: 0 keeps paging and 1 stops. pel_vg is the paging key, "0" for
            // the first call and then the id in the last slot of each full page. j is the index of
            // the last item added; it starts at -1 so the first Add gives 0.
            int jj = 0;
            string pel_vg;
            string return_code;
            string return_vg;
            string vg_rec_counter;
            pel_vg = "0";
            int j = -1;
            while (jj == 0)
            {
                return_code = "";
                return_vg = "";
                vg_rec_counter = "0";
                try
                {
                    // A return code other than "0" is an error, and return_vg holds the text to
                    // show. The loop then stops, keeping whatever rows were already added.
                    return_code =  ws_vg.READ(PubVars.wuser_pel_code, PubVars.wuser_code, flagOla, flagChrist, pel_vg, out return_vg, out ws_vg_rec, out vg_rec_counter);
                    if (return_code != "0")
                    {
                        textBox9.Text = "";
                        this.Refresh();
                        MessageBox.Show(return_vg);
                        jj = 1;
                    }
                    else
                    {
                        // Only slots 0 to 49 are read, matching the page size of 50 tested below.
                        // The returned array must hold at least 50 entries, or the index throws
                        // and the catch ends loading.
                        for (int i = 0; i < 50; i++)
                        {
                            // An empty id marks an empty slot, which adds no row.
                            if (ws_vg_rec[i].pel_vg_id != "")
                            {
                                
                                this.Refresh();
                                j++;
                                // The id becomes the item Text (column 0), and the 28 SubItems
                                // follow in column order, so SubItems[k] is column k. Columns 9
                                // and 10 hold pel_katasthma and its title, and columns 11 and 12
                                // hold pel_praktorio and its title.
                                listView1.Items.Add(ws_vg_rec[i].pel_vg_id);
                                listView1.Items[j].SubItems.Add(ws_vg_rec[i].pel_paral_vg);
                                listView1.Items[j].SubItems.Add(ws_vg_rec[i].pel_ref_no);
                                listView1.Items[j].SubItems.Add(ws_vg_rec[i].pel_apost_code);
                                listView1.Items[j].SubItems.Add(ws_vg_rec[i].pel_paral_code);
                                listView1.Items[j].SubItems.Add(ws_vg_rec[i].pel_paral_name);
                                listView1.Items[j].SubItems.Add(ws_vg_rec[i].pel_paral_address);
                                listView1.Items[j].SubItems.Add(ws_vg_rec[i].pel_paral_area);
                                listView1.Items[j].SubItems.Add(ws_vg_rec[i].pel_paral_tk);
                                listView1.Items[j].SubItems.Add(ws_vg_rec[i].pel_katasthma);
                                listView1.Items[j].SubItems.Add(ws_vg_rec[i].pel_katasthma_title);
                                listView1.Items[j].SubItems.Add(ws_vg_rec[i].pel_praktorio);
                                listView1.Items[j].SubItems.Add(ws_vg_rec[i].pel_praktorio_title);
                                listView1.Items[j].SubItems.Add(ws_vg_rec[i].pel_paral_thl_1);
                                listView1.Items[j].SubItems.Add(ws_vg_rec[i].pel_paral_thl_2);
                                listView1.Items[j].SubItems.Add(ws_vg_rec[i].pel_service);
                                listView1.Items[j].SubItems.Add(ws_vg_rec[i].pel_baros);
                                listView1.Items[j].SubItems.Add(ws_vg_rec[i].pel_baros_xyz);
                                listView1.Items[j].SubItems.Add(ws_vg_rec[i].pel_x);
                                listView1.Items[j].SubItems.Add(ws_vg_rec[i].pel_y);
                                listView1.Items[j].SubItems.Add(ws_vg_rec[i].pel_z);
                                listView1.Items[j].SubItems.Add(ws_vg_rec[i].pel_temaxia);
                                listView1.Items[j].SubItems.Add(ws_vg_rec[i].pel_paral_sxolia);
                                listView1.Items[j].SubItems.Add(ws_vg_rec[i].pel_ant_poso);
                                listView1.Items[j].SubItems.Add(ws_vg_rec[i].pel_asf_poso);
                                listView1.Items[j].SubItems.Add(ws_vg_rec[i].pel_sur_1);
                                listView1.Items[j].SubItems.Add(ws_vg_rec[i].pel_sur_2);
                                listView1.Items[j].SubItems.Add(ws_vg_rec[i].pel_sur_3);
                                listView1.Items[j].SubItems.Add(ws_vg_rec[i].pel_epidosi_flag);
                            }
                    }
                    }
                    // A vg_rec_counter of 50 means a full page came back, so the next call starts
                    // after the id in the last slot (49). Any other count ends the loop. If
                    // vg_rec_counter is not numeric, Convert throws and the catch block ends the
                    // loop.
                    if (Convert.ToInt64(vg_rec_counter) == 50)
                    {
                        // With 120 vouchers, the calls return counts of 50, 50 and 20. The first
                        // two calls move pel_vg to the id in slot 49, and the third ends the loop,
                        // giving 120 rows if every slot has an id.
                        pel_vg = ws_vg_rec[49].pel_vg_id;
                    }
                    else
                    {
                    textBox9.Text = "";
                    this.Refresh();
                    jj = 1;
                    }



                }
                catch(Exception ex)
                {
                    // Any exception, including a failed call or a non-numeric count, shows its
                    // message and stops paging. Rows already added stay in the grid.
                    textBox9.Text = "";
                    this.Refresh();
                    MessageBox.Show(ex.Message);
                    jj = 1;
                }
            }
            
        }

        /// <summary>
        /// Closing goes through epexergasia_FormClosing, which decides which form opens next.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Decides the next form. A menu_flag of 2, set by the double-click handler just before it
        /// closes this form, opens a new Sydeta form. Any other value resets menu_flag to 1 and
        /// opens a new menu form. The form disposes itself in both branches.
        /// </summary>
        private void epexergasia_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (PubVars.menu_flag == 2)
            {
                GARBENEX.Sydeta sydeta = new GARBENEX.Sydeta();
                sydeta.Show();
                this.Dispose();
            }
            else
            {
                PubVars.menu_flag = 1;
            this.Dispose();
            GARBENEX.menu menu = new GARBENEX.menu();
            menu.Show();

        }
        }

        /// <summary>
        /// Opens a row for editing. Only a single selected row counts; with none or several
        /// selected, the double-click does nothing.
        /// </summary>
        private void listView1_DoubleClick(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count == 1)
            {

                // A row whose SubItems[1] is non-empty is refused with a message, and nothing is
                // copied.
                if (listView1.SelectedItems[0].SubItems[1].Text != "")
                {
                    MessageBox.Show("Δεν Επιτρέπεται Μεταβολή.Εχει Εκτυπωθεί");
                    

	}
                else
                {

                    
                // menu_flag must be set to 2 before Close, because epexergasia_FormClosing reads
                // it to open the Sydeta form instead of the menu. The columns go to the
                // PubVars.wpel_* fields by the same indices init_fields used, so reordering the
                // grid columns breaks this mapping.
                PubVars.menu_flag = 2;
                    PubVars.wpel_vg_id = listView1.SelectedItems[0].Text;
                    PubVars.wpel_paral_vg= listView1.SelectedItems[0].SubItems[1].Text;
                    PubVars.wpel_ref_no= listView1.SelectedItems[0].SubItems[2].Text;
                    PubVars.wpel_apost_code= listView1.SelectedItems[0].SubItems[3].Text;
                    PubVars.wpel_paral_code= listView1.SelectedItems[0].SubItems[4].Text;
                    PubVars.wpel_paral_name= listView1.SelectedItems[0].SubItems[5].Text;
                    PubVars.wpel_paral_address= listView1.SelectedItems[0].SubItems[6].Text;
                    PubVars.wpel_paral_area= listView1.SelectedItems[0].SubItems[7].Text;
                    PubVars.wpel_paral_tk= listView1.SelectedItems[0].SubItems[8].Text;
                    PubVars.wpel_paral_katasthma= listView1.SelectedItems[0].SubItems[9].Text;
                    PubVars.wpel_paral_katasthma_title= listView1.SelectedItems[0].SubItems[10].Text;
                    PubVars.wpel_paral_praktorio= listView1.SelectedItems[0].SubItems[11].Text;
                    PubVars.wpel_paral_praktorio_title= listView1.SelectedItems[0].SubItems[12].Text;
                    PubVars.wpel_paral_thl_1= listView1.SelectedItems[0].SubItems[13].Text;
                    PubVars.wpel_paral_thl_2= listView1.SelectedItems[0].SubItems[14].Text;
                    PubVars.wpel_service= listView1.SelectedItems[0].SubItems[15].Text;
                    PubVars.wpel_baros= listView1.SelectedItems[0].SubItems[16].Text;
                    PubVars.wpel_baros_xyz= listView1.SelectedItems[0].SubItems[17].Text;
                    PubVars.wpel_x= listView1.SelectedItems[0].SubItems[18].Text;
                    PubVars.wpel_y= listView1.SelectedItems[0].SubItems[19].Text;
                    PubVars.wpel_z= listView1.SelectedItems[0].SubItems[20].Text;
                    PubVars.wpel_temaxia= listView1.SelectedItems[0].SubItems[21].Text;
                    PubVars.wpel_paral_sxolia= listView1.SelectedItems[0].SubItems[22].Text;
                    PubVars.wpel_ant_poso= listView1.SelectedItems[0].SubItems[23].Text;
                    // These six fields have no grid column, so they are set empty instead of
                    // keeping values from an earlier row.
                    PubVars.wpel_ant_poso1 = "";
                    PubVars.wpel_ant_date1 = "";
                    PubVars.wpel_ant_poso2 = "";
                    PubVars.wpel_ant_date2 = "";
                    PubVars.wpel_ant_poso3 = "";
                    PubVars.wpel_ant_poso4 = "";
                    PubVars.wpel_asf_poso= listView1.SelectedItems[0].SubItems[24].Text;
                    PubVars.wpel_sur_1= listView1.SelectedItems[0].SubItems[25].Text;
                    PubVars.wpel_sur_2= listView1.SelectedItems[0].SubItems[26].Text;
                    PubVars.wpel_sur_3= listView1.SelectedItems[0].SubItems[27].Text;
                    PubVars.wpel_epidosi_flag = listView1.SelectedItems[0].SubItems[28].Text;
                this.Close();
            }
        }
            }

        /// <summary>
        /// Either check box changes the flags sent to the listing service, so the grid is reloaded.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            init_fields();
        }

        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            init_fields();
        }

        /// <summary>
        /// Sends every row without a number to the delete service, one call per row; rows with a
        /// filled SubItems[1] are left alone. An error code or exception shows its message, and the
        /// loop moves on to the next row, so one failure does not stop the rest. The grid is
        /// reloaded at the end to show what the server still holds.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            textBox9.Text = "ΠΑΡΑΚΑΛΩ ΠΕΡΙΜΕΝΕΤΕ";
            this.Refresh();
            GARBENEX.pel_vg_del.GARBENEXVGDEL ws_vg_del = new GARBENEX.pel_vg_del.GARBENEXVGDEL();

            // Same proxy setup as in init_fields.
            if (PubVars.proxy_ip != "")
            {
                System.Net.ServicePointManager.Expect100Continue = false;
                string proxyServer = PubVars.proxy_ip + ":" + PubVars.proxy_port;
                System.Net.WebProxy webProxy = new System.Net.WebProxy(proxyServer, true);
                webProxy.Credentials = new System.Net.NetworkCredential(PubVars.proxy_user, PubVars.proxy_pass);
                ws_vg_del.Proxy = webProxy;
            }
            string return_code, return_vg;
            
            foreach (ListViewItem item in listView1.Items)
            {

                if (item.SubItems[1].Text == "")
                {
                    try
                    {
                        // The row id (item Text) is the only argument. A result of "0" means
                        // success; otherwise return_vg holds the message.
                        return_code = ws_vg_del.READ(item.Text, out return_vg);

                        if (return_code != "0")
                        {

                            textBox9.Text = "";
                            this.Refresh();
                            MessageBox.Show(return_vg);
                        }

                    }
                    catch (Exception ex)
                    {
                        textBox9.Text = "";
                        this.Refresh();
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            textBox9.Text = "";
            this.Refresh();
            init_fields();
        }

        /// <summary>
        /// Same as button5_Click, but only over the selected rows. Selected rows that already have
        /// a number are skipped without a message.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            textBox9.Text = "ΠΑΡΑΚΑΛΩ ΠΕΡΙΜΕΝΕΤΕ";
            this.Refresh();
            GARBENEX.pel_vg_del.GARBENEXVGDEL ws_vg_del = new GARBENEX.pel_vg_del.GARBENEXVGDEL();

            if (PubVars.proxy_ip != "")
            {
                System.Net.ServicePointManager.Expect100Continue = false;
                string proxyServer = PubVars.proxy_ip + ":" + PubVars.proxy_port;
                System.Net.WebProxy webProxy = new System.Net.WebProxy(proxyServer, true);
                webProxy.Credentials = new System.Net.NetworkCredential(PubVars.proxy_user, PubVars.proxy_pass);
                ws_vg_del.Proxy = webProxy;
            }
            foreach (ListViewItem item in listView1.SelectedItems)
            {
                if (item.SubItems[1].Text == "")
                {

                    try
                    {
                        string return_code = ws_vg_del.READ(item.Text, out string return_vg);

                        if (return_code != "0")
                        {
                            MessageBox.Show(return_vg);
                            textBox9.Text = "";
                            
                        }

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                        textBox9.Text = "";
                        
                    }
                }
            }
            textBox9.Text = "";
            init_fields();
        }

        /// <summary>
        /// Prints the selected rows. A printer name stored in PubVars is used directly; otherwise a
        /// PrintDialog asks, and cancelling it shows a message and returns before any service call.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (PubVars.printer_name == "")
            {
                PrintDialog PDialog = new PrintDialog();
                DialogResult result = PDialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    printer = PDialog.PrinterSettings.PrinterName;
                }
                else
                {
                    MessageBox.Show("Ακύρωση Εκτύπωσης");
                    return;
                }
            }
            else
            {
                printer = PubVars.printer_name;
            }
            // Client for the service that returns, per voucher id, the values the labels need.
            GARBENEX.pel_vg_01.GARBENEXVG01NEW ws_01 = new GARBENEX.pel_vg_01.GARBENEXVG01NEW();
            if (PubVars.proxy_ip != "")
            {
                System.Net.ServicePointManager.Expect100Continue = false;
                string proxyServer = PubVars.proxy_ip + ":" + PubVars.proxy_port;
                System.Net.WebProxy webProxy = new System.Net.WebProxy(proxyServer, true);
                webProxy.Credentials = new System.Net.NetworkCredential(PubVars.proxy_user, PubVars.proxy_pass);
                ws_01.Proxy = webProxy;
            }

            textBox9.Text = "ΠΑΡΑΚΑΛΩ ΠΕΡΙΜΕΝΕΤΕ";
            this.Refresh();

            string[] children_vg;

            // This array is replaced by the one READ returns, and only entries 0 to 148 are
            // examined below.
            children_vg = new string[150];

            // Each selected row is printed in turn. Its columns are copied into the pel_* fields
            // first, because print_vg and print_child take most values from those fields rather
            // than from parameters.
            foreach (ListViewItem item in listView1.SelectedItems)

            {
                
                pel_vg_id = item.Text;
                pel_paral_vg = item.SubItems[1].Text;
                pel_ref_no = item.SubItems[2].Text;
                pel_apost_code = item.SubItems[3].Text;
                pel_paral_code = item.SubItems[4].Text;

                pel_paral_name = item.SubItems[5].Text;
                pel_paral_address = item.SubItems[6].Text;
                pel_paral_area = item.SubItems[7].Text;

                pel_paral_tk = item.SubItems[8].Text;
                pel_katasthma = item.SubItems[9].Text;
                pel_katasthma_title = item.SubItems[10].Text;
                pel_praktorio = item.SubItems[11].Text;
                pel_praktorio_title = item.SubItems[12].Text;

                pel_paral_thl_1 = item.SubItems[13].Text;
                pel_paral_thl_2 = item.SubItems[14].Text;
                pel_service = item.SubItems[15].Text;
                pel_baros = item.SubItems[16].Text;
                pel_baros_xyz = item.SubItems[17].Text;
                pel_x = item.SubItems[18].Text;
                pel_y = item.SubItems[19].Text;
                pel_z = item.SubItems[20].Text;

                pel_temaxia = item.SubItems[21].Text;
                pel_paral_sxolia = item.SubItems[22].Text;
                pel_ant_poso = item.SubItems[23].Text;
                // pel_ant_poso1, pel_ant_poso2 and their dates have no grid column, so they are
                // set empty. As a result, print_vg's amount total comes from pel_ant_poso alone.
                pel_ant_poso1 = "";
                pel_ant_date1 = "";
                pel_ant_poso2 = "";
                pel_ant_date2 = "";
                pel_asf_poso = item.SubItems[24].Text;
                pel_sur_1 = item.SubItems[25].Text;
                pel_sur_2 = item.SubItems[26].Text;
                pel_sur_3 = item.SubItems[27].Text;
                pel_epidosi_flag = item.SubItems[28].Text;

                try
                {
                    // The arguments are the row id and the user's station. The out values go
                    // straight into pel_paral_station, its title, pel_service (overwriting the
                    // grid value) and pel_service_title. return_vg is passed to print_vg as
                    // vg_code, return_vg_7 as date_time, and return_vg_5 and return_vg_6 as
                    // ocr_line and r_ocr_line. A result other than "0" shows the row id with
                    // return_vg_1, reloads the grid and stops, so later selected rows are not
                    // printed.
                    string return_rec = ws_01.READ(item.Text, PubVars.wuser_station, out string return_vg_1, out string return_vg_2, out string return_vg, out children_vg, out string return_vg_5, out string return_vg_6, out string return_vg_7, out pel_paral_station, out pel_paral_station_title, out pel_service, out pel_service_title);
                    if (return_rec != "0")
                    {
                        textBox9.Text = "";
                        this.Refresh();
                        MessageBox.Show(item.Text + " " + return_vg_1);
                        init_fields();
                        return;
                    }

                    // With wpel_flag "1", the sender details come from the first matching entry in
                    // the customer arrays. If no entry matches, the sender is the customer itself,
                    // as without member customers.
                    if(PubVars.wpel_flag == "1")
                    {
                        // A linear scan of the customer arrays; setting au to 1000 ends the scan
                        // at the first match. The arrays must have at least 1000 entries.
                        for (int au = 0; au < 1000; au++)
                        {
                            if (PubVars.ar_cust_code[au] == pel_apost_code)
                            {
                                apost_code = PubVars.ar_cust_code[au];
                                apost_title = PubVars.ar_cust_title[au];
                                apost_adress = PubVars.ar_cust_adress[au];
                                apost_area = PubVars.ar_cust_area[au];
                                apost_tk = PubVars.ar_cust_tk[au];
                                apost_thl_1 = PubVars.ar_cust_tel_1[au];
                                apost_thl_2 = PubVars.ar_cust_tel_2[au];

                                au = 1000;
                            }
                        }
                    }
                    // apost_code is compared with the row's sender code because, when no entry
                    // matched, it still holds the value from the previous row or from the field's
                    // initial empty string.
                    if (PubVars.wpel_flag != "1" || apost_code != pel_apost_code)
                    {
                        apost_code = PubVars.wuser_pel_code;
                        apost_title = PubVars.wpel_title;
                        apost_adress = PubVars.wpel_adress;
                        apost_area = PubVars.wpel_area;
                        apost_tk = PubVars.wpel_tk;
                        apost_thl_1 = PubVars.wpel_tel_1;
                        apost_thl_2 = PubVars.wpel_tel_2;
                    }

                    // The flag is "Y" when the number the service returns equals the row's
                    // existing SubItems[1]. print_vg and print_child then fill the copy field.
                    string old_vg_flag = "N";
                    if (return_vg == pel_paral_vg)
                    {
                        old_vg_flag = "Y";
                    }


                    // tt counts labels for the row: 1 for the main label, then one more before
                    // each child, so the first child gets 2. With pel_temaxia "3" and two
                    // non-empty children, the labels read 001/003, 002/003 and 003/003.
                    int tt = 1;
                    print_vg(return_vg, return_vg_2, return_vg_7, return_vg_5, return_vg_6, old_vg_flag);
                    // Only entries 0 to 148 are checked, and empty strings are skipped. The
                    // returned array must have at least 149 entries, or the index throws into the
                    // catch below.
                    for (int j = 0; j < 149; j++)
                    {
                        if (children_vg[j] != "")
                        {
                            tt = tt + 1;
                            print_child(children_vg[j], return_vg, tt, return_vg_7, old_vg_flag);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception from the service, from parsing inside print_vg or print_child,
                    // or from code outside their own try blocks shows its message, reloads the
                    // grid and abandons the remaining rows.
                    textBox9.Text = "";
                    this.Refresh();
                    MessageBox.Show(ex.Message);
                    init_fields();
                    return;
                }
            }
            textBox9.Text = "";
            init_fields();
        }

        /// <summary>
        /// Same flow as button1_Click, but over every row in the grid, including rows that already
        /// have a number. Those rows get the copy mark when the service returns the same number.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (PubVars.printer_name == "")
            {
                PrintDialog PDialog = new PrintDialog();
                DialogResult result = PDialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    printer = PDialog.PrinterSettings.PrinterName;
                }
                else
                {
                    MessageBox.Show("Ακύρωση Εκτύπωσης");
                    return;
                }
            }
            else
            {
                printer = PubVars.printer_name;
            }

            GARBENEX.pel_vg_01.GARBENEXVG01NEW ws_01 = new GARBENEX.pel_vg_01.GARBENEXVG01NEW();
            if (PubVars.proxy_ip != "")
            {
                System.Net.ServicePointManager.Expect100Continue = false;
                string proxyServer = PubVars.proxy_ip + ":" + PubVars.proxy_port;
                System.Net.WebProxy webProxy = new System.Net.WebProxy(proxyServer, true);
                webProxy.Credentials = new System.Net.NetworkCredential(PubVars.proxy_user, PubVars.proxy_pass);
                ws_01.Proxy = webProxy;
            }

            textBox9.Text = "ΠΑΡΑΚΑΛΩ ΠΕΡΙΜΕΝΕΤΕ";
            this.Refresh();

            string[] children_vg;
            children_vg = new string[150];

            foreach (ListViewItem item in listView1.Items )
            {

                pel_vg_id = item.Text;
                pel_paral_vg = item.SubItems[1].Text;
                pel_ref_no = item.SubItems[2].Text;
                pel_apost_code = item.SubItems[3].Text;
                pel_paral_code = item.SubItems[4].Text;

                pel_paral_name = item.SubItems[5].Text;
                pel_paral_address = item.SubItems[6].Text;
                pel_paral_area = item.SubItems[7].Text;

                pel_paral_tk = item.SubItems[8].Text;
                pel_katasthma = item.SubItems[9].Text;
                pel_katasthma_title = item.SubItems[10].Text;
                pel_praktorio = item.SubItems[11].Text;
                pel_praktorio_title = item.SubItems[12].Text;
                pel_paral_thl_1 = item.SubItems[13].Text;
                pel_paral_thl_2 = item.SubItems[14].Text;
                pel_service = item.SubItems[15].Text;
                pel_baros = item.SubItems[16].Text;
                pel_baros_xyz = item.SubItems[17].Text;
                pel_x = item.SubItems[18].Text;
                pel_y = item.SubItems[19].Text;
                pel_z = item.SubItems[20].Text;

                pel_temaxia = item.SubItems[21].Text;
                pel_paral_sxolia = item.SubItems[22].Text;
                pel_ant_poso = item.SubItems[23].Text;
                pel_ant_poso1 = "";
                pel_ant_date1 = "";
                pel_ant_poso2 = "";
                pel_ant_date2 = "";
                pel_asf_poso = item.SubItems[24].Text;
                pel_sur_1 = item.SubItems[25].Text;
                pel_sur_2 = item.SubItems[26].Text;
                pel_sur_3 = item.SubItems[27].Text; 
                pel_epidosi_flag = item.SubItems[28].Text;
                
                try
                {
                    string return_rec = ws_01.READ(item.Text, PubVars.wuser_station, out string return_vg_1, out string return_vg_2, out string return_vg, out children_vg, out string return_vg_5, out string return_vg_6, out string return_vg_7, out pel_paral_station, out pel_paral_station_title, out pel_service, out pel_service_title);
                    if (return_rec != "0")
                    {
                        textBox9.Text = "";
                        this.Refresh();
                        MessageBox.Show(item.Text + " " + return_vg_1);
                        init_fields();

                        return;
                    }

                    if (PubVars.wpel_flag == "1")
                    {
                        for (int au = 0; au < 1000; au++)
                        {
                            if (PubVars.ar_cust_code[au] == pel_apost_code)
                            {

                                apost_code = PubVars.ar_cust_code[au];
                                apost_title = PubVars.ar_cust_title[au];
                                apost_adress = PubVars.ar_cust_adress[au];
                                apost_area = PubVars.ar_cust_area[au];
                                apost_tk = PubVars.ar_cust_tk[au];
                                apost_thl_1 = PubVars.ar_cust_tel_1[au];
                                apost_thl_2 = PubVars.ar_cust_tel_2[au];

                                au = 1000;
                            }
                        }
                    }
                    if (PubVars.wpel_flag != "1" || apost_code != pel_apost_code)
                    {
                        apost_code = PubVars.wuser_pel_code;
                        apost_title = PubVars.wpel_title;
                        apost_adress = PubVars.wpel_adress;
                        apost_area = PubVars.wpel_area;
                        apost_tk = PubVars.wpel_tk;
                        apost_thl_1 = PubVars.wpel_tel_1;
                        apost_thl_2 = PubVars.wpel_tel_2;
                    }

                    string old_vg_flag = "N";
                    if (return_vg == pel_paral_vg)
                    {
                        old_vg_flag = "Y";
                    }

                    int tt = 1;
                    print_vg(return_vg, return_vg_2, return_vg_7, return_vg_5, return_vg_6, old_vg_flag);
                    for (int j = 0; j < 149; j++)
                    {
                        if (children_vg[j] != "")
                        {
                            tt = tt + 1;
                            print_child(children_vg[j], return_vg, tt, return_vg_7, old_vg_flag);
                        }
                    }


                }
                catch (Exception ex)
                {
                    textBox9.Text = "";
                    this.Refresh();
                    MessageBox.Show(ex.Message);
                    init_fields();
                    return;
                }
            }

            textBox9.Text = "";
            init_fields();
        }
        /// <summary>
        /// Builds the single print_fields row for a main label and prints it. The table is emptied
        /// first, so each rendered report shows only this voucher. Text is cut to fixed widths: 40
        /// characters for names and addresses, 27 for comments. The amount block and the
        /// extra-service lines are derived from the pel_* fields, and the report is chosen by code
        /// 928 and PubVars.printer_type.
        /// </summary>
        void print_vg(string vg_code, string return_vg, string date_time, string ocr_line, string r_ocr_line, string old_vg_flag)
        {
            
            this.DataSet1.print_fields.Rows.Clear();
            System.Data.DataRow newRowLoc = this.DataSet1.print_fields.NewRow();

            if (old_vg_flag == "Y")
            {
                newRowLoc["copy"] = "ΑΝΤΙΓΡΑΦΟ";
            }
            else
            {
                newRowLoc["copy"] = "";
            }

            // minima1 to minima3 and apodiksi get defaults here; the amount check and the 916 and
            // 917 checks below may overwrite them.
            newRowLoc["minima1"] = "ΕΛΕΥΘΕΡΟ";
            newRowLoc["minima2"] = "";
            newRowLoc["minima3"] = "";
            newRowLoc["apodiksi"] = "";
            
               newRowLoc["sender_1"] = "Κωδικός:" + apost_code;
            // A title longer than 40 characters splits over sender_2 and sender_3 in 40-character
            // pieces. A 95-character title gives 40 and 40, dropping the last 15; a 55-character
            // title gives 40 and 15.
            if (apost_title.Length > 40)
            {
                newRowLoc["sender_2"] = apost_title.Substring(0, 40);
                if (apost_title.Length > 80)
                {
                    newRowLoc["sender_3"] = apost_title.Substring(40, 40);
                }
                else
                {
                    newRowLoc["sender_3"] = apost_title.Substring(40, apost_title.Length - 40);
                }
            }
            else
            {
                newRowLoc["sender_2"] = apost_title;
                newRowLoc["sender_3"] = "";
            }
            // The address gets one 40-character line, and anything beyond that is cut.
            if (apost_adress.Length > 40)
            {
                newRowLoc["sender_4"] = apost_adress.Substring(0, 40);
            }
            else
            {
                newRowLoc["sender_4"] = apost_adress;
            }
            string apost_2;
            // Postcode, area and first phone share one line, cut to 40 characters.
            apost_2 = "TK:" + apost_tk + " " + apost_area + " ΤΗΛ:" + apost_thl_1;
            if (apost_2.Length > 40)
            {
                newRowLoc["sender_5"] = apost_2.Substring(0, 40);
            }
            else
            {
                newRowLoc["sender_5"] = apost_2;
            }


            // The receiver name uses the same 40/80 split as the sender title, into rec_1 and
            // rec_2.
            if (pel_paral_name.Length > 40)
            {
                newRowLoc["rec_1"] = pel_paral_name.Substring(0, 40);
                if (pel_paral_name.Length > 80)
                {
                    newRowLoc["rec_2"] = pel_paral_name.Substring(40, 40);
                }
                else
                {
                    newRowLoc["rec_2"] = pel_paral_name.Substring(40, pel_paral_name.Length - 40);
                }
            }
            else
            {
                newRowLoc["rec_1"] = pel_paral_name;
                newRowLoc["rec_2"] = "";
            }

            if (pel_paral_address.Length > 40)
            {
                newRowLoc["rec_3"] = pel_paral_address.Substring(0, 40);
            }
            else
            {
                newRowLoc["rec_3"] = pel_paral_address;
            }
            // rec_4 and rec_5 are not cut, unlike the lines above.
            newRowLoc["rec_4"] = "TK:" + pel_paral_tk + " " + pel_paral_area;
            newRowLoc["rec_5"] = "ΤΗΛ: " + pel_paral_thl_1 + " " + pel_paral_thl_2;
            
            // date_time must hold at least 12 characters, laid out as year (0–3), month (4–5), day
            // (6–7), hour (8–9) and minute (10–11). For example, "AAAABBCCDDEE" prints as
            // "CC/BB/AAAA  DD:EE". A shorter string makes Substring throw, and the caller's catch
            // reports it.
            newRowLoc["date"] = date_time.Substring(6, 2) + "/" + date_time.Substring(4, 2) + "/" + date_time.Substring(0, 4)
                  + "  " + date_time.Substring(8, 2) + ":" + date_time.Substring(10, 2);

            newRowLoc["sydeta"] = vg_code;
             
            // barcode wraps the number in asterisks. barcode_1 groups the first 13 characters as
            // 2-3-3-3-2, so "ABCDEFGHIJKLM" shows as "AB CDE FGH IJK LM"; vg_code must therefore
            // have at least 13 characters.
            newRowLoc["barcode"] = "*" + vg_code + "*";
            newRowLoc["barcode_1"] = vg_code.Substring(0, 2) + " " + vg_code.Substring(2, 3) + " " + vg_code.Substring(5, 3)
                    + " " + vg_code.Substring(8, 3) + " " + vg_code.Substring(11, 2);
                   
            // Takes characters 1 to 13 of ocr_line, skipping the first character.
            newRowLoc["barcode_2"] = ocr_line.Substring(1,13);

            newRowLoc["service_title"] = pel_service_title;
            newRowLoc["service"] = pel_service;
            newRowLoc["baros"] = pel_baros;
            // A single piece prints pel_temaxia unchanged. More pieces print "001/" plus the total
            // padded to three digits (for example, "4" gives "001/004") and also set the polaplo
            // text. pel_temaxia must parse as Int16, or the caller's catch reports the error.
            if (Convert.ToInt16(pel_temaxia) == 1)
            {
                newRowLoc["temaxia"] = pel_temaxia;
            }
            else
            {
                newRowLoc["temaxia"] = string.Format("{0:000}",1) + "/" + string.Format("{0:000}",Convert.ToInt16(pel_temaxia));
                newRowLoc["polaplo"] = "*ΠΟΛΛΑΠΛΗ ΑΠΟΣΤΟΛΗ*";
            }
            newRowLoc["station_apo"] = PubVars.wuser_station;
            newRowLoc["praktorio_text"] = "";
            newRowLoc["praktorio_code"] = "";
            newRowLoc["praktorio_name"] = "";
            // With pel_epidosi_flag "1", the destination comes from the row's katasthma columns,
            // and the praktorio block is shown only when its code starts with "9". Otherwise the
            // destination is the station the service returned.
            if(pel_epidosi_flag == "1")
            {
            newRowLoc["station_pros"] = pel_katasthma;
            newRowLoc["station_pros_title"] = pel_katasthma_title;
                if (pel_praktorio != "")
                {
                    if (pel_praktorio.Substring(0, 1) == "9")
                    {
                        newRowLoc["praktorio_text"] = "Για Επίδοση Από:";
                        newRowLoc["praktorio_code"] = pel_praktorio;
                        newRowLoc["praktorio_name"] = pel_praktorio_title;
                    }
                }
            }
            else
            {
                newRowLoc["station_pros"] = pel_paral_station;
                newRowLoc["station_pros_title"] = pel_paral_station_title;
            }

            // printer_type 1 overrides the choice above. The destination comes from the katasthma
            // columns, and the praktorio code and name are filled whatever their first digit,
            // while praktorio_text keeps the value set above.
            if(PubVars.printer_type == 1)
            {
                newRowLoc["station_pros"] = pel_katasthma;
                newRowLoc["station_pros_title"] = pel_katasthma_title;
                newRowLoc["praktorio_code"] = pel_praktorio;
                newRowLoc["praktorio_name"] = pel_praktorio_title;
            }
            
            // Comments split into 27-character pieces. Up to 27 characters fill sxolia_1, up to 54
            // add sxolia_2, and beyond that sxolia_3 takes all the rest with no limit. A
            // 60-character comment gives 27, 27 and 6.
            if (pel_paral_sxolia.Length > 27)
            {
                newRowLoc["sxolia_1"] = pel_paral_sxolia.Substring(0, 27);
                if (pel_paral_sxolia.Length > 54)
                {
                    newRowLoc["sxolia_2"] = pel_paral_sxolia.Substring(27, 27);
                    newRowLoc["sxolia_3"] = pel_paral_sxolia.Substring(54, pel_paral_sxolia.Length - 54);
                }
                else
                {
                    newRowLoc["sxolia_2"] = pel_paral_sxolia.Substring(27, pel_paral_sxolia.Length - 27);
                }
            }
            else
            {
                newRowLoc["sxolia_1"] = pel_paral_sxolia;
            }

            newRowLoc["periexomeno"] = pel_ref_no;

            // Each amount field is parsed with the current culture. An empty field counts as 0,
            // and a non-numeric one throws to the caller's catch. In the print flows above, only
            // pel_ant_poso can be non-empty, so ant equals ant1.
            decimal ant1, ant2, ant3,ant;
			ant1=0;
			ant2=0;
			ant3=0;
			if (pel_ant_poso!="")
			{
			ant1 = Convert.ToDecimal(pel_ant_poso);
			}
			if (pel_ant_poso1!="")
			{
			ant2 = Convert.ToDecimal(pel_ant_poso1);
			}
			if (pel_ant_poso2!="")
			{
			ant3 = Convert.ToDecimal(pel_ant_poso2);
			}
            ant = ant1 + ant2 + ant3;
            // A positive total sets the warning texts and replaces minima1 and minima2. With ant1
            // non-zero, antik_poso holds the total formatted with two decimals in the current
            // culture. Otherwise the separate amounts go to antik_3 and antik_4, and antik_poso is
            // "0.00". A zero or negative total only sets antik_poso to "0.00".
            if (ant > 0)
            {
                newRowLoc["antik_minima"] = "* ΠΡΟΣΟΧΗ ΑΝΤΙΚΑΤΑΒΟΛΗ *";
                newRowLoc["antik_1"] = "ΑΝΤΙΚΑΤΑΒΟΛΗ € " + ant.ToString("F2");
				
			newRowLoc["minima1"] = "ΠΡΟΣΟΧΗ";
			newRowLoc["minima2"] = "ΑΝΤΙΚΑΤΑΒΟΛΗ";

                if (ant1 != 0)
			{
			    newRowLoc["antik_2"] = "* ΤΑΧΥΠΛΗΡΩΜΗ *";
                    newRowLoc["antik_poso"] = ant.ToString("F2");
			    
                }
                else
			{
                    newRowLoc["antik_2"] = "* ΑΝΑΛΥΣΗ *";
                    if (ant2 != 0)
				{
				    newRowLoc["antik_3"] = pel_ant_poso1 + " € ΕΠΙΤΑΓΗ " + pel_ant_date1;
					
				}

                    if (ant3 != 0)
				{
				    newRowLoc["antik_4"] = pel_ant_poso2 + " € ΕΠΙΤΑΓΗ " + pel_ant_date2;
					
                    }
                    newRowLoc["antik_poso"] = "0.00";
			    

                }
            }
            else
            {
                newRowLoc["antik_poso"] = "0.00";
            }
            
    
            
             // antik_ocr takes the whole ocr_line. antik_7 is characters 44–49, a dash, then
             // character 50, so ocr_line needs at least 51 characters. This runs outside the try,
             // so a shorter line reaches the caller's catch.
             newRowLoc["antik_ocr"] = ocr_line;
            newRowLoc["antik_7"] = ocr_line.Substring(44, 6) + "-" + ocr_line.Substring(50, 1);
            // An amount of exactly five spaces followed by "0.00" counts as none, so no sur_2 line
            // is printed; the field itself is rewritten to empty.
            if (pel_asf_poso == "     0.00")
			{
			pel_asf_poso = "";
			}
            // Codes are matched in any of the three pel_sur slots. Later checks overwrite earlier
            // ones on shared fields: 929 replaces the 928 text in sur_1, and 917 replaces the 916
            // text in sur_4 and apodiksi, as well as the amount text in antik_1.
            if (pel_sur_1 == "928" || pel_sur_2 == "928" || pel_sur_3 == "928")
            {
                newRowLoc["sur_1"] = "928 ΑΠΟΔΕΙΞΗ ΠΑΡΑΛΑΒΗΣ";
            }

            if (pel_sur_1 == "929" || pel_sur_2 == "929" || pel_sur_3 == "929")
            {
                newRowLoc["sur_1"] = "929 ΤΕΛΗ ΑΝΤΚ/ΒΟΛΗΣ € 0.80";
            }
            if (pel_asf_poso != "")
            {
                newRowLoc["sur_2"] = "915 ΔΗΛΩΜΕΝΗ ΑΞΙΑ € " + pel_asf_poso;
            }
            if (pel_sur_1 == "927" || pel_sur_2 == "927" || pel_sur_3 == "927")
            {
                newRowLoc["sur_3"] = "927 SMS";
            }
            if (pel_sur_1 == "916" || pel_sur_2 == "916" || pel_sur_3 == "916")
            {
                newRowLoc["sur_4"] = "OIKOI";
                newRowLoc["minima3"] = "ΟΙΚΟΙ";
                newRowLoc["apodiksi"] = "* ΠΡΟΣΟΧΗ OIKOI *";
            }
            if (pel_sur_1 == "917" || pel_sur_2 == "917" || pel_sur_3 == "917")
            {
                newRowLoc["sur_4"] = "PostBox";
                newRowLoc["antik_1"] = "* ΠΡΟΣΟΧΗ PostBox *";
                newRowLoc["apodiksi"] = "* ΠΡΟΣΟΧΗ PostBox *";
            }

            // The table now holds only this row, which every hidden report viewer reads through
            // print_fieldsBindingSource.
            this.DataSet1.print_fields.Rows.Add(newRowLoc);
            
            try
            {
                // print_flag is reset, so Export picks the 21 × 29.7 cm page unless the
                // printer-type branch sets it to 1. Code 928 selects reportViewer3 whatever the
                // printer type; otherwise printer_type 0 uses reportViewer1 and any other value
                // uses reportViewer4. Each branch runs Export, resets the page index, prints and
                // closes the streams, in that order.
                print_flag = 0;
                if (pel_sur_1 == "928" || pel_sur_2 == "928"
                    || pel_sur_3 == "928")
                {
                    reportViewer3.RefreshReport();
                    Export(reportViewer3.LocalReport);
                    m_currentPageIndex = 0;
                    Print();
                    DisposeStreams();
                }
                else
                {

                    if (PubVars.printer_type == 0)
                    {
                        reportViewer1.RefreshReport();
                        Export(reportViewer1.LocalReport);
                        m_currentPageIndex = 0;
                        Print();
                        DisposeStreams();
                    }
                    else
                    {
                        print_flag = 1;
                        reportViewer4.RefreshReport();
                        Export(reportViewer4.LocalReport);
                        m_currentPageIndex = 0;
                        Print();
                        DisposeStreams();
                    }
                }

            }
            catch (Exception Sysdata_err)
            {
                // Streams are closed here too, so a failed render or print does not leave them
                // open. Up to three inner exception messages are joined for the user.
                DisposeStreams();
                MessageBox.Show(Sysdata_err.Message + " / " + Sysdata_err.InnerException?.Message +
                    " / " + Sysdata_err.InnerException?.InnerException?.Message +
                    " / " + Sysdata_err.InnerException?.InnerException?.InnerException?.Message);
            }

            // The three viewers print_vg can use are cleared after each label.
            reportViewer1.Clear();
            reportViewer3.Clear();
            reportViewer4.Clear();
        }

        /// <summary>
        /// Builds and prints the label for one child number (ch_code), with parent number vg_code
        /// and label position k. It follows print_vg with these differences: names split at 41 and
        /// 82 characters, and the sender address and phone line at 43. The parent number goes in
        /// minima2 with asterisks for printer_type 0, or in simvasi otherwise. temaxia and minima1
        /// show k over the total, there are no ocr_line fields, code 917 is not handled, and the
        /// report is reportViewer2 or reportViewer5.
        /// </summary>
        void print_child(string ch_code, string vg_code, int k, string date_time, string old_vg_flag)
        {
            // Clear removes all rows, as Rows.Clear does in print_vg, so the report shows only
            // this label.
            this.DataSet1.print_fields.Clear();
            System.Data.DataRow newRowLoc = this.DataSet1.print_fields.NewRow();
            
            if (old_vg_flag == "Y")
            {
                newRowLoc["copy"] = "ΑΝΤΙΓΡΑΦΟ";
            }
            else
            {
                newRowLoc["copy"] = "";
            }

            newRowLoc["sender_1"] = "Κωδικός:" + apost_code;
            // The title splits at 41 characters, so a 90-character title gives 41 and 41, dropping
            // the last 8.
            if (apost_title.Length > 41)
            {
                newRowLoc["sender_2"] = apost_title.Substring(0, 41);
                if (apost_title.Length > 82)
                {
                    newRowLoc["sender_3"] = apost_title.Substring(41, 41);
                }
                else
                {
                    newRowLoc["sender_3"] = apost_title.Substring(41, apost_title.Length - 41);
                }
            }
            else
            {
                newRowLoc["sender_2"] = apost_title;
                newRowLoc["sender_3"] = "";
            }
            if (apost_adress.Length > 43)
            {
                newRowLoc["sender_4"] = apost_adress.Substring(0, 43);
            }
            else
            {
                newRowLoc["sender_4"] = apost_adress;
            }
            string apost_2;
            apost_2 = "TK:" + apost_tk + " " + apost_area + " ΤΗΛ:" + apost_thl_1;
            if (apost_2.Length > 43)
            {
                newRowLoc["sender_5"] = apost_2.Substring(0, 43);
            }
            else
            {
                newRowLoc["sender_5"] = apost_2;
            }

            if (pel_paral_name.Length > 41)
            {
                newRowLoc["rec_1"] = pel_paral_name.Substring(0, 41);
                if (pel_paral_name.Length > 82)
                {
                    newRowLoc["rec_2"] = pel_paral_name.Substring(41, 41);
                }
                else
                {
                    newRowLoc["rec_2"] = pel_paral_name.Substring(41, pel_paral_name.Length - 41);
                }
            }
            else
            {
                newRowLoc["rec_1"] = pel_paral_name;
                newRowLoc["rec_2"] = "";
            }

            if (pel_paral_address.Length > 41)
            {
                newRowLoc["rec_3"] = pel_paral_address.Substring(0, 41);
            }
            else
            {
                newRowLoc["rec_3"] = pel_paral_address;
            }
            newRowLoc["rec_4"] = "TK:" + pel_paral_tk + " " + pel_paral_area;
            newRowLoc["rec_5"] = "ΤΗΛ: " + pel_paral_thl_1 + " " + pel_paral_thl_2;

            newRowLoc["date"] = date_time.Substring(6, 2) + "/" + date_time.Substring(4, 2) + "/" + date_time.Substring(0, 4)
                  + "  " + date_time.Substring(8, 2) + ":" + date_time.Substring(10, 2);

            newRowLoc["sydeta"] = ch_code;
            newRowLoc["barcode"] = "*" + ch_code + "*";
            newRowLoc["barcode_1"] = ch_code.Substring(0, 2) + " " + ch_code.Substring(2, 3) + " " + ch_code.Substring(5, 3)
                    + " " + ch_code.Substring(8, 3) + " " + ch_code.Substring(11, 2);
            
            if (PubVars.printer_type == 0)
            {
                newRowLoc["minima2"] = "*" + vg_code + "*";
            }
            else
            {
                newRowLoc["simvasi"] = vg_code;
            }

            newRowLoc["service_title"] = pel_service_title;
            newRowLoc["service"] = pel_service;
            newRowLoc["baros"] = pel_baros;
            // k is the label's position among all pieces, so with k 2 and pel_temaxia "3" both
            // fields read "002/003". pel_temaxia must parse as Int16.
            newRowLoc["temaxia"] = string.Format("{0:000}",k) + "/" + string.Format("{0:000}",Convert.ToInt16(pel_temaxia));
            newRowLoc["minima1"] = string.Format("{0:000}",k) + "/" + string.Format("{0:000}",Convert.ToInt16(pel_temaxia));
            newRowLoc["polaplo"] = "*ΠΟΛΛΑΠΛΗ ΑΠΟΣΤΟΛΗ*";
            newRowLoc["station_apo"] = PubVars.wuser_station;
            newRowLoc["praktorio_text"] = "";
            newRowLoc["praktorio_code"] = "";
            newRowLoc["praktorio_name"] = "";
            if (pel_epidosi_flag == "1")
            {
                newRowLoc["station_pros"] = pel_katasthma;
                newRowLoc["station_pros_title"] = pel_katasthma_title;
                if (pel_praktorio != "")
                {
                    if (pel_praktorio.Substring(0, 1) == "9")
                    {
                        newRowLoc["praktorio_text"] = "Για Επίδοση Από:";
                        newRowLoc["praktorio_code"] = pel_praktorio;
                        newRowLoc["praktorio_name"] = pel_praktorio_title;
                    }
                }
            }
            else
            {
                newRowLoc["station_pros"] = pel_paral_station;
                newRowLoc["station_pros_title"] = pel_paral_station_title;
            }
            if (PubVars.printer_type == 1)
            {
                newRowLoc["station_pros"] = pel_katasthma;
                newRowLoc["station_pros_title"] = pel_katasthma_title;
                newRowLoc["praktorio_code"] = pel_praktorio;
                newRowLoc["praktorio_name"] = pel_praktorio_title;
            }
            if (pel_paral_sxolia.Length > 27)
            {
                newRowLoc["sxolia_1"] = pel_paral_sxolia.Substring(0, 27);
                if (pel_paral_sxolia.Length > 54)
                {
                    newRowLoc["sxolia_2"] = pel_paral_sxolia.Substring(27, 27);
                    newRowLoc["sxolia_3"] = pel_paral_sxolia.Substring(54, pel_paral_sxolia.Length - 54);
                }
                else
                {
                    newRowLoc["sxolia_2"] = pel_paral_sxolia.Substring(27, pel_paral_sxolia.Length - 27);
                }
            }
            else
            {
                newRowLoc["sxolia_1"] = pel_paral_sxolia;
            }

            newRowLoc["periexomeno"] = pel_ref_no;

            decimal ant1, ant2, ant3, ant;
            ant1 = 0;
            ant2 = 0;
            ant3 = 0;
            if (pel_ant_poso != "")
            {
                ant1 = Convert.ToDecimal(pel_ant_poso);
            }
            if (pel_ant_poso1 != "")
            {
                ant2 = Convert.ToDecimal(pel_ant_poso1);
            }
            if (pel_ant_poso2 != "")
            {
                ant3 = Convert.ToDecimal(pel_ant_poso2);
            }
            ant = ant1 + ant2 + ant3;
            // Same amount rules as print_vg, except that minima1 and minima2 are not replaced by
            // the warning texts and keep what was set above.
            if (ant > 0)
            {
                newRowLoc["antik_minima"] = "* ΠΡΟΣΟΧΗ ΑΝΤΙΚΑΤΑΒΟΛΗ *";
                newRowLoc["antik_1"] = "ΑΝΤΙΚΑΤΑΒΟΛΗ € " + ant.ToString("F2");
                if (ant1 != 0)
                {
                    newRowLoc["antik_2"] = "* ΤΑΧΥΠΛΗΡΩΜΗ *";
                    newRowLoc["antik_poso"] = ant.ToString("F2");

                }
                else
                {
                    newRowLoc["antik_2"] = "* ΑΝΑΛΥΣΗ *";
                    if (ant2 != 0)
                    {
                        newRowLoc["antik_3"] = pel_ant_poso1 + " € ΕΠΙΤΑΓΗ " + pel_ant_date1;

                    }

                    if (ant3 != 0)
                    {
                        newRowLoc["antik_4"] = pel_ant_poso2 + " € ΕΠΙΤΑΓΗ " + pel_ant_date2;

                    }
                    newRowLoc["antik_poso"] = "0.00";


                }
            }
            else
            {
                newRowLoc["antik_poso"] = "0.00";
            }
            
            if (pel_asf_poso == "     0.00")
            {
                pel_asf_poso = "";
            }
            
            if (pel_sur_1 == "928" || pel_sur_2 == "928" || pel_sur_3 == "928")
            {
                newRowLoc["sur_1"] = "928 ΑΠΟΔΕΙΞΗ ΠΑΡΑΛΑΒΗΣ";
            }

            if (pel_sur_1 == "929" || pel_sur_2 == "929" || pel_sur_3 == "929")
            {
                newRowLoc["sur_1"] = "929 ΤΕΛΗ ΑΝΤΚ/ΒΟΛΗΣ € 0.80";
            }
            
            if (pel_asf_poso != "")
            {
                newRowLoc["sur_2"] = "915 ΔΗΛΩΜΕΝΗ ΑΞΙΑ € " + pel_asf_poso;
            }
            if (pel_sur_1 == "927" || pel_sur_2 == "927" || pel_sur_3 == "927")
            {
                newRowLoc["sur_3"] = "927 SMS";
            }
            if (pel_sur_1 == "916" || pel_sur_2 == "916" || pel_sur_3 == "916")
            {
                // Unlike print_vg, sur_4 carries the code prefix here. There is no 917 check, so
                // that code adds nothing to a child label.
                newRowLoc["sur_4"] = "916 OIKOI";
                newRowLoc["minima3"] = "ΟΙΚΟΙ";
                newRowLoc["apodiksi"] = "* ΠΡΟΣΟΧΗ OIKOI *";
            }
            this.DataSet1.print_fields.Rows.Add(newRowLoc);
            
            try
            {
                // printer_type 0 prints reportViewer2 on the 21 × 29.7 cm page, since print_vg
                // leaves print_flag at 0 for that type. Any other type sets print_flag to 1 and
                // prints reportViewer5 on the small page.
                if (PubVars.printer_type == 0)
                {
                    reportViewer2.RefreshReport();
                    Export(reportViewer2.LocalReport);
                    m_currentPageIndex = 0;
                    Print();
                    DisposeStreams();
                }
                else
                
                {
                    print_flag = 1;
                    reportViewer5.RefreshReport();
                    Export(reportViewer5.LocalReport);
                    m_currentPageIndex = 0;
                    Print();
                    DisposeStreams();
                }
            }
            catch (Exception Sysdata_err)
            {
                DisposeStreams();
                MessageBox.Show(Sysdata_err.Message +
                " / " + Sysdata_err.InnerException?.Message +
                " / " + Sysdata_err.InnerException?.InnerException?.Message);
            }

            reportViewer2.Clear();

        }

        /// <summary>
        /// Render callback that puts each page into a new temp file. m_streams owns the streams
        /// until DisposeStreams closes them, and closing a stream deletes its file.
        /// </summary>
        private System.IO.Stream CreateStream(string name, string fileNameExtension, Encoding encoding, string mimeType, bool willSeek)
        {
            Stream stream = new FileStream(Path.GetTempFileName(), FileMode.Create, FileAccess.ReadWrite, FileShare.None, 4096, FileOptions.DeleteOnClose);
            m_streams.Add(stream);
            return stream;
        }
        /// <summary>
        /// Renders the report to EMF page images, one stream per page through CreateStream, on a
        /// page size chosen by print_flag: 1 gives 10.5 × 14.8 cm, anything else gives 21 × 29.7
        /// cm, both with zero margins. Each stream is then rewound so PrintPage reads it from the
        /// start.
        /// </summary>
        private void Export(LocalReport report)
        {
            string deviceInfo;

            if (print_flag == 1)
            {
                deviceInfo =
            "<DeviceInfo>" +
            "  <OutputFormat>EMF</OutputFormat>" +
            "  <PageWidth>10.5cm</PageWidth>" +
            "  <PageHeight>14.8cm</PageHeight>" +
            "  <MarginTop>0cm</MarginTop>" +
            "  <MarginLeft>0.cm</MarginLeft>" +
            "  <MarginRight>0cm</MarginRight>" +
            "  <MarginBottom>0cm</MarginBottom>" +
            "</DeviceInfo>";
            }
            else
            {
                deviceInfo =
                     "<DeviceInfo>" +
                     "  <OutputFormat>EMF</OutputFormat>" +
                     "  <PageWidth>21cm</PageWidth>" +
                     "  <PageHeight>29.7cm</PageHeight>" +
                     "  <MarginTop>0cm</MarginTop>" +
                     "  <MarginLeft>0.cm</MarginLeft>" +
                     "  <MarginRight>0cm</MarginRight>" +
                     "  <MarginBottom>0cm</MarginBottom>" +
                     "</DeviceInfo>";
            }
            // A new list for each render. The previous streams must already have been closed by
            // DisposeStreams.
            m_streams = new List<Stream>();
            report.Render("Image", deviceInfo, CreateStream, out Warning[] warnings);
            
            foreach (Stream stream in m_streams)
                stream.Position = 0;
        }



        /// <summary>
        /// PrintDocument calls this once per page. It loads the EMF at m_currentPageIndex, scales
        /// it over the full page bounds, then advances the index and asks for another page while
        /// streams remain. With two pages it runs for index 0 and then 1, and HasMorePages is false
        /// after the second.
        /// </summary>
        private void PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs ev)
        {
            Metafile pageImage = new Metafile(m_streams[m_currentPageIndex]);
            ev.Graphics.DrawImage(pageImage, ev.PageBounds);
            pageImage.Dispose();
            
            m_currentPageIndex++;
            ev.HasMorePages = (m_currentPageIndex < m_streams.Count);
        }
        /// <summary>
        /// Sends the rendered pages to the printer named in the printer field. Nothing happens when
        /// no pages were rendered, and an unknown printer name shows a message and prints nothing.
        /// Callers must reset m_currentPageIndex to 0 first, because PrintPage starts from its
        /// current value.
        /// </summary>
        private void Print()
        {
            if (m_streams == null || m_streams.Count == 0)
                return;

            PrintDocument printDoc = new PrintDocument();
            printDoc.PrinterSettings.PrinterName = printer;
            if (!printDoc.PrinterSettings.IsValid)
            {
                string msg = String.Format("Can't find printer \"{0}\".", printer);
                MessageBox.Show(msg, "Print Error");
            }
            else
            {
                    printDoc.PrintPage += new PrintPageEventHandler(PrintPage);
                    printDoc.Print();
            }
            }
        
        /// <summary>
        /// Closes every page stream and sets m_streams to null, so a second call does nothing. It
        /// runs after each print and in the error paths.
        /// </summary>
        public void DisposeStreams()
        {
            if (m_streams != null)
            {
                foreach (Stream stream in m_streams)
                    stream.Close();
                m_streams = null;
            }
        }

        /// <summary>
        /// Hooked to textBox9 in the designer. The body is empty, so status text changes have no
        /// side effects.
        /// </summary>
        private void textBox9_TextChanged(object sender, EventArgs e)
        {

        }
    }
}
