/*
 * Main menu window of the program: a form whose menu strip sends the user to the other screens.
 * Each click handler creates the target form, shows it, and then closes and disposes this one. The
 * shared flag PubVars.menu_flag decides what a close does. When the flag is 1, FormClosing treats
 * the close as leaving the menu and reopens Form1, so every handler that moves elsewhere first
 * sets the flag to 0. Escape returns to Form1 the same way. A few entries don't leave the menu:
 * they start an outside document or program and show any failure in a message box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;
using System.ComponentModel;
using System.Reflection;

namespace GARBENEX
{
    /// <summary>
    /// Form built entirely by InitializeComponent, which sets the layout, the captions and which
    /// handler each item calls, so a handler runs only through the item whose Click it is wired to.
    /// </summary>
    public class menu : Form
    {
        private MenuStrip menuStrip1;
        /// <summary>
        /// Despite its name, this is the top-level menu captioned "Παραλήπτες"; its drop-down holds
        /// the single-recipient items, the Excel import and, last, group delete.
        /// </summary>
        private ToolStripMenuItem sYDETAToolStripMenuItem;
        private ToolStripMenuItem εισαγωγήToolStripMenuItem;
        private ToolStripMenuItem διToolStripMenuItem;
        private ToolStripMenuItem διαγραφήToolStripMenuItem;
        private ToolStripMenuItem προβολήToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem εσαγωγήΑπόExcelToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem ομαδικήΔιαγραφήToolStripMenuItem;
        /// <summary>
        /// Top-level menu captioned "ΣΥ.Δ.ΕΛ.ΤΑ", holding edit, index, two import items and group
        /// edit.
        /// </summary>
        private ToolStripMenuItem σΥΔΕΤΑToolStripMenuItem;
        private ToolStripMenuItem επεξεργασίαToolStripMenuItem;
        private ToolStripMenuItem ευρετήριοToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem εισαγωγήΑπόExcelToolStripMenuItem;
        private ToolStripMenuItem εισαγωγήΑπόΑρχείοToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem ομαδικήΕπεξεργασίαToolStripMenuItem;
        private ToolStripMenuItem ιστορικόToolStripMenuItem;
        private ToolStripMenuItem ιστορικόΑποστολήςToolStripMenuItem;
        private ToolStripMenuItem παράμετροιΣυστήματοςToolStripMenuItem;
        private ToolStripMenuItem εκτυπωτήςToolStripMenuItem;
        private ToolStripMenuItem excelTemplateToolStripMenuItem;
        private ToolStripMenuItem πολαπλήΑναζήτησηToolStripMenuItem;
        /// <summary>
        /// Top-level menu "Αποστολές Εξωτερικού"; its Excel import and recipient-management entries
        /// are submenus, so only their leaf items carry Click handlers.
        /// </summary>
        private ToolStripMenuItem αποστολέςΕξωτερικούToolStripMenuItem;
        private ToolStripMenuItem επεξεργασίαToolStripMenuItem1;
        private ToolStripMenuItem ευρετήριοToolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem εισαγωγήΑπόExcelToolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem ομαδικήΕπεξεργασίαToolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem διαχείρισηΠαραληπτώνToolStripMenuItem;
        private ToolStripMenuItem εισαγωγήToolStripMenuItem1;
        private ToolStripMenuItem διToolStripMenuItem1;
        private ToolStripMenuItem διαγραφήToolStripMenuItem1;
        private ToolStripMenuItem προβολήToolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripMenuItem εισαγωγήΑπόExcelToolStripMenuItem2;
        private ToolStripMenuItem εισαγωγήΔεδομένωνToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripMenuItem οδηγίεςΣυμπλήρωσηςToolStripMenuItem;
        private ToolStripMenuItem επιτρεπτέςΧώρεςΥπηρεσίεςToolStripMenuItem;
        private ToolStripMenuItem εισαγωγήToolStripMenuItem2;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripMenuItem οδηγίεςΣυμπλήρωσηςToolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripMenuItem υποδειγμαΑρχείουExcelToolStripMenuItem;
        private ToolStripMenuItem manualToolStripMenuItem;
        private ToolStripMenuItem απομακρυσμένηΒοήθειαToolStripMenuItem;
        /// <summary>
        /// Never assigned in InitializeComponent, so it stays null; Dispose checks for that before
        /// using it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// Builds the whole menu; nothing else is prepared here or in menu_Load.
        /// </summary>
        public menu()
        {
            InitializeComponent(); //ΔΗΜΙΟΥΡΓΕΙΑ ΒΑΣΙΚΟΥ ΜΕΝΟΥ      
        }
        /// <summary>
        /// Wired to Load but empty, so the form needs nothing beyond its constructor before it is
        /// shown.
        /// </summary>
        void menu_Load(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Runs on every close, including the Close() calls in the navigation handlers. Those
        /// handlers clear the flag first, so this block is skipped and only their own target form
        /// opens.
        /// </summary>
        void menu_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A value of 1 means no handler has cleared it, for example when the user closes the
            // window from its title bar. The flag is reset before Form1 is shown so it does not
            // stay 1.
            if (PubVars.menu_flag==1)
            {
                PubVars.menu_flag=0;
                Form1 f = new Form1();      //ΕΠΙΣΤΡΟΦΗ ΣΤΟ ΚΥΡΙΟ ΜΕΝΟΥ     
                f.Show();
                this.Dispose();
                return;
            }
        }               
        /// <summary>
        /// Character 27 is Escape. The handler acts like a menu choice whose target is Form1.
        /// </summary>
        void menu_KeyPress(object sender, KeyPressEventArgs e)
        {
            if(e.KeyChar == 27) //ESC EXIT
            {
                // Cleared before Close so FormClosing does not open a second Form1 on top of the
                // one created here.
                PubVars.menu_flag=0;
                Form1 f = new Form1();      //ΕΠΙΣΤΡΟΦΗ ΣΤΟ ΚΥΡΙΟ ΜΕΝΟΥ     
                f.Show();
                this.Close();
                this.Dispose();
                return;		   
            }
        }                         
        /// <summary>
        /// Every navigation handler below follows the same pattern: clear the flag, create the
        /// target form, show it, then close and dispose this menu. Clearing the flag must come
        /// before Close, because Close raises FormClosing, which would also open Form1 while the
        /// flag is 1.
        /// </summary>
        void εισαγωγήToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PubVars.menu_flag=0;
            paral_eisagogi f = new paral_eisagogi(); //ΜΕΤΑΒΑΣΗ ΣΤΟ ΠΑΡΑΛΗΠΤΕΣ-ΕΙΣΑΓΩΓΗ     
            f.Show();
            this.Close();
            this.Dispose();
            return;  
        }        
        /// <summary>
        /// Reached from "Επεξεργασία" under the ΣΥ.Δ.ΕΛ.ΤΑ menu; the foreign-shipments menu has its
        /// own Επεξεργασία item wired to the handler ending in 1.
        /// </summary>
        void επεξεργασίαToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PubVars.menu_flag=0;
            Sydeta f = new Sydeta(); //ΜΕΤΑΒΑΣΗ ΣΤΟ ΣΥΔΕΤΑ-ΕΠΕΞΕΡΓΑΣΙΑ
            f.Show();
            this.Close();
            this.Dispose();
            return;
        }        
        void ιστορικόΑποστολήςToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PubVars.menu_flag=0;
            trace f = new trace();  //ΜΕΤΑΒΑΣΗ ΣΤΟ ΙΣΤΟΡΙΚΟ ΑΠΟΣΤΟΛΩΝ     
            f.Show();
            this.Close();
            this.Dispose();
            return;
        }       
        void διToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PubVars.menu_flag=0;
            paral_up f = new paral_up(); //ΜΕΤΑΒΑΣΗ ΣΤΟ ΠΑΡΑΛΗΠΤΕΣ-ΔΙΟΡΘΩΣΗ
            f.Show();
            this.Close();
            this.Dispose();
            return;                      
        }      
        void εκτυπωτήςToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PubVars.menu_flag=0;
            printer f = new printer(); //ΜΕΤΑΒΑΣΗ ΣΤΟΝ ΟΡΙΣΜΟ ΕΚΤΥΠΩΤΗ     
            f.Show();
            this.Close();
            this.Dispose();
            return;
        }            
        void excelTemplateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PubVars.menu_flag=0;
            template f = new template(); //ΜΕΤΑΒΑΣΗ ΣΤΟ ΟΡΙΣΜΟΣ EXCEL TEMPLATE
            f.Show();
            this.Close();
            this.Dispose();
            return;
        }        
        /// <summary>
        /// Wired to the Excel import of the "Παραλήπτες" menu, with the same spelling as that
        /// item's name. The ΣΥ.Δ.ΕΛ.ΤΑ Excel import uses the similarly named handler further down.
        /// </summary>
        void εσαγωγήΑπόExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PubVars.menu_flag=0;
            paral_excel f = new paral_excel(); //ΜΕΤΑΒΑΣΗ ΣΤΑ ΠΑΡΑΛΗΠΤΕΣ-ΕΙΣΑΓΩΓΗ ΑΠΟ EXCEL       
            f.Show();
            this.Close();
            this.Dispose();
            return;            
        }        
        void διαγραφήToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PubVars.menu_flag=0;
            paral_de f = new paral_de(); //ΜΕΤΑΒΑΣΗ ΣΤΟ ΠΑΡΑΛΗΠΤΕΣ-ΔΙΑΓΡΑΦΗ   
            f.Show();
            this.Close();
            this.Dispose();
            return;
        }       
        void προβολήToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PubVars.menu_flag=0;
            paral_pr f = new paral_pr(); //ΜΕΤΑΒΑΣΗ ΣΤΟ ΠΑΡΑΛΗΠΤΕΣ-ΠΡΟΒΟΛΗ     
            f.Show();
            this.Close();
            this.Dispose();
            return;        
        }       
        void εισαγωγήΑπόExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PubVars.menu_flag=0;
            sydeta_excel f = new sydeta_excel(); //ΜΕΤΑΒΑΣΗ ΣΤΟ ΣΥΔΕΤΑ-ΕΙΣΑΓΩΓΗ ΑΠΟ EXCEL
            f.Show();
            this.Close();
            this.Dispose();
            return;
        }        
        void ομαδικήΕπεξεργασίαToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PubVars.menu_flag=0;
            epexergasia f = new epexergasia(); //ΜΕΤΑΒΑΣΗ ΣΤΟ ΣΥΔΕΤΑ-Ομαδική Επεξεργασία     
            f.Show();
            this.Close();
            this.Dispose();
            return;        
        }        
        void ευρετήριοToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PubVars.menu_flag=0;
            report f = new report(); //ΜΕΤΑΒΑΣΗ ΣΤΟ ΣΥΔΕΤΑ-ΕΥΡΕΤΗΡΙΟ     
            f.Show();
            this.Close();
            this.Dispose();
            return;
        }        
        /// <summary>
        /// Does not leave the menu and leaves the flag alone, so the menu stays open while the
        /// manual is shown.
        /// </summary>
        void manualToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process browser = new System.Diagnostics.Process();
            try
            {
            	// Shell execution lets the operating system pick the handler for the address
            	// string instead of treating it as an executable path. Any failure, such as no
            	// handler for it, is caught and its message shown.
            	browser.StartInfo.UseShellExecute = true;   
      			browser.StartInfo.FileName = "www.shipping-help.example/manual.htm";
      			browser.Start();
            }
            catch (Exception ex)
            {
            	MessageBox.Show(ex.Message);
            }
        }        
        void απομακρυσμένηΒοήθειαToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
  		    // The bare file name is passed with no folder, unlike the sample workbook below, so
  		    // finding it depends on the working directory rather than the program's own folder. A
  		    // missing program shows up here as an exception message.
  		    System.Diagnostics.Process.Start("AA_v3.exe");
            }
            catch (Exception ex)
            {
            	MessageBox.Show(ex.Message);
            }
        }        
        /// <summary>
        /// Opens the group-delete screen, a different form from the single delete reached through
        /// the "Διαγραφή" handler.
        /// </summary>
        void ομαδικήΔιαγραφήToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PubVars.menu_flag=0;
            paral_de1 f = new paral_de1(); //ΜΕΤΑΒΑΣΗ ΣΤΟ ΠΑΡΑΛΗΠΤΕΣ-ΟΜΑΔΙΚΗ ΔΙΑΓΡΑΦΗ   
            f.Show();
            this.Close();
            this.Dispose();
            return;
        }        
        void πολαπλήΑναζήτησηToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PubVars.menu_flag=0;
            anazitisi f = new anazitisi(); //ΜΕΤΑΒΑΣΗ ΣΤΗΝ ΠΟΛΛΑΠΛΗ ΑΝΑΖΗΤΗΣΗ
            f.Show();
            this.Close();
            this.Dispose();
            return;
        }        
        void εισαγωγήΑπόΑρχείοToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PubVars.menu_flag=0;
            sydeta_scan f = new sydeta_scan(); //ΜΕΤΑΒΑΣΗ ΣΤΟ ΣΥΔΕΤΑ-ΣΑΡΩΣΗ
            f.Show();
            this.Close();
            this.Dispose();
            return;
        }        
        /// <summary>
        /// Handlers with the suffix 1 or 2 belong to the "Αποστολές Εξωτερικού" menu and open its
        /// forms, in the same clear-show-close order as the ones above.
        /// </summary>
        void επεξεργασίαToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            PubVars.menu_flag=0;
            e_sydeta f = new e_sydeta(); //ΜΕΤΑΒΑΣΗ ΣΤΟ ΣΥΔΕΤΑ ΕΞΩΤ.-ΕΠΕΞΕΡΓΑΣΙΑ
            f.Show();
            this.Close();
            this.Dispose();
            return;
		}        
        void εισαγωγήToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            PubVars.menu_flag=0;
            e_rec_new f = new e_rec_new(); //ΜΕΤΑΒΑΣΗ ΣΤΟΝ ΠΑΡΑΛΗΠΤΗ ΕΞΩΤ.-ΕΙΣΑΓΩΓΗ
            f.Show();
            this.Close();
            this.Dispose();
            return;
        }        
        void διToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            PubVars.menu_flag=0;
            e_rec_edit f = new e_rec_edit(); //ΜΕΤΑΒΑΣΗ ΣΤΟΝ ΠΑΡΑΛΗΠΤΗ ΕΞΩΤ.-ΔΙΟΡΘΩΣΗ
            f.Show();
            this.Close();
            this.Dispose();
            return;
		}        
        void διαγραφήToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            PubVars.menu_flag=0;
            e_rec_del f = new e_rec_del(); //ΜΕΤΑΒΑΣΗ ΣΤΟΝ ΠΑΡΑΛΗΠΤΗ ΕΞΩΤ.-ΔΙΑΓΡΑΦΗ
            f.Show();
            this.Close();
            this.Dispose();
            return;
        }        
        void προβολήToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            PubVars.menu_flag=0;
            e_rec_view f = new e_rec_view(); //ΜΕΤΑΒΑΣΗ ΣΤΟΝ ΠΑΡΑΛΗΠΤΗ ΕΞΩΤ.-ΠΡΟΒΟΛΗ
            f.Show();
            this.Close();
            this.Dispose();
            return;
        }           
        void ομαδικήΕπεξεργασίαToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            PubVars.menu_flag=0;
            e_epexergasia f = new e_epexergasia(); //ΜΕΤΑΒΑΣΗ ΣΤΟ ΣΥΔΕΤΑ ΕΞΩΤ.-ΟΜΑΔΙΚΗ ΕΠΕΞΕΡΓΑΣΙΑ
            f.Show();
            this.Close();
            this.Dispose();
            return;
        }        
        void ευρετήριοToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            PubVars.menu_flag=0;
            e_euretirio f = new e_euretirio(); //ΜΕΤΑΒΑΣΗ ΣΤΟ ΣΥΔΕΤΑ ΕΞΩΤ.-ΕΥΡΕΤΗΡΙΟ
            f.Show();
            this.Close();
            this.Dispose();
            return;
		}        
        void εισαγωγήΔεδομένωνToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PubVars.menu_flag=0;
            e_excel_vg f = new e_excel_vg(); //ΜΕΤΑΒΑΣΗ ΣΤΟ ΣΥΔΕΤΑ ΕΞΩΤ.-ΕΙΣΑΓΩΓΗ ΑΠΟ EXCEL
            f.Show();
            this.Close();
            this.Dispose();
            return;        
        }
        /// <summary>
        /// Two instruction screens exist: this one sits under recipient Excel import, while
        /// οδηγίεςΣυμπλήρωσηςToolStripMenuItem_Click opens the one under shipment data import.
        /// </summary>
        void οδηγίεςΣυμπλήρωσηςToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            PubVars.menu_flag=0;
            e_odigies f = new e_odigies(); //ΜΕΤΑΒΑΣΗ ΣΤΗΝ ΟΘΟΝΗ ΜΕ ΤΙΣ ΟΔΗΓΙΕΣ ΣΥΜΠΛΗΡΩΣΗΣ
            f.Show();
            this.Close();
            this.Dispose();
            return;
        }               
        void εισαγωγήToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            PubVars.menu_flag=0;
            e_excel_rec f = new e_excel_rec(); //ΜΕΤΑΒΑΣΗ ΣΤΟΝ ΠΑΡΑΛΗΠΤΗ ΕΞΩΤ.-ΕΙΣΑΓΩΓΗ ΔΙΕΥΘΥΝΣΕΩΝ ΑΠΟ EXCEL
            f.Show();
            this.Close();
            this.Dispose();
            return;
        }        
        void οδηγίεςΣυμπλήρωσηςToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PubVars.menu_flag=0;
            e_odigies_vg f = new e_odigies_vg(); //ΜΕΤΑΒΑΣΗ ΣΤΗΝ ΟΘΟΝΗ ΜΕ ΤΙΣ ΟΔΗΓΙΕΣ ΣΥΜΠΛΗΡΩΣΗΣ
            f.Show();
            this.Close();
            this.Dispose();
            return;
		}        
        /// <summary>
        /// Like the manual and remote-help items, this keeps the menu open and leaves the flag
        /// unchanged.
        /// </summary>
        void υποδειγμαΑρχείουExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Location is the full path of the running assembly file, and GetDirectoryName drops
            // the file name. For example, a program at folder\app.exe gives folder, so template
            // becomes folder\Sample_File.xlsx.
            string currentPath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
            string file = "Sample_File.xlsx";
	    string template = System.IO.Path.Combine(currentPath, file);
	    // The sample is looked up in the program's folder, whatever the working directory. If
	    // the file is not there, the click does nothing and shows no message.
	    System.IO.FileInfo t = new System.IO.FileInfo(template);
	    if(t.Exists)
	    {
		// The workbook path itself is started, not a program, so it opens in whatever the system
		// associates with .xlsx files.
		System.Diagnostics.Process.Start(template);
	    }
	    else
	    {
	    }
        }

        //
        // The following code was generated by Microsoft Visual Studio's Designer
        // Content may be lost if the method is modified.
        protected override void Dispose(bool disposing)
        {
            // True only for an explicit Dispose or Close. When called from a finalizer, only the
            // base class cleans up, since other managed objects may already be gone.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // Always called, whether or not components was null, so the form's own window and
            // controls are released.
            base.Dispose(disposing);
        }

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(menu));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.sYDETAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.εισαγωγήToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.διToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.διαγραφήToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.προβολήToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.εσαγωγήΑπόExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ομαδικήΔιαγραφήToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.σΥΔΕΤΑToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.επεξεργασίαToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ευρετήριοToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.εισαγωγήΑπόExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.εισαγωγήΑπόΑρχείοToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.ομαδικήΕπεξεργασίαToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ιστορικόToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ιστορικόΑποστολήςToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.πολαπλήΑναζήτησηToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.παράμετροιΣυστήματοςToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.εκτυπωτήςToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.excelTemplateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.αποστολέςΕξωτερικούToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.επεξεργασίαToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ευρετήριοToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.εισαγωγήΑπόExcelToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.εισαγωγήΔεδομένωνToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.οδηγίεςΣυμπλήρωσηςToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.επιτρεπτέςΧώρεςΥπηρεσίεςToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.ομαδικήΕπεξεργασίαToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.διαχείρισηΠαραληπτώνToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.εισαγωγήToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.διToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.διαγραφήToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.προβολήToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.εισαγωγήΑπόExcelToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.εισαγωγήToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.οδηγίεςΣυμπλήρωσηςToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.υποδειγμαΑρχείουExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.manualToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.απομακρυσμένηΒοήθειαToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.LightGray;
            this.menuStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.menuStrip1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sYDETAToolStripMenuItem,
            this.σΥΔΕΤΑToolStripMenuItem,
            this.ιστορικόToolStripMenuItem,
            this.παράμετροιΣυστήματοςToolStripMenuItem,
            this.αποστολέςΕξωτερικούToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(641, 24);
            this.menuStrip1.TabIndex = 4;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // sYDETAToolStripMenuItem
            // 
            this.sYDETAToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.εισαγωγήToolStripMenuItem,
            this.διToolStripMenuItem,
            this.διαγραφήToolStripMenuItem,
            this.προβολήToolStripMenuItem,
            this.toolStripSeparator1,
            this.εσαγωγήΑπόExcelToolStripMenuItem,
            this.toolStripSeparator2,
            this.ομαδικήΔιαγραφήToolStripMenuItem});
            this.sYDETAToolStripMenuItem.Name = "sYDETAToolStripMenuItem";
            this.sYDETAToolStripMenuItem.Size = new System.Drawing.Size(98, 20);
            this.sYDETAToolStripMenuItem.Text = "Παραλήπτες";
            // 
            // εισαγωγήToolStripMenuItem
            // 
            this.εισαγωγήToolStripMenuItem.Name = "εισαγωγήToolStripMenuItem";
            this.εισαγωγήToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.εισαγωγήToolStripMenuItem.Text = "Εισαγωγή";
            this.εισαγωγήToolStripMenuItem.Click += new System.EventHandler(this.εισαγωγήToolStripMenuItem_Click);
            // 
            // διToolStripMenuItem
            // 
            this.διToolStripMenuItem.Name = "διToolStripMenuItem";
            this.διToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.διToolStripMenuItem.Text = "Διόρθωση";
            this.διToolStripMenuItem.Click += new System.EventHandler(this.διToolStripMenuItem_Click);
            // 
            // διαγραφήToolStripMenuItem
            // 
            this.διαγραφήToolStripMenuItem.Name = "διαγραφήToolStripMenuItem";
            this.διαγραφήToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.διαγραφήToolStripMenuItem.Text = "Διαγραφή";
            this.διαγραφήToolStripMenuItem.Click += new System.EventHandler(this.διαγραφήToolStripMenuItem_Click);
            // 
            // προβολήToolStripMenuItem
            // 
            this.προβολήToolStripMenuItem.Name = "προβολήToolStripMenuItem";
            this.προβολήToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.προβολήToolStripMenuItem.Text = "Προβολή";
            this.προβολήToolStripMenuItem.Click += new System.EventHandler(this.προβολήToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(203, 6);
            // 
            // εσαγωγήΑπόExcelToolStripMenuItem
            // 
            this.εσαγωγήΑπόExcelToolStripMenuItem.Name = "εσαγωγήΑπόExcelToolStripMenuItem";
            this.εσαγωγήΑπόExcelToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.εσαγωγήΑπόExcelToolStripMenuItem.Text = "Εσαγωγή Από Excel";
            this.εσαγωγήΑπόExcelToolStripMenuItem.Click += new System.EventHandler(this.εσαγωγήΑπόExcelToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(203, 6);
            // 
            // ομαδικήΔιαγραφήToolStripMenuItem
            // 
            this.ομαδικήΔιαγραφήToolStripMenuItem.Name = "ομαδικήΔιαγραφήToolStripMenuItem";
            this.ομαδικήΔιαγραφήToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.ομαδικήΔιαγραφήToolStripMenuItem.Text = "Ομαδική Διαγραφή";
            this.ομαδικήΔιαγραφήToolStripMenuItem.Click += new System.EventHandler(this.ομαδικήΔιαγραφήToolStripMenuItem_Click);
            // 
            // σΥΔΕΤΑToolStripMenuItem
            // 
            this.σΥΔΕΤΑToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.επεξεργασίαToolStripMenuItem,
            this.ευρετήριοToolStripMenuItem,
            this.toolStripSeparator4,
            this.εισαγωγήΑπόExcelToolStripMenuItem,
            this.εισαγωγήΑπόΑρχείοToolStripMenuItem,
            this.toolStripSeparator5,
            this.ομαδικήΕπεξεργασίαToolStripMenuItem});
            this.σΥΔΕΤΑToolStripMenuItem.Name = "σΥΔΕΤΑToolStripMenuItem";
            this.σΥΔΕΤΑToolStripMenuItem.Size = new System.Drawing.Size(97, 20);
            this.σΥΔΕΤΑToolStripMenuItem.Text = "ΣΥ.Δ.ΕΛ.ΤΑ";
            // 
            // επεξεργασίαToolStripMenuItem
            // 
            this.επεξεργασίαToolStripMenuItem.Name = "επεξεργασίαToolStripMenuItem";
            this.επεξεργασίαToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.επεξεργασίαToolStripMenuItem.Text = "Επεξεργασία";
            this.επεξεργασίαToolStripMenuItem.Click += new System.EventHandler(this.επεξεργασίαToolStripMenuItem_Click);
            // 
            // ευρετήριοToolStripMenuItem
            // 
            this.ευρετήριοToolStripMenuItem.Name = "ευρετήριοToolStripMenuItem";
            this.ευρετήριοToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.ευρετήριοToolStripMenuItem.Text = "Ευρετήριο";
            this.ευρετήριοToolStripMenuItem.Click += new System.EventHandler(this.ευρετήριοToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(215, 6);
            // 
            // εισαγωγήΑπόExcelToolStripMenuItem
            // 
            this.εισαγωγήΑπόExcelToolStripMenuItem.Name = "εισαγωγήΑπόExcelToolStripMenuItem";
            this.εισαγωγήΑπόExcelToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.εισαγωγήΑπόExcelToolStripMenuItem.Text = "Εισαγωγή Από Excel";
            this.εισαγωγήΑπόExcelToolStripMenuItem.Click += new System.EventHandler(this.εισαγωγήΑπόExcelToolStripMenuItem_Click);
            // 
            // εισαγωγήΑπόΑρχείοToolStripMenuItem
            // 
            this.εισαγωγήΑπόΑρχείοToolStripMenuItem.Name = "εισαγωγήΑπόΑρχείοToolStripMenuItem";
            this.εισαγωγήΑπόΑρχείοToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.εισαγωγήΑπόΑρχείοToolStripMenuItem.Text = "Εισαγωγή Από Αρχείο";
            this.εισαγωγήΑπόΑρχείοToolStripMenuItem.Click += new System.EventHandler(this.εισαγωγήΑπόΑρχείοToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(215, 6);
            // 
            // ομαδικήΕπεξεργασίαToolStripMenuItem
            // 
            this.ομαδικήΕπεξεργασίαToolStripMenuItem.Name = "ομαδικήΕπεξεργασίαToolStripMenuItem";
            this.ομαδικήΕπεξεργασίαToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.ομαδικήΕπεξεργασίαToolStripMenuItem.Text = "Ομαδική Επεξεργασία";
            this.ομαδικήΕπεξεργασίαToolStripMenuItem.Click += new System.EventHandler(this.ομαδικήΕπεξεργασίαToolStripMenuItem_Click);
            // 
            // ιστορικόToolStripMenuItem
            // 
            this.ιστορικόToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ιστορικόΑποστολήςToolStripMenuItem,
            this.πολαπλήΑναζήτησηToolStripMenuItem});
            this.ιστορικόToolStripMenuItem.Name = "ιστορικόToolStripMenuItem";
            this.ιστορικόToolStripMenuItem.Size = new System.Drawing.Size(75, 20);
            this.ιστορικόToolStripMenuItem.Text = "Ιστορικό";
            // 
            // ιστορικόΑποστολήςToolStripMenuItem
            // 
            this.ιστορικόΑποστολήςToolStripMenuItem.Name = "ιστορικόΑποστολήςToolStripMenuItem";
            this.ιστορικόΑποστολήςToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.ιστορικόΑποστολήςToolStripMenuItem.Text = "Ανά Αποστολή";
            this.ιστορικόΑποστολήςToolStripMenuItem.Click += new System.EventHandler(this.ιστορικόΑποστολήςToolStripMenuItem_Click);
            // 
            // πολαπλήΑναζήτησηToolStripMenuItem
            // 
            this.πολαπλήΑναζήτησηToolStripMenuItem.Name = "πολαπλήΑναζήτησηToolStripMenuItem";
            this.πολαπλήΑναζήτησηToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.πολαπλήΑναζήτησηToolStripMenuItem.Text = "Πολλαπλή Αναζήτηση";
            this.πολαπλήΑναζήτησηToolStripMenuItem.Click += new System.EventHandler(this.πολαπλήΑναζήτησηToolStripMenuItem_Click);
            // 
            // παράμετροιΣυστήματοςToolStripMenuItem
            // 
            this.παράμετροιΣυστήματοςToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.εκτυπωτήςToolStripMenuItem,
            this.excelTemplateToolStripMenuItem,
            this.manualToolStripMenuItem,
            this.απομακρυσμένηΒοήθειαToolStripMenuItem});
            this.παράμετροιΣυστήματοςToolStripMenuItem.Name = "παράμετροιΣυστήματοςToolStripMenuItem";
            this.παράμετροιΣυστήματοςToolStripMenuItem.Size = new System.Drawing.Size(177, 20);
            this.παράμετροιΣυστήματοςToolStripMenuItem.Text = "Παράμετροι Συστήματος";
            // 
            // εκτυπωτήςToolStripMenuItem
            // 
            this.εκτυπωτήςToolStripMenuItem.Name = "εκτυπωτήςToolStripMenuItem";
            this.εκτυπωτήςToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.εκτυπωτήςToolStripMenuItem.Text = "Ορισμός Εκτυπωτή";
            this.εκτυπωτήςToolStripMenuItem.Click += new System.EventHandler(this.εκτυπωτήςToolStripMenuItem_Click);
            // 
            // excelTemplateToolStripMenuItem
            // 
            this.excelTemplateToolStripMenuItem.Name = "excelTemplateToolStripMenuItem";
            this.excelTemplateToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.excelTemplateToolStripMenuItem.Text = "Excel Template";
            this.excelTemplateToolStripMenuItem.Click += new System.EventHandler(this.excelTemplateToolStripMenuItem_Click);
            // 
            // manualToolStripMenuItem
            // 
            this.manualToolStripMenuItem.Name = "manualToolStripMenuItem";
            this.manualToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.manualToolStripMenuItem.Text = "Manual";
            this.manualToolStripMenuItem.Click += new System.EventHandler(this.manualToolStripMenuItem_Click);
            // 
            // απομακρυσμένηΒοήθειαToolStripMenuItem
            // 
            this.απομακρυσμένηΒοήθειαToolStripMenuItem.Name = "απομακρυσμένηΒοήθειαToolStripMenuItem";
            this.απομακρυσμένηΒοήθειαToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.απομακρυσμένηΒοήθειαToolStripMenuItem.Text = "Απομακρυσμένη Βοήθεια";
            this.απομακρυσμένηΒοήθειαToolStripMenuItem.Click += new System.EventHandler(this.απομακρυσμένηΒοήθειαToolStripMenuItem_Click);
            // 
            // αποστολέςΕξωτερικούToolStripMenuItem
            // 
            this.αποστολέςΕξωτερικούToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.επεξεργασίαToolStripMenuItem1,
            this.ευρετήριοToolStripMenuItem1,
            this.toolStripSeparator3,
            this.εισαγωγήΑπόExcelToolStripMenuItem1,
            this.toolStripSeparator6,
            this.ομαδικήΕπεξεργασίαToolStripMenuItem1,
            this.toolStripSeparator7,
            this.διαχείρισηΠαραληπτώνToolStripMenuItem});
            this.αποστολέςΕξωτερικούToolStripMenuItem.Name = "αποστολέςΕξωτερικούToolStripMenuItem";
            this.αποστολέςΕξωτερικούToolStripMenuItem.Size = new System.Drawing.Size(170, 20);
            this.αποστολέςΕξωτερικούToolStripMenuItem.Text = "Αποστολές Εξωτερικού";
            // 
            // επεξεργασίαToolStripMenuItem1
            // 
            this.επεξεργασίαToolStripMenuItem1.Name = "επεξεργασίαToolStripMenuItem1";
            this.επεξεργασίαToolStripMenuItem1.Size = new System.Drawing.Size(229, 22);
            this.επεξεργασίαToolStripMenuItem1.Text = "Επεξεργασία";
            this.επεξεργασίαToolStripMenuItem1.Click += new System.EventHandler(this.επεξεργασίαToolStripMenuItem1_Click);
            // 
            // ευρετήριοToolStripMenuItem1
            // 
            this.ευρετήριοToolStripMenuItem1.Name = "ευρετήριοToolStripMenuItem1";
            this.ευρετήριοToolStripMenuItem1.Size = new System.Drawing.Size(229, 22);
            this.ευρετήριοToolStripMenuItem1.Text = "Ευρετήριο";
            this.ευρετήριοToolStripMenuItem1.Click += new System.EventHandler(this.ευρετήριοToolStripMenuItem1_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(226, 6);
            // 
            // εισαγωγήΑπόExcelToolStripMenuItem1
            // 
            this.εισαγωγήΑπόExcelToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.εισαγωγήΔεδομένωνToolStripMenuItem,
            this.toolStripSeparator9,
            this.οδηγίεςΣυμπλήρωσηςToolStripMenuItem,
            this.επιτρεπτέςΧώρεςΥπηρεσίεςToolStripMenuItem,
            this.toolStripSeparator11,
            this.υποδειγμαΑρχείουExcelToolStripMenuItem});
            this.εισαγωγήΑπόExcelToolStripMenuItem1.Name = "εισαγωγήΑπόExcelToolStripMenuItem1";
            this.εισαγωγήΑπόExcelToolStripMenuItem1.Size = new System.Drawing.Size(229, 22);
            this.εισαγωγήΑπόExcelToolStripMenuItem1.Text = "Εισαγωγή Από Excel";
            // 
            // εισαγωγήΔεδομένωνToolStripMenuItem
            // 
            this.εισαγωγήΔεδομένωνToolStripMenuItem.Name = "εισαγωγήΔεδομένωνToolStripMenuItem";
            this.εισαγωγήΔεδομένωνToolStripMenuItem.Size = new System.Drawing.Size(275, 22);
            this.εισαγωγήΔεδομένωνToolStripMenuItem.Text = "Εισαγωγή";
            this.εισαγωγήΔεδομένωνToolStripMenuItem.Click += new System.EventHandler(this.εισαγωγήΔεδομένωνToolStripMenuItem_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(272, 6);
            // 
            // οδηγίεςΣυμπλήρωσηςToolStripMenuItem
            // 
            this.οδηγίεςΣυμπλήρωσηςToolStripMenuItem.Name = "οδηγίεςΣυμπλήρωσηςToolStripMenuItem";
            this.οδηγίεςΣυμπλήρωσηςToolStripMenuItem.Size = new System.Drawing.Size(275, 22);
            this.οδηγίεςΣυμπλήρωσηςToolStripMenuItem.Text = "Οδηγίες Συμπλήρωσης";
            this.οδηγίεςΣυμπλήρωσηςToolStripMenuItem.Click += new System.EventHandler(this.οδηγίεςΣυμπλήρωσηςToolStripMenuItem_Click);
            // 
            // επιτρεπτέςΧώρεςΥπηρεσίεςToolStripMenuItem
            // 
            this.επιτρεπτέςΧώρεςΥπηρεσίεςToolStripMenuItem.Name = "επιτρεπτέςΧώρεςΥπηρεσίεςToolStripMenuItem";
            this.επιτρεπτέςΧώρεςΥπηρεσίεςToolStripMenuItem.Size = new System.Drawing.Size(275, 22);
            this.επιτρεπτέςΧώρεςΥπηρεσίεςToolStripMenuItem.Text = "Επιτρεπτές Χώρες - Υπηρεσίες";
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(226, 6);
            // 
            // ομαδικήΕπεξεργασίαToolStripMenuItem1
            // 
            this.ομαδικήΕπεξεργασίαToolStripMenuItem1.Name = "ομαδικήΕπεξεργασίαToolStripMenuItem1";
            this.ομαδικήΕπεξεργασίαToolStripMenuItem1.Size = new System.Drawing.Size(229, 22);
            this.ομαδικήΕπεξεργασίαToolStripMenuItem1.Text = "Ομαδική Επεξεργασία";
            this.ομαδικήΕπεξεργασίαToolStripMenuItem1.Click += new System.EventHandler(this.ομαδικήΕπεξεργασίαToolStripMenuItem1_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(226, 6);
            // 
            // διαχείρισηΠαραληπτώνToolStripMenuItem
            // 
            this.διαχείρισηΠαραληπτώνToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.εισαγωγήToolStripMenuItem1,
            this.διToolStripMenuItem1,
            this.διαγραφήToolStripMenuItem1,
            this.προβολήToolStripMenuItem1,
            this.toolStripSeparator8,
            this.εισαγωγήΑπόExcelToolStripMenuItem2});
            this.διαχείρισηΠαραληπτώνToolStripMenuItem.Name = "διαχείρισηΠαραληπτώνToolStripMenuItem";
            this.διαχείρισηΠαραληπτώνToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
            this.διαχείρισηΠαραληπτώνToolStripMenuItem.Text = "Διαχείριση Παραληπτών";
            // 
            // εισαγωγήToolStripMenuItem1
            // 
            this.εισαγωγήToolStripMenuItem1.Name = "εισαγωγήToolStripMenuItem1";
            this.εισαγωγήToolStripMenuItem1.Size = new System.Drawing.Size(209, 22);
            this.εισαγωγήToolStripMenuItem1.Text = "Εισαγωγή";
            this.εισαγωγήToolStripMenuItem1.Click += new System.EventHandler(this.εισαγωγήToolStripMenuItem1_Click);
            // 
            // διToolStripMenuItem1
            // 
            this.διToolStripMenuItem1.Name = "διToolStripMenuItem1";
            this.διToolStripMenuItem1.Size = new System.Drawing.Size(209, 22);
            this.διToolStripMenuItem1.Text = "Διόρθωση";
            this.διToolStripMenuItem1.Click += new System.EventHandler(this.διToolStripMenuItem1_Click);
            // 
            // διαγραφήToolStripMenuItem1
            // 
            this.διαγραφήToolStripMenuItem1.Name = "διαγραφήToolStripMenuItem1";
            this.διαγραφήToolStripMenuItem1.Size = new System.Drawing.Size(209, 22);
            this.διαγραφήToolStripMenuItem1.Text = "Διαγραφή";
            this.διαγραφήToolStripMenuItem1.Click += new System.EventHandler(this.διαγραφήToolStripMenuItem1_Click);
            // 
            // προβολήToolStripMenuItem1
            // 
            this.προβολήToolStripMenuItem1.Name = "προβολήToolStripMenuItem1";
            this.προβολήToolStripMenuItem1.Size = new System.Drawing.Size(209, 22);
            this.προβολήToolStripMenuItem1.Text = "Προβολή";
            this.προβολήToolStripMenuItem1.Click += new System.EventHandler(this.προβολήToolStripMenuItem1_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(206, 6);
            // 
            // εισαγωγήΑπόExcelToolStripMenuItem2
            // 
            this.εισαγωγήΑπόExcelToolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.εισαγωγήToolStripMenuItem2,
            this.toolStripSeparator10,
            this.οδηγίεςΣυμπλήρωσηςToolStripMenuItem1});
            this.εισαγωγήΑπόExcelToolStripMenuItem2.Name = "εισαγωγήΑπόExcelToolStripMenuItem2";
            this.εισαγωγήΑπόExcelToolStripMenuItem2.Size = new System.Drawing.Size(209, 22);
            this.εισαγωγήΑπόExcelToolStripMenuItem2.Text = "Εισαγωγή Από Excel";
            // 
            // εισαγωγήToolStripMenuItem2
            // 
            this.εισαγωγήToolStripMenuItem2.Name = "εισαγωγήToolStripMenuItem2";
            this.εισαγωγήToolStripMenuItem2.Size = new System.Drawing.Size(224, 22);
            this.εισαγωγήToolStripMenuItem2.Text = "Εισαγωγή";
            this.εισαγωγήToolStripMenuItem2.Click += new System.EventHandler(this.εισαγωγήToolStripMenuItem2_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(221, 6);
            // 
            // οδηγίεςΣυμπλήρωσηςToolStripMenuItem1
            // 
            this.οδηγίεςΣυμπλήρωσηςToolStripMenuItem1.Name = "οδηγίεςΣυμπλήρωσηςToolStripMenuItem1";
            this.οδηγίεςΣυμπλήρωσηςToolStripMenuItem1.Size = new System.Drawing.Size(224, 22);
            this.οδηγίεςΣυμπλήρωσηςToolStripMenuItem1.Text = "Οδηγίες Συμπλήρωσης";
            this.οδηγίεςΣυμπλήρωσηςToolStripMenuItem1.Click += new System.EventHandler(this.οδηγίεςΣυμπλήρωσηςToolStripMenuItem1_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(272, 6);
            // 
            // υποδειγμαΑρχείουExcelToolStripMenuItem
            // 
            this.υποδειγμαΑρχείουExcelToolStripMenuItem.Name = "υποδειγμαΑρχείουExcelToolStripMenuItem";
            this.υποδειγμαΑρχείουExcelToolStripMenuItem.Size = new System.Drawing.Size(275, 22);
            this.υποδειγμαΑρχείουExcelToolStripMenuItem.Text = "Υπόδειγμα Αρχείου Excel";
            this.υποδειγμαΑρχείουExcelToolStripMenuItem.Click += new System.EventHandler(this.υποδειγμαΑρχείουExcelToolStripMenuItem_Click);
            // 
            // menu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightGray;
            this.BackgroundImage = global::GARBENEX.Properties.Resources.IXNONIA_AGENT_2;
            this.ClientSize = new System.Drawing.Size(641, 611);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "menu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ΕΡΜΗΣ - ΒΑΣΙΚΟ ΜΕΝΟΥ";
            this.Load += new System.EventHandler(this.menu_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.menu_KeyPress);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.menu_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
