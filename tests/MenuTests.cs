/*
 * Checks the menu's navigation after a log-in. A menu item replaces the menu with its screen, and
 * closing that screen brings up a fresh menu. Esc or closing the menu returns to the log-in
 * window. The last test checks that the sample-file item passes the absolute path of
 * Sample_File.xlsx, found beside the program's assembly, to the operating system shell, whatever
 * the working folder is.
 */
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using GARBENEX;
using Xunit;

public class MenuTests
{
    [Fact]
    public void A_menu_item_opens_its_screen_in_place_of_the_menu_and_closing_it_brings_the_menu_back()
    {
        using (new Service())
        {
            menu main = Service.LogIn("100100", "1", "1111");
            Ui.Get<ToolStripMenuItem>(main, "ιστορικόΑποστολήςToolStripMenuItem").PerformClick();
            trace screen = Ui.Open<trace>();
            Assert.Equal("ΕΡΜΗΣ - ΙΣΤΟΡΙΚΟ ΑΠΟΣΤΟΛΩΝ", screen.Text);
            // The menu is disposed, not hidden, so the menu Ui.Open finds after the screen closes
            // is a new instance; no log-in window shows meanwhile.
            Assert.True(main.IsDisposed);
            Assert.Null(Ui.Open<Form1>());

            screen.Close();
            Assert.NotNull(Ui.Open<menu>());
        }
    }

    [Fact]
    public void Esc_or_closing_the_menu_goes_back_to_log_in()
    {
        using (new Service())
        {
            // Character 27 is Escape, raised as a KeyPress on the menu itself.
            Ui.Key(Service.LogIn("100100", "1", "1111"), (char)27);
            Form1 login = Ui.Open<Form1>();
            Assert.NotNull(login);
            Assert.Null(Ui.Open<menu>());

            // Logging in again from the same Form1 works, and closing the returned menu also
            // brings back the log-in window.
            Service.LogIn("100100", "1", "1111", login).Close();
            Assert.NotNull(Ui.Open<Form1>());
        }
    }

    [Fact]
    public void The_sample_file_item_hands_the_sample_beside_the_program_to_the_shell_from_any_working_folder()
    {
        // The sample is looked for next to the assembly, while the working folder is the service's
        // temporary folder, so a relative path would miss it.
        string sample = Path.Combine(Path.GetDirectoryName(typeof(menu).Assembly.Location), "Sample_File.xlsx");
        using (var service = new Service())
        {
            // Mono's shell opens no document with another program, so the sample here is a script
            // that notes the path it was started by.
            string opened = Path.Combine(service.Folder, "opened");
            // The script writes to a .new file and then renames it, so the polling below never
            // reads a half-written file.
            File.WriteAllText(sample, "#!/bin/sh\necho \"$0\" > " + opened + ".new && mv " + opened + ".new " + opened + "\n");
            // chmod makes the script executable so the shell can run it.
            Process.Start("chmod", "+x \"" + sample + "\"").WaitForExit();
            try
            {
                menu main = Service.LogIn("100100", "1", "1111");
                Ui.Get<ToolStripMenuItem>(main, "υποδειγμαΑρχείουExcelToolStripMenuItem").PerformClick();
                // The shell starts the script in another process, so wait up to 50 × 100 ms, five
                // seconds, for its output.
                for (int i = 0; i < 50 && !File.Exists(opened); i++)
                    Thread.Sleep(100);
                Assert.Equal(sample, File.ReadAllText(opened).Trim());
                Assert.NotNull(Ui.Open<menu>());
            }
            finally
            {
                // The sample lies beside the program, outside the folder that Dispose deletes, so
                // it is removed here.
                File.Delete(sample);
            }
        }
    }
}
