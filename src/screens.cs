/*
 * Gives each of these screens a light grey 641 by 608 window, centred on the screen and captioned
 * with a shared prefix and its own title, and decides where the user lands when it closes. The
 * constructor wires FormClosing to the virtual plain_screen_FormClosing. A close therefore runs
 * the base version, which opens a new menu, unless the class derives from login_screen, whose
 * override opens a new Form1 instead. Both versions dispose the closing window, so each visit to a
 * screen needs a new instance. The subclasses add only their title.
 */
using System.Windows.Forms;

namespace GARBENEX
{
    /// <summary>
    /// Plain titled window for a screen whose own code is not part of this program. Closing it
    /// goes back to the main menu, as epexergasia and e_excel_rec do.
    /// </summary>
    public class plain_screen : Form
    {
        public plain_screen(string title)
        {
            this.ClientSize = new System.Drawing.Size(641, 608);
            this.BackColor = System.Drawing.Color.LightGray;
            this.StartPosition = FormStartPosition.CenterScreen;
            // With printer, for example, the caption reads ΕΡΜΗΣ - ΟΡΙΣΜΟΣ ΕΚΤΥΠΩΤΗ.
            this.Text = "ΕΡΜΗΣ - " + title;
            // The delegate binds to a virtual method, so for proxy and update the override in
            // login_screen is the one that runs.
            this.FormClosing += new FormClosingEventHandler(this.plain_screen_FormClosing);
        }

        protected virtual void plain_screen_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The shared flag is set to 1 before the new menu is built, so it already holds 1 when
            // the menu is created.
            PubVars.menu_flag = 1;
            menu fl = new menu();
            fl.Show();
            // The window is released while it closes rather than hidden, and nothing keeps it for
            // reuse.
            Dispose();
        }
    }

    /// <summary>
    /// The proxy settings and program update screens replace the log-in screen, so closing them
    /// goes back to it.
    /// </summary>
    public class login_screen : plain_screen
    {
        public login_screen(string title) : base(title)
        {
        }

        /// <summary>
        /// This does not call the base version, so menu_flag is left as it is and no menu opens; a
        /// fresh log-in window takes its place.
        /// </summary>
        protected override void plain_screen_FormClosing(object sender, FormClosingEventArgs e)
        {
            Form1 f = new Form1();
            f.Show();
            Dispose();
        }
    }

    public class proxy : login_screen { public proxy() : base("ΡΥΘΜΙΣΕΙΣ PROXY") { } }
    public class update : login_screen { public update() : base("ΕΝΗΜΕΡΩΣΗ ΕΚΔΟΣΗΣ") { } }
    /// <summary>
    /// These screens keep the base closing behaviour and return to the main menu.
    /// </summary>
    public class paral_eisagogi : plain_screen { public paral_eisagogi() : base("ΠΑΡΑΛΗΠΤΕΣ - ΕΙΣΑΓΩΓΗ") { } }
    public class Sydeta : plain_screen { public Sydeta() : base("ΣΥ.Δ.ΕΛ.ΤΑ - ΕΠΕΞΕΡΓΑΣΙΑ") { } }
    public class trace : plain_screen { public trace() : base("ΙΣΤΟΡΙΚΟ ΑΠΟΣΤΟΛΩΝ") { } }
    public class paral_up : plain_screen { public paral_up() : base("ΠΑΡΑΛΗΠΤΕΣ - ΔΙΟΡΘΩΣΗ") { } }
    public class printer : plain_screen { public printer() : base("ΟΡΙΣΜΟΣ ΕΚΤΥΠΩΤΗ") { } }
    public class template : plain_screen { public template() : base("ΟΡΙΣΜΟΣ EXCEL TEMPLATE") { } }
    public class paral_excel : plain_screen { public paral_excel() : base("ΠΑΡΑΛΗΠΤΕΣ - ΕΙΣΑΓΩΓΗ ΑΠΟ EXCEL") { } }
    public class paral_de : plain_screen { public paral_de() : base("ΠΑΡΑΛΗΠΤΕΣ - ΔΙΑΓΡΑΦΗ") { } }
    public class paral_pr : plain_screen { public paral_pr() : base("ΠΑΡΑΛΗΠΤΕΣ - ΠΡΟΒΟΛΗ") { } }
    public class sydeta_excel : plain_screen { public sydeta_excel() : base("ΣΥ.Δ.ΕΛ.ΤΑ - ΕΙΣΑΓΩΓΗ ΑΠΟ EXCEL") { } }
    public class report : plain_screen { public report() : base("ΣΥ.Δ.ΕΛ.ΤΑ - ΕΥΡΕΤΗΡΙΟ") { } }
    public class paral_de1 : plain_screen { public paral_de1() : base("ΠΑΡΑΛΗΠΤΕΣ - ΟΜΑΔΙΚΗ ΔΙΑΓΡΑΦΗ") { } }
    public class anazitisi : plain_screen { public anazitisi() : base("ΠΟΛΛΑΠΛΗ ΑΝΑΖΗΤΗΣΗ") { } }
    public class sydeta_scan : plain_screen { public sydeta_scan() : base("ΣΥ.Δ.ΕΛ.ΤΑ - ΣΑΡΩΣΗ") { } }
    public class e_sydeta : plain_screen { public e_sydeta() : base("ΣΥ.Δ.ΕΛ.ΤΑ ΕΞΩΤ. - ΕΠΕΞΕΡΓΑΣΙΑ") { } }
    public class e_rec_new : plain_screen { public e_rec_new() : base("ΠΑΡΑΛΗΠΤΗΣ ΕΞΩΤ. - ΕΙΣΑΓΩΓΗ") { } }
    public class e_rec_edit : plain_screen { public e_rec_edit() : base("ΠΑΡΑΛΗΠΤΗΣ ΕΞΩΤ. - ΔΙΟΡΘΩΣΗ") { } }
    public class e_rec_del : plain_screen { public e_rec_del() : base("ΠΑΡΑΛΗΠΤΗΣ ΕΞΩΤ. - ΔΙΑΓΡΑΦΗ") { } }
    public class e_rec_view : plain_screen { public e_rec_view() : base("ΠΑΡΑΛΗΠΤΗΣ ΕΞΩΤ. - ΠΡΟΒΟΛΗ") { } }
    public class e_epexergasia : plain_screen { public e_epexergasia() : base("ΣΥ.Δ.ΕΛ.ΤΑ ΕΞΩΤ. - ΟΜΑΔΙΚΗ ΕΠΕΞΕΡΓΑΣΙΑ") { } }
    public class e_euretirio : plain_screen { public e_euretirio() : base("ΣΥ.Δ.ΕΛ.ΤΑ ΕΞΩΤ. - ΕΥΡΕΤΗΡΙΟ") { } }
    public class e_excel_vg : plain_screen { public e_excel_vg() : base("ΣΥ.Δ.ΕΛ.ΤΑ ΕΞΩΤ. - ΕΙΣΑΓΩΓΗ ΑΠΟ EXCEL") { } }
    public class e_odigies : plain_screen { public e_odigies() : base("ΠΑΡΑΛΗΠΤΗΣ ΕΞΩΤ. - ΟΔΗΓΙΕΣ ΣΥΜΠΛΗΡΩΣΗΣ") { } }
    public class e_odigies_vg : plain_screen { public e_odigies_vg() : base("ΣΥ.Δ.ΕΛ.ΤΑ ΕΞΩΤ. - ΟΔΗΓΙΕΣ ΣΥΜΠΛΗΡΩΣΗΣ") { } }
}
