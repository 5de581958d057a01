using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using GARBENEX;
using Xunit;

/// <summary>
/// Menu ΣΥ.Δ.ΕΛ.ΤΑ, Ομαδική Επεξεργασία (epexergasia) against the stand-in's store. Customer 100100,
/// user 1, has 55 unprinted vouchers (1001-1055) and 8 printed ones (1056-1063); user 2 has 6 and 3.
/// Printing goes to the CUPS printer "PDF".
/// </summary>
public class GroupProcessingTests
{
    /// <summary>
    /// Logs in as user "1" of the given customer, clicks the menu item, and returns the
    /// group-processing screen that this opens.
    /// </summary>
    static epexergasia OpenScreen(string customer = "100100", string password = "1111")
    {
        menu main = Service.LogIn(customer, "1", password);
        Ui.Get<ToolStripMenuItem>(main, "ομαδικήΕπεξεργασίαToolStripMenuItem").PerformClick();
        return Ui.Open<epexergasia>();
    }

    static ListView List(epexergasia screen) => Ui.Get<ListView>(screen, "listView1");

    static List<string> Ids(epexergasia screen) => List(screen).Items.Cast<ListViewItem>().Select(i => i.Text).ToList();

    /// <summary>
    /// Selects exactly the items whose text is one of the ids and clears the rest. It returns the
    /// first selected item, so an id list that matches nothing throws.
    /// </summary>
    static ListViewItem Select(epexergasia screen, params string[] ids)
    {
        foreach (ListViewItem item in List(screen).Items)
            item.Selected = ids.Contains(item.Text);
        return List(screen).SelectedItems[0];
    }

    static void Click(epexergasia screen, string button) => Ui.Get<Button>(screen, button).PerformClick();

    // Jobs the CUPS printer "PDF" has had, done or not.
    static int Jobs()
    {
        // With -W all, lpstat lists completed jobs as well as pending ones, one line each starting
        // with "PDF-". The count therefore only grows, and tests compare it with the count taken
        // before printing.
        var lpstat = Process.Start(new ProcessStartInfo("lpstat", "-W all -o PDF") { UseShellExecute = false, RedirectStandardOutput = true });
        string jobs = lpstat.StandardOutput.ReadToEnd();
        lpstat.WaitForExit();
        return jobs.Split('\n').Count(line => line.StartsWith("PDF-"));
    }

    // Files the rendered pages were written to, in the temp folder.
    static int PageFiles() => Directory.GetFiles(Path.GetTempPath(), "tmp*.tmp").Length;

    [Fact]
    public void The_list_comes_in_pages_of_50_and_the_check_boxes_add_printed_and_other_users_vouchers()
    {
        using (new Service())
        {
            epexergasia screen = OpenScreen();
            Assert.Equal(55, List(screen).Items.Count);
            Ui.Get<CheckBox>(screen, "checkBox1").Checked = true;
            Assert.Equal(63, List(screen).Items.Count);
            Ui.Get<CheckBox>(screen, "checkBox2").Checked = true;
            Assert.Equal(72, List(screen).Items.Count);
            Ui.Get<CheckBox>(screen, "checkBox1").Checked = false;
            Assert.Equal(61, List(screen).Items.Count);
            Assert.Equal("ΔΗΜΗΤΡΙΟΥ ΝΙΚΟΛΑΟΣ", List(screen).Items[31].SubItems[5].Text);
        }
    }

    /// <summary>
    /// A printed voucher gets a refusal and the list screen stays open. An unprinted one fills the
    /// shared PubVars fields, closes the list screen and opens the edit screen. Closing that screen
    /// returns to the menu.
    /// </summary>
    [Fact]
    public void Double_click_refuses_a_printed_voucher_and_hands_an_unprinted_one_to_the_edit_screen()
    {
        using (new Service())
        {
            epexergasia screen = OpenScreen();
            Ui.Get<CheckBox>(screen, "checkBox1").Checked = true;
            Select(screen, "1060");
            Ui.Call(List(screen), "OnDoubleClick", EventArgs.Empty);
            Assert.Equal(new[] { "Δεν Επιτρέπεται Μεταβολή.Εχει Εκτυπωθεί" }, Ui.Messages);
            Assert.False(screen.IsDisposed);

            Select(screen, "1032");
            Ui.Call(List(screen), "OnDoubleClick", EventArgs.Empty);
            Assert.Equal("1032", PubVars.wpel_vg_id);
            Assert.Equal("ΔΗΜΗΤΡΙΟΥ ΝΙΚΟΛΑΟΣ", PubVars.wpel_paral_name);
            Assert.Equal("1", PubVars.wpel_epidosi_flag);
            Sydeta edit = Ui.Open<Sydeta>();
            Assert.True(screen.IsDisposed);

            edit.Close();
            Assert.NotNull(Ui.Open<menu>());
        }
    }

    /// <summary>
    /// Of 1001, 1002 and 1060, only the two unprinted ones go, with no message, so 63 becomes 61.
    /// Delete-all then leaves just user 1's eight printed vouchers, 1056 to 1063.
    /// </summary>
    [Fact]
    public void Delete_selected_and_delete_all_remove_only_vouchers_without_a_number()
    {
        using (new Service())
        {
            epexergasia screen = OpenScreen();
            Ui.Get<CheckBox>(screen, "checkBox1").Checked = true;
            Select(screen, "1001", "1002", "1060");
            Click(screen, "button4");
            Assert.Empty(Ui.Messages);
            Assert.Equal(61, List(screen).Items.Count);
            Assert.DoesNotContain("1001", Ids(screen));
            Assert.Contains("1060", Ids(screen));

            Click(screen, "button5");
            Assert.Equal(Enumerable.Range(1056, 8).Select(i => i.ToString()), Ids(screen));
        }
    }

    [Fact]
    public void Print_selected_numbers_a_3_piece_voucher_on_3_pages_leaving_no_page_file_and_a_second_print_is_a_copy()
    {
        using (new Service())
        {
            // Written to the working folder before the screen opens, so printing finds a printer
            // setting and shows no dialog.
            File.WriteAllText("printer3.txt", "1;PDF;0;0;;0");
            epexergasia screen = OpenScreen();
            Ui.Get<CheckBox>(screen, "checkBox1").Checked = true;
            int jobs = Jobs(), pages = PageFiles();
            Select(screen, "1009");
            Click(screen, "button1");
            Assert.Empty(Ui.Messages);
            Assert.Equal(jobs + 3, Jobs());
            Assert.Equal(pages, PageFiles());
            string number = Select(screen, "1009").SubItems[1].Text;
            Assert.Equal(13, number.Length);
            DataRow row = Ui.Get<DataSet1>(screen, "DataSet1").print_fields.Rows[0];
            Assert.Equal("003/003", row["temaxia"]);
            Assert.Equal("", row["copy"]);
            Assert.Equal("*" + number + "*", row["minima2"]);

            Click(screen, "button1");
            Assert.Equal(jobs + 6, Jobs());
            Assert.Equal(number, Select(screen, "1009").SubItems[1].Text);
            Assert.Equal("ΑΝΤΙΓΡΑΦΟ", Ui.Get<DataSet1>(screen, "DataSet1").print_fields.Rows[0]["copy"]);
        }
    }

    /// <summary>
    /// With no printer setting, the screen shows a print dialog, which Ui.Dialog answers. Closing
    /// the dialog cancels and leaves 1002 unprinted. Choosing "PDF" and pressing OK prints one job.
    /// Once printed, 1002 drops out of the list, since printed vouchers are hidden while checkBox1
    /// is off.
    /// </summary>
    [Fact]
    public void Without_a_printer_setting_the_print_dialog_asks_and_cancel_prints_nothing()
    {
        using (new Service())
        {
            epexergasia screen = OpenScreen();
            int jobs = Jobs();
            Ui.Dialog = dialog => dialog.Close();
            Select(screen, "1002");
            Click(screen, "button1");
            Assert.Equal(new[] { "Ακύρωση Εκτύπωσης" }, Ui.Messages);
            Assert.Contains("1002", Ids(screen));

            Ui.Dialog = dialog =>
            {
                Ui.All(dialog).OfType<ComboBox>().Single(c => c.Items.Contains("PDF")).SelectedItem = "PDF";
                Ui.All(dialog).OfType<Button>().Single(b => b.Text == "OK").PerformClick();
            };
            Select(screen, "1002");
            Click(screen, "button1");
            Assert.Equal(new[] { "Ακύρωση Εκτύπωσης" }, Ui.Messages);
            Assert.Equal(jobs + 1, Jobs());
            Assert.DoesNotContain("1002", Ids(screen));
        }
    }

    /// <summary>
    /// Customer 200200 has three unprinted vouchers. Print-all adds one job for each of them and
    /// then empties the list, because printed vouchers are not shown. The first print row carries
    /// the member's title as sender.
    /// </summary>
    [Fact]
    public void Print_all_of_a_customer_with_members_prints_each_with_its_member_as_sender()
    {
        using (new Service())
        {
            File.WriteAllText("printer3.txt", "1;PDF;1;0;;0");
            epexergasia screen = OpenScreen("200200", "3333");
            Assert.Equal(new[] { "1073", "1074", "1075" }, Ids(screen));
            int jobs = Jobs();
            Click(screen, "button2");
            Assert.Empty(Ui.Messages);
            Assert.Equal(jobs + 3, Jobs());
            Assert.Empty(List(screen).Items);
            Assert.Equal("ΒΗΤΑ ΒΟΡΕΙΟΥ ΕΛΛΑΔΟΣ Ε.Π.Ε.", Ui.Get<DataSet1>(screen, "DataSet1").print_fields.Rows[0]["sender_2"]);
        }
    }
}
