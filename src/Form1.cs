/*
 * Runs the startup and sign-in of a Windows Forms client that calls several web services, keeping
 * everything it learns in the shared PubVars fields. On the first load it reads
 * semicolon-separated settings files from the working directory and probes a service address, and
 * it quits if no address answers. Pressing Enter or Tab in the third field sends the three fields
 * to a login service; on success it checks the server version, stores the returned profile and
 * makes label4 visible. That visibility change drives the rest: client, agency, limit and paged
 * parallel lists are fetched into PubVars arrays before the menu form opens, or the application
 * exits on any error. Every service call runs synchronously on the UI thread, and each service
 * object gets the same proxy whenever proxy.txt supplies an address.
 */
using System;
using System.IO;
using System.Windows.Forms;
using GARBENEX.pel_ver;
using GARBENEX.pel_list;
using GARBENEX.pel_srv;
using GARBENEX.britetec_23;
using GARBENEX.pel_paral_list_1;

using System.Net;



namespace GARBENEX
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Returning false for a plain Tab keeps WinForms from moving focus itself, so the key
        /// reaches the focused text box as a '\t' KeyPress, where the handlers below choose the
        /// next field.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {

            // Only the bare Tab key matches: Shift+Tab arrives as Keys.Tab | Keys.Shift, which is
            // not equal, so it still goes to the base class and moves focus backwards as usual.
            if (keyData == (Keys.Tab))
                return false;


            return base.ProcessDialogKey(keyData);
        }





        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hides both status labels, focuses the first field, loads settings once per process and
        /// shows the version text in label5.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {


            label4.Visible = false;
            label6.Visible = false;
            textBox1.Focus();

            // start_flag is static shared state, so a later Form1 instance skips re-reading the
            // files and re-probing, and keeps the PubVars values from the first run.
            if (PubVars.start_flag != 1)
            {
                // set_files may call Application.Exit when no service answers; that call does not
                // return early, so the rest of this method still runs.
                set_files();
                PubVars.start_flag = 1;
            }

            // The version is kept as a zero-padded string and compared numerically during login:
            // "0027" converts to 27.
            PubVars.version = "0027";
         

            // Relies on ftp_ip holding at least three characters, which set_ip or ws.txt provides;
            // the suffix shows which of the two fixed addresses is in use.
            if (PubVars.ftp_ip.Substring(0, 3) == "172")
            {
                label5.Text = "Έκδοση : " + PubVars.version + " (172)";
            }
            else
            {
                label5.Text = "Έκδοση : " + PubVars.version;
            }


        }
        /// <summary>
        /// Fills PubVars from up to six text files, each read whole and split on ';' into
        /// positional fields. Each group is all-or-nothing: a missing file, an unreadable file or
        /// too few fields gives the whole group its defaults. It ends by choosing a service address
        /// with set_ip.
        /// </summary>
        private void set_files()
        {

            if (File.Exists("paral.txt"))
            {
                try
                {
                    using (StreamReader sr = new StreamReader("paral.txt"))
                    {
                        string _conf = sr.ReadToEnd();
                        // A file holding "X;Y;Z" splits into three items, so reading _conf_arr[3]
                        // throws IndexOutOfRangeException and the catch below takes over.
                        string[] _conf_arr = _conf.Split(';');

                        PubVars.paral_1 = _conf_arr[0];
                        PubVars.paral_2 = _conf_arr[1];
                        PubVars.paral_3 = _conf_arr[2];
                        PubVars.paral_4 = _conf_arr[3];
                        PubVars.paral_5 = _conf_arr[4];
                        PubVars.paral_6 = _conf_arr[5];
                        PubVars.paral_7 = _conf_arr[6];
                    }
                }
                catch (Exception)
                {
                    // The catch overwrites all seven fields, including any already assigned from
                    // the file before the exception, so a partial file never leaves mixed values.
                    PubVars.paral_1 = "A";
                    PubVars.paral_2 = "B";
                    PubVars.paral_3 = "C";
                    PubVars.paral_4 = "D";
                    PubVars.paral_5 = "E";
                    PubVars.paral_6 = "F";
                    PubVars.paral_7 = "G";

                }
            }
            else
            {
                PubVars.paral_1 = "A";
                PubVars.paral_2 = "B";
                PubVars.paral_3 = "C";
                PubVars.paral_4 = "D";
                PubVars.paral_5 = "E";
                PubVars.paral_6 = "F";
                PubVars.paral_7 = "G";

            }



            // Same pattern with sixteen positional fields; a file with fewer than sixteen parts
            // falls back to the letter defaults for all of them.
            if (File.Exists("awb.txt"))
            {
                try
                {
                    using (StreamReader sr = new StreamReader("awb.txt"))
                    {
                        string _conf = sr.ReadToEnd();
                        string[] _conf_arr = _conf.Split(';');

                        PubVars.awb_01 = _conf_arr[0];
                        PubVars.awb_02 = _conf_arr[1];
                        PubVars.awb_03 = _conf_arr[2];
                        PubVars.awb_04 = _conf_arr[3];
                        PubVars.awb_05 = _conf_arr[4];
                        PubVars.awb_06 = _conf_arr[5];
                        PubVars.awb_07 = _conf_arr[6];
                        PubVars.awb_08 = _conf_arr[7];
                        PubVars.awb_09 = _conf_arr[8];
                        PubVars.awb_10 = _conf_arr[9];
                        PubVars.awb_11 = _conf_arr[10];
                        PubVars.awb_12 = _conf_arr[11];
                        PubVars.awb_13 = _conf_arr[12];
                        PubVars.awb_14 = _conf_arr[13];
                        PubVars.awb_15 = _conf_arr[14];
                        PubVars.awb_16 = _conf_arr[15];
                    }
                }
                catch (Exception)
                {
                    PubVars.awb_01 = "A";
                    PubVars.awb_02 = "B";
                    PubVars.awb_03 = "C";
                    PubVars.awb_04 = "D";
                    PubVars.awb_05 = "E";
                    PubVars.awb_06 = "F";
                    PubVars.awb_07 = "G";
                    PubVars.awb_08 = "H";
                    PubVars.awb_09 = "I";
                    PubVars.awb_10 = "J";
                    PubVars.awb_11 = "K";
                    PubVars.awb_12 = "L";
                    PubVars.awb_13 = "M";
                    PubVars.awb_14 = "N";
                    PubVars.awb_15 = "O";
                    PubVars.awb_16 = "P";
                }
            }
            else
            {
                PubVars.awb_01 = "A";
                PubVars.awb_02 = "B";
                PubVars.awb_03 = "C";
                PubVars.awb_04 = "D";
                PubVars.awb_05 = "E";
                PubVars.awb_06 = "F";
                PubVars.awb_07 = "G";
                PubVars.awb_08 = "H";
                PubVars.awb_09 = "I";
                PubVars.awb_10 = "J";
                PubVars.awb_11 = "K";
                PubVars.awb_12 = "L";
                PubVars.awb_13 = "M";
                PubVars.awb_14 = "N";
                PubVars.awb_15 = "O";
                PubVars.awb_16 = "P";
            }



            // The printer files are tried in order printer3, printer2, printer; only the first one
            // that exists is read, even if it fails to parse and an older file would have worked.
            if (File.Exists("printer3.txt"))
            {
                try
                {
                    using (StreamReader sr = new StreamReader("printer3.txt"))
                    {
                        string _conf = sr.ReadToEnd();
                        string[] _conf_arr = _conf.Split(';');

                        // Convert.ToInt16 throws on text that is not an integer or lies outside
                        // -32768..32767, which also sends the group to the zeroed defaults.
                        PubVars.printer_flag = System.Convert.ToInt16(_conf_arr[0]);
                        PubVars.printer_name = _conf_arr[1];
                        PubVars.printer_type = System.Convert.ToInt16(_conf_arr[2]);
                        PubVars.printer_flag_e = System.Convert.ToInt16(_conf_arr[3]);
                        PubVars.printer_name_e = _conf_arr[4];
                        PubVars.printer_laser_e = System.Convert.ToInt16(_conf_arr[5]);
                    }
                }
                catch (Exception)
                {
                    PubVars.printer_name = "";
                    PubVars.printer_flag = 0;
                    PubVars.printer_type = 0;
                    PubVars.printer_name_e = "";
                    PubVars.printer_flag_e = 0;
                    PubVars.printer_laser_e = 0;
                }
            }
            else
            {
                // printer2.txt has five fields and no printer type, so the type is forced to 0
                // after the others are read.
                if (File.Exists("printer2.txt"))
                {
                    try
                    {
                        using (StreamReader sr = new StreamReader("printer2.txt"))
                        {
                            string _conf = sr.ReadToEnd();
                            string[] _conf_arr = _conf.Split(';');

                            PubVars.printer_flag = System.Convert.ToInt16(_conf_arr[0]);
                            PubVars.printer_name = _conf_arr[1];
                            PubVars.printer_flag_e = System.Convert.ToInt16(_conf_arr[2]);
                            PubVars.printer_name_e = _conf_arr[3];
                            PubVars.printer_laser_e = System.Convert.ToInt16(_conf_arr[4]);
                            PubVars.printer_type = 0;
                        }
                    }
                    catch (Exception)
                    {
                        PubVars.printer_name = "";
                        PubVars.printer_flag = 0;
                        PubVars.printer_type = 0;
                        PubVars.printer_name_e = "";
                        PubVars.printer_flag_e = 0;
                        PubVars.printer_laser_e = 0;
                    }
                }
                else
                {
                    // printer.txt carries only the flag and the name; every second-printer field
                    // is reset to its empty or zero default.
                    if (File.Exists("printer.txt"))
                    {
                        try
                        {
                            using (StreamReader sr = new StreamReader("printer.txt"))
                            {
                                string _conf = sr.ReadToEnd();
                                string[] _conf_arr = _conf.Split(';');

                                PubVars.printer_flag = System.Convert.ToInt16(_conf_arr[0]);
                                PubVars.printer_name = _conf_arr[1];
                                PubVars.printer_type = 0;
                                PubVars.printer_flag_e = 0;
                                PubVars.printer_name_e = "";
                                PubVars.printer_laser_e = 0;
                            }
                        }
                        catch (Exception)
                        {
                            PubVars.printer_name = "";
                            PubVars.printer_flag = 0;
                            PubVars.printer_type = 0;
                            PubVars.printer_name_e = "";
                            PubVars.printer_flag_e = 0;
                            PubVars.printer_laser_e = 0;
                        }
                    }
                    else
                    {
                        PubVars.printer_name = "";
                        PubVars.printer_flag = 0;
                        PubVars.printer_type = 0;
                        PubVars.printer_name_e = "";
                        PubVars.printer_flag_e = 0;
                        PubVars.printer_laser_e = 0;
                    }
                }

            }


            // proxy


            if (File.Exists("proxy.txt"))
            {
                // The four proxy fields are taken exactly as split, with no Trim, and a non-empty
                // proxy_ip later switches every service call to the proxy.
                try
                {
                    using (StreamReader sr = new StreamReader("proxy.txt"))
                    {
                        string _conf = sr.ReadToEnd();
                        string[] _conf_arr = _conf.Split(';');

                        PubVars.proxy_ip = _conf_arr[0];
                        PubVars.proxy_port = _conf_arr[1];
                        PubVars.proxy_user = _conf_arr[2];
                        PubVars.proxy_pass = _conf_arr[3];
                    }
                }
                catch (Exception)
                {
                    PubVars.proxy_ip = "";
                    PubVars.proxy_port = "";
                    PubVars.proxy_user = "";
                    PubVars.proxy_pass = "";
                }
            }
            else
            {
                PubVars.proxy_ip = "";
                PubVars.proxy_port = "";
                PubVars.proxy_user = "";
                PubVars.proxy_pass = "";
            }



            // service address: ws.txt holds the web-service url and the ftp address. While it is
            // set, set_ip asks only that address and neither fixed one.
            if (File.Exists("ws.txt"))
            {
                try
                {
                    using (StreamReader sr = new StreamReader("ws.txt"))
                    {
                        string _conf = sr.ReadToEnd();
                        string[] _conf_arr = _conf.Split(';');

                        // Trim strips spaces and line breaks, so a file saved as "url;address"
                        // followed by a newline yields a clean address instead of one ending in
                        // "\r\n".
                        PubVars.ws_ip = _conf_arr[0].Trim();
                        PubVars.ftp_ip = _conf_arr[1].Trim();
                    }
                }
                catch (Exception)
                {
                    PubVars.ws_ip = "";
                    PubVars.ftp_ip = "";
                }
            }
            else
            {
                PubVars.ws_ip = "";
                PubVars.ftp_ip = "";
            }


            bool out_ip;


            // set_ip both chooses the address and tests it; a false result means nothing answered,
            // and the application is told to exit after the message box closes.
            out_ip = set_ip();
            if (out_ip == false) { MessageBox.Show("Αδυναμια Σύνδεσης"); Application.Exit(); }




        }

        /// <summary>
        /// Returns true when a service answered a probe call. The first probe uses the ws.txt
        /// address, or the first built-in default when none was given. Only when that probe fails
        /// and ws.txt gave nothing does it switch PubVars to the second built-in pair and probe
        /// again. PubVars keeps whichever pair was tried last, even on failure.
        /// </summary>
        private bool set_ip()
        {

            // Starts as "N", so the first probe block below always runs; "Y" marks that a probe
            // succeeded.
            string ip_switch = "N";
            // ws_set keeps the value from ws.txt before this method replaces it, so the fallback
            // test below can still tell whether the file supplied an address.
            string ws_set = PubVars.ws_ip;


            if (ip_switch == "N")
            {

                // An empty value means ws.txt was missing, failed to parse or held an empty first
                // field.
                if (ws_set == "")
                {
                    PubVars.ws_ip = "http://ws.service.example:9219";
                    PubVars.ftp_ip = "203.0.113.10";
                }


                GARBENEXVER x = new GARBENEXVER();


                if (PubVars.proxy_ip != "")
                {

                    // Expect100Continue is a process-wide ServicePointManager setting, so turning
                    // it off here affects every later HTTP request, not just this client.
                    System.Net.ServicePointManager.Expect100Continue = false;
                    string proxy_in = PubVars.proxy_ip + ":" + PubVars.proxy_port;
                    // The second WebProxy argument is bypassOnLocal, so requests to local
                    // addresses skip the proxy; the credentials come straight from proxy.txt.
                    WebProxy wp1 = new  WebProxy(proxy_in, true);
                    wp1.Credentials = new System.Net.NetworkCredential(PubVars.proxy_user, PubVars.proxy_pass);
                    x.Proxy = wp1;
                    
                }


                // The first address gets a 5000 timeout; the fallback below gets 2000.
                x.Timeout = 5000;

                string out_p1;
                string out_p2;
                try
                {
                    // The call acts as a reachability probe: its outputs are thrown away, and only
                    // whether it throws decides the result.
                    x.READ("", out out_p1, out out_p2);

                    ip_switch = "Y";
                }
                catch
                {
                    ip_switch = "N";


                }
                x.Dispose();
            }



            // The fallback runs only when the first probe failed and ws.txt set no address; a
            // configured address that fails is never replaced.
            if (ip_switch == "N" && ws_set == "")
            {
                PubVars.ws_ip = "http://172.21.100.226:9219";
                PubVars.ftp_ip = "172.21.100.169";
                GARBENEXVER x = new GARBENEXVER();


                if (PubVars.proxy_ip != "")
                {

                    System.Net.ServicePointManager.Expect100Continue = false;
                    string proxy_in = PubVars.proxy_ip + ":" + PubVars.proxy_port;
                    WebProxy wp1 = new  WebProxy(proxy_in, true);
                    wp1.Credentials = new System.Net.NetworkCredential(PubVars.proxy_user, PubVars.proxy_pass);
                    x.Proxy = wp1;
                    
                }


                x.Timeout = 2000;

                string out_p1;
                string out_p2;
                try
                {
                    x.READ("", out out_p1, out out_p2);

                    ip_switch = "Y";
                }
                catch
                {
                    ip_switch = "N";


                }
                x.Dispose();
            }


            // Success of either probe gives true; set_files then leaves PubVars pointing at the
            // address that answered.
            if (ip_switch == "Y")
            {



                return true;
            }
            else
            {


                return false;
            }

        }



        /// <summary>
        /// Enter or Tab in the first field moves to the second field; no other key is filtered, so
        /// any character up to the 12-character MaxLength is accepted.
        /// </summary>
        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r' || e.KeyChar == '\t')
            {
                textBox2.Focus();
            }

        }

        /// <summary>
        /// The second field moves on to the password field with Enter or Tab and otherwise accepts
        /// only digits.
        /// </summary>
        private void textBox2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r' || e.KeyChar == '\t')
            {
                textBox3.Focus();
            }
            else
            {

                // Handled set to true swallows the key: 'a' is dropped, '5' is kept, and char 8
                // (Backspace) is let through so the user can still delete.
                e.Handled = !(Char.IsDigit(e.KeyChar)) && !(e.KeyChar == (char)8);

            }
        }

        /// <summary>
        /// Enter or Tab in the password field starts the whole sign-in. Everything below runs on
        /// the UI thread, so the form stays unresponsive until the service calls return.
        /// </summary>
        private void textBox3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r' || e.KeyChar == '\t')
            {
                // When all three fields hold one fixed value, no login call is made; this form
                // hides and the proxy form opens instead.
                if (textBox1.Text == "1234567" && textBox2.Text == "1234567" && textBox3.Text == "1234567")
                    {
                        this.Hide();
                        proxy _proxy = new proxy();
                        _proxy.Show();
                    }
                    else
                    {

                label6.Visible = true;
                // Refresh repaints at once so label6 shows before the blocking login call; without
                // it the label would only appear after the call returns.
                this.Refresh();



                //login 
               var p_login = new GARBENEX.pel_login.GARBENEXLOGIN();


               if (PubVars.proxy_ip != "")
               {

                   System.Net.ServicePointManager.Expect100Continue = false;
                   string proxy_in = PubVars.proxy_ip + ":" + PubVars.proxy_port;
                   WebProxy wp1 = new  WebProxy(proxy_in, true);
                   wp1.Credentials = new System.Net.NetworkCredential(PubVars.proxy_user, PubVars.proxy_pass);
                   p_login.Proxy = wp1;
                  
               }

                string p_out_0;
                string p_out_1 = "";
                string p_out_2 = "";
                // Nine slots receive the profile fields returned by the login call; their order
                // matches the PubVars assignments further down.
                string[] p_out_a = new string[9];

                try
                {
                    // The call returns a status string where "0" means success; for any other
                    // status p_out_1 carries the text to show the user.
                    p_out_0 = p_login.READ(textBox1.Text, textBox2.Text, textBox3.Text, out p_out_1, out p_out_a[0], out p_out_a[1], out p_out_a[2], out p_out_a[3], out p_out_a[4], out p_out_a[5], out p_out_a[6], out p_out_a[7], out p_out_a[8]);
                    // On a refused login the password is cleared and focus returns to the first
                    // field so the user can retry.
                    if (p_out_0 != "0")
                    {
                        MessageBox.Show(p_out_1);
                        textBox3.Text = "";
                        textBox1.Focus();
                    }
                    else
                    {
                        if (p_out_0 == "0")
                        {

                            // The version check runs only when an ftp address is known; with an
                            // empty ftp_ip the user is signed in without it.
                            if (PubVars.ftp_ip != "")
                            {

                                GARBENEXVER x = new GARBENEXVER();

                                if (PubVars.proxy_ip != "")
                                {

                                    System.Net.ServicePointManager.Expect100Continue = false;
                                    string proxy_in = PubVars.proxy_ip + ":" + PubVars.proxy_port;
                                    WebProxy wp1 = new  WebProxy(proxy_in, true);
                                    wp1.Credentials = new System.Net.NetworkCredential(PubVars.proxy_user, PubVars.proxy_pass);
                                    x.Proxy = wp1;
                                    
                                }

                                // The first three characters of the ftp address are sent as the
                                // argument, the same prefix Form1_Load uses to choose label5's
                                // text.
                                string ip_flag = PubVars.ftp_ip.Substring(0, 3);
                                try
                                {
                                    p_out_0 = x.READ(ip_flag, out p_out_1, out p_out_2);
                                    if (p_out_0 != "0")
                                    {

                                        MessageBox.Show(p_out_1);
                                        textBox3.Text = "";
                                        textBox1.Focus();
                                        label6.Visible = false;
                                        // Returning here skips storing the session and leaves the
                                        // user on this form with label6 hidden again.
                                        return;
                                    }
                                    else
                                    {
                                        // Both strings are converted to numbers: a server value
                                        // "0028" against version "0027" gives 28 > 27, so the
                                        // update form opens; an equal or lower value does nothing.
                                        if (System.Convert.ToInt16(p_out_2) > System.Convert.ToInt16(PubVars.version))
                                        {
                                            // After the update form opens and this one hides, the
                                            // method does not return, so the session fields below
                                            // are still stored.
                                            update up_form = new update();
                                            up_form.Show();
                                            this.Hide();
                                        }


                                    }
                                }
                                catch (Exception w)
                                {
                                    MessageBox.Show(w.Message);
                                    textBox3.Text = "";
                                    textBox1.Focus();
                                    label6.Visible = false;
                                    return;
                                }

                            }




                            // The session fields must be filled before label4 becomes visible,
                            // because the VisibleChanged handler reads wpel_flag and
                            // wuser_pel_code at once.
                            PubVars.wpel_code = textBox1.Text;
                            PubVars.wuser_code = textBox2.Text;
                            PubVars.wuser_pass = textBox3.Text;
                            PubVars.wpel_flag = p_out_a[0];
                            PubVars.wpel_title = p_out_a[1];
                            PubVars.wpel_adress = p_out_a[2];
                            PubVars.wpel_area = p_out_a[3];
                            PubVars.wpel_tk = p_out_a[4];
                            PubVars.wpel_tel_1 = p_out_a[5];
                            PubVars.wpel_tel_2 = p_out_a[6];
                            PubVars.wuser_station = p_out_a[7];
                            PubVars.wuser_pel_code = p_out_a[8];
                            // Setting label4 visible raises label4_VisibleChanged, which does all
                            // the list loading and opens the menu before this line finishes.
                            label4.Visible = true;
                            this.Refresh();
                        }



                    }
                }
                catch (Exception x)
                {
                    // Any exception from the login call, or from the session storing and list
                    // loading after it, lands here: the message is shown and the password cleared.
                    MessageBox.Show(x.Message);
                    textBox3.Text = "";
                    textBox1.Focus();

                }
                // Reached on every path except the two early returns above, which hide label6
                // themselves.
                label6.Visible = false;
                this.Refresh();
                }
            }
        }

        /// <summary>
        /// Loads the lists the menu needs once the login has stored the session, then opens the
        /// menu or exits. Each step runs even if an earlier one failed, so several error boxes can
        /// appear before the exit.
        /// </summary>
        private void label4_VisibleChanged(object sender, EventArgs e)
        {
            // The handler also fires when label4 is hidden again at the end, so this test makes
            // that second call do nothing.
            if (label4.Visible == true)
            {
                string list_out_0 = "";
                string list_out_1 = "";
                string list_out_2 = "";
                // error_p becomes 1 on any failed call and stays 1; it both ends the paging loop
                // and decides between the menu and Application.Exit.
                int error_p = 0;

       


                // The client list is loaded only for accounts whose login flag is "1"; for others
                // the ar_cust_* arrays are left as they were.
                if (PubVars.wpel_flag == "1")
                {


                    //select client list
                    var p_list = new GARBENEX.pel_list.GARBENEXLIST();
                    GARBENEX.pel_list.READResponseAg_rec_rec[] p_out_a_3 = new GARBENEX.pel_list.READResponseAg_rec_rec[1000];


                    if (PubVars.proxy_ip != "")
                    {

                        System.Net.ServicePointManager.Expect100Continue = false;
                        string proxy_in = PubVars.proxy_ip + ":" + PubVars.proxy_port;
                        WebProxy wp1 = new  WebProxy(proxy_in, true);
                        wp1.Credentials = new System.Net.NetworkCredential(PubVars.proxy_user, PubVars.proxy_pass);
                        p_list.Proxy = wp1;
                       
                    }


                    try
                    {
                        list_out_0 = p_list.READ(PubVars.wuser_pel_code, out list_out_1, out p_out_a_3, out list_out_2);
                        if (list_out_0 != "0")
                        {
                            MessageBox.Show(list_out_1);
                            error_p = 1;
                        }
                        else
                        {
                            if (list_out_0 == "0")
                            {


                                // Exactly 1000 returned records are copied into the ar_cust_*
                                // arrays at the same indexes, so both the returned array and the
                                // PubVars arrays must hold at least 1000 entries.
                                for (int i = 0; i < 1000; i++)
                                {
                                    PubVars.ar_cust_code[i] = p_out_a_3[i].ag_code;
                                    PubVars.ar_cust_title[i] = p_out_a_3[i].ag_title;
                                    PubVars.ar_cust_adress[i] = p_out_a_3[i].ag_adress;
                                    PubVars.ar_cust_area[i] = p_out_a_3[i].ag_area;
                                    PubVars.ar_cust_tk[i] = p_out_a_3[i].ag_tk;
                                    PubVars.ar_cust_tel_1[i] = p_out_a_3[i].ag_tel_1;
                                    PubVars.ar_cust_tel_2[i] = p_out_a_3[i].ag_tel_2;
                                }





                            }



                        }
                    }
                    catch (Exception w)
                    {
                        MessageBox.Show(w.Message);
                        error_p = 1;
                    }

                }




                //agencies list

                //select agency
                var p_srv = new GARBENEX.pel_srv.GARBENEXSRV();
                // The agency list is copied as a fixed block of 150 entries into ar_srv and
                // ar_srv_title.
                READResponseAg_srv_rec[] p_srv_x = new READResponseAg_srv_rec[150];


                if (PubVars.proxy_ip != "")
                {

                    System.Net.ServicePointManager.Expect100Continue = false;
                    string proxy_in = PubVars.proxy_ip + ":" + PubVars.proxy_port;
                    WebProxy wp1 = new  WebProxy(proxy_in, true);
                    wp1.Credentials = new System.Net.NetworkCredential(PubVars.proxy_user, PubVars.proxy_pass);
                    p_srv.Proxy = wp1;
                   
                }


                list_out_0 = "";
                list_out_1 = "";
                list_out_2 = "";

                try
                {
                    list_out_0 = p_srv.READ(out list_out_1, out p_srv_x, out list_out_2);
                    if (list_out_0 != "0")
                    {
                        MessageBox.Show(list_out_1);
                        error_p = 1;
                    }
                    else
                    {
                        if (list_out_0 == "0")
                        {


                            for (int i = 0; i < 150; i++)
                            {
                                PubVars.ar_srv[i] = p_srv_x[i].ag_code;
                                PubVars.ar_srv_title[i] = p_srv_x[i].ag_title;
                            }





                        }



                    }
                }
                catch (Exception w)
                {
                    MessageBox.Show(w.Message);
                    error_p = 1;
                }



                //select britetec

                var p_britetec = new GARBENEX.britetec_23.GARBENEXCIP23();


                if (PubVars.proxy_ip != "")
                {

                    System.Net.ServicePointManager.Expect100Continue = false;
                    string proxy_in = PubVars.proxy_ip + ":" + PubVars.proxy_port;
                    WebProxy wp1 = new  WebProxy(proxy_in, true);
                    wp1.Credentials = new System.Net.NetworkCredential(PubVars.proxy_user, PubVars.proxy_pass);
                    p_britetec.Proxy = wp1;
                   
                }

                list_out_0 = "";
                list_out_1 = "";


                decimal p_britetec_out_sdr;
                decimal p_britetec_out_sdr_limit;


                try
                {
                    list_out_0 = p_britetec.READ(out list_out_1, out p_britetec_out_sdr, out p_britetec_out_sdr_limit);




                    // A status other than "0" from this service is not treated as an error: the
                    // two values fall back to 1 and 300 and loading goes on.
                    if (list_out_0 != "0")
                    {
                        PubVars.britetec_sdr = 1;
                        PubVars.britetec_sdr_limit = 300;
                    }
                    else
                    {
                        PubVars.britetec_sdr = p_britetec_out_sdr;
                        PubVars.britetec_sdr_limit = p_britetec_out_sdr_limit;
                    }
                }
                catch (Exception w)
                {
                    // Only an exception from this call counts as an error and leads to
                    // Application.Exit.
                    MessageBox.Show(w.Message);
                    error_p = 1;
                }




                //select parallel 



                int p_loop_switch_complete = 0;
                // p_loop_b_code is the last code received so far and is sent with each request to
                // ask for the next page; empty means start from the beginning.
                string p_loop_b_code = "";
                // p_loop_counter is the last written index in the ar_rec_* arrays; it starts at -1
                // so the first record lands at index 0.
                int p_loop_counter = -1;



                var p_paral = new GARBENEX.pel_paral_list_1.GARBENEXPARALLIST1();
                GARBENEX.pel_paral_list_1.READResponseAg_rec_rec[] p_paral_x = new GARBENEX.pel_paral_list_1.READResponseAg_rec_rec[100];


                if (PubVars.proxy_ip != "")
                {

                    System.Net.ServicePointManager.Expect100Continue = false;
                    string proxy_in = PubVars.proxy_ip + ":" + PubVars.proxy_port;
                    WebProxy wp1 = new  WebProxy(proxy_in, true);
                    wp1.Credentials = new System.Net.NetworkCredential(PubVars.proxy_user, PubVars.proxy_pass);
                    p_paral.Proxy = wp1;
                   
                }

                // The parallel list is read in pages of 100 records until a page ends with an
                // empty code or an error occurs.
                while (p_loop_switch_complete == 0)
                {



                    list_out_0 = "";
                    list_out_1 = "";
                    list_out_2 = "";

                    try
                    {
                        // Each page request passes the user's customer code and the last code
                        // received, so the service can carry on where the previous page stopped.
                        list_out_0 = p_paral.READ(PubVars.wuser_pel_code, p_loop_b_code, out list_out_1, out p_paral_x, out list_out_2);
                        if (list_out_0 != "0")
                        {
                            MessageBox.Show(list_out_1);
                            error_p = 1;
                        }
                        else
                        {
                            


                            for (int i = 0; i < 100; i++)
                            {

                                // Records are appended across pages: the first page fills indexes
                                // 0-99, the second 100-199, and so on, with no upper bound checked
                                // here.
                                p_loop_counter = p_loop_counter + 1;

                                PubVars.ar_rec_code[p_loop_counter] = p_paral_x[i].ag_code;
                                PubVars.ar_rec_title[p_loop_counter] = p_paral_x[i].ag_title;
                                PubVars.ar_rec_adress[p_loop_counter] = p_paral_x[i].ag_adress;
                                PubVars.ar_rec_area[p_loop_counter] = p_paral_x[i].ag_area;
                                PubVars.ar_rec_tk[p_loop_counter] = p_paral_x[i].ag_tk;
                                PubVars.ar_rec_tel_1[p_loop_counter] = p_paral_x[i].ag_tel_1;
                                PubVars.ar_rec_tel_2[p_loop_counter] = p_paral_x[i].ag_tel_2;
                            }
                           
                        }
                    }
                    catch (Exception w)
                    {
                        MessageBox.Show(w.Message);
                        error_p = 1;
                    }




                    // A loop ending on an error leaves ar_rec_counter unchanged. Otherwise only
                    // the last slot of the page is tested: a full page of 100 codes leaves it
                    // non-empty and another page is asked for, while a short page leaves it empty
                    // and ends the loop.
                    if (error_p == 1)
                    {
                        p_loop_switch_complete = 1;
                    }
                    else if (PubVars.ar_rec_code[p_loop_counter] == "")
                    {
                        p_loop_switch_complete = 1;
                        // ar_rec_counter is the index of that last, empty slot: with 100 records
                        // on page one and 30 on page two the loop stops at 199, so 199 is stored
                        // even though only 130 records hold codes.
                        PubVars.ar_rec_counter = p_loop_counter;
                    }
                    else
                    {
                        // The code in the last slot becomes the start point for the next request.
                        p_loop_b_code = PubVars.ar_rec_code[p_loop_counter];
                    }


                }


                if (error_p == 0)
                {
                    // Hiding label4 raises this handler again; the Visible check at the top makes
                    // that call do nothing.
                    label4.Visible = false;
                    PubVars.menu_flag = 1;
                    GARBENEX.menu me = new GARBENEX.menu();
                    me.Show();
                    this.Hide();
                }
                else
                {
                    // Any error from the list steps ends the application instead of opening a menu
                    // with incomplete data.
                    Application.Exit();
                }






            }
        }

        /// <summary>
        /// Closing this form for any other reason, such as the close box, exits the whole
        /// application, which also closes any other open or hidden forms.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Under Mono, Application.Exit raises FormClosing again, and calling it from there
            // again would recurse without end.
            if (e.CloseReason != CloseReason.ApplicationExitCall)
            Application.Exit();
        }


    }
}
