using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GARBENEX;
using Xunit;

/// <summary>
/// Menu, foreign recipients, import from Excel: data/recipients.xlsx and .xls hold a header row, two
/// good rows next to each other and six faulty ones (a Greek name, a bad email, no given name, parcel locker 1 with
/// neither registration nor pick-up point, an ID the customer has, a country not served);
/// data/header_only.xlsx holds only the header row.
/// </summary>
public class ExcelImportTests
{
    static e_excel_rec OpenScreen()
    {
        menu main = Service.LogIn("300300", "1", "4444");
        Ui.Get<ToolStripMenuItem>(main, "εισαγωγήToolStripMenuItem2").PerformClick();
        return Ui.Open<e_excel_rec>();
    }

    // Answers the file dialog as a user does: picks the file type, types the file's path, Open.
    // Mono's dialog refuses a typed path while the folder it starts in, the Desktop, is missing.
    static void Load(e_excel_rec screen, string file, int filterIndex, bool header)
    {
        // Without the Desktop folder, Mono's file dialog ignores the typed path and the load never
        // happens.
        Directory.CreateDirectory(System.Environment.GetFolderPath(System.Environment.SpecialFolder.DesktopDirectory));
        Ui.Get<CheckBox>(screen, "checkBox2").Checked = header;
        // This handler runs later, from the message loop, while the modal file dialog is open.
        Ui.Dialog = dialog =>
        {
            var boxes = Ui.All(dialog).OfType<ComboBox>().ToList();
            // filterIndex counts from 1, like FilterIndex, so 3 selects index 2, the third file
            // type.
            boxes.Single(b => b.Items.Count == 3 && b.Items[0].ToString().StartsWith("Excel")).SelectedIndex = filterIndex - 1;
            // The exact type check skips ComboBox subclasses, so only the editable plain box that
            // takes the file name is chosen.
            boxes.Single(b => b.GetType() == typeof(ComboBox) && b.DropDownStyle == ComboBoxStyle.DropDown).Text =
                Path.Combine(Service.Root, "tests/data", file);
            // Mnemonic ampersands are stripped so that "&Open" also matches.
            Ui.All(dialog).OfType<Button>().Single(b => b.Text.Replace("&", "") == "Open").PerformClick();
        };
        Ui.Get<Button>(screen, "button4").PerformClick();
    }

    static ListView List(e_excel_rec screen) => Ui.Get<ListView>(screen, "listView1");

    static bool Marked(ListViewItem row, int column) => row.SubItems[column].BackColor == Color.DarkRed;

    [Fact]
    public void Load_marks_each_faulty_cell_and_row_and_upload_stores_only_the_good_rows()
    {
        using (new Service())
        {
            e_excel_rec screen = OpenScreen();
            Load(screen, "recipients.xlsx", 1, true);
            ListViewItem[] rows = List(screen).Items.Cast<ListViewItem>().ToArray();
            Assert.Equal(8, rows.Length);
            // textBox17 follows the number of rows in the list and textBox22 the number of faulty
            // rows: 8 and 6 here.
            Assert.Equal("8", Ui.Get<TextBox>(screen, "textBox17").Text);
            Assert.Equal("6", Ui.Get<TextBox>(screen, "textBox22").Text);
            Assert.Equal(new[] { "N-3001", "N-3008" }, rows.Where(r => r.BackColor != Color.Red).Select(r => r.SubItems[1].Text));
            Assert.True(Marked(rows[2], 3));                                   // Greek given name
            Assert.True(Marked(rows[3], 20));                                  // bad email
            Assert.True(Marked(rows[4], 3));                                   // no given name
            Assert.True(Marked(rows[5], 6) && Marked(rows[5], 7) && Marked(rows[5], 8)); // parcel locker
            Assert.True(Marked(rows[6], 1) && !Marked(rows[6], 2));           // ID the customer has
            Assert.True(Marked(rows[7], 2) && !Marked(rows[7], 1));           // country not served
            // The cell text must come through with its leading zeros.
            Assert.Equal("00184", rows[4].SubItems[13].Text);

            Ui.Get<Button>(screen, "button1").PerformClick();
            Assert.Empty(Ui.Messages);
            // Upload removes the two good rows and leaves the six faulty ones, and textBox17 drops
            // to match.
            Assert.Equal(6, List(screen).Items.Count);
            Assert.Equal("6", Ui.Get<TextBox>(screen, "textBox17").Text);
            var check = new GARBENEX.britetec_21.GARBENEXCIP21();
            // known "1" shows that the service now holds N-3008 for this customer.
            check.READ("300300", "N-3008", "FR", out string title, out string country, out string known);
            Assert.Equal("1", known);
        }
    }

    [Fact]
    public void An_xls_without_header_reads_the_header_row_as_a_faulty_record()
    {
        using (new Service())
        {
            e_excel_rec screen = OpenScreen();
            Load(screen, "recipients.xls", 3, false);
            Assert.Empty(Ui.Messages);
            // Without the header option, the header row becomes a ninth row and a seventh faulty
            // one, with "ID" in its ID cell.
            Assert.Equal(9, List(screen).Items.Count);
            Assert.Equal("7", Ui.Get<TextBox>(screen, "textBox22").Text);
            Assert.Equal("ID", List(screen).Items[0].SubItems[1].Text);
        }
    }

    [Fact]
    public void A_row_the_service_refuses_on_upload_turns_yellow_and_stays()
    {
        using (new Service())
        {
            e_excel_rec screen = OpenScreen();
            Load(screen, "recipients.xlsx", 2, true);
            // Another user stores the same recipient between load and upload.
            new GARBENEX.britetec_07.GARBENEXCIP07().READ("300300",
                new GARBENEX.britetec_07.READRec_fields { rec_code = "N-3001", rec_country = "DE" }, out string title);
            Ui.Get<Button>(screen, "button1").PerformClick();
            Assert.Equal(new[] { "Υπάρχει Ήδη Παραλήπτης Με ID N-3001" }, Ui.Messages);
            ListViewItem kept = List(screen).Items.Cast<ListViewItem>().Single(r => r.BackColor != Color.Red);
            Assert.Equal(Color.Yellow, kept.BackColor);
            // Seven rows are left: the six faulty ones and the yellow refused one.
            Assert.Equal("7", Ui.Get<TextBox>(screen, "textBox17").Text);
        }
    }

    [Fact]
    public void A_service_refusal_while_loading_stops_the_load_and_clearing_and_exit_work()
    {
        using (new Service())
        {
            e_excel_rec screen = OpenScreen();
            // With an unknown customer code the service refuses during the load, so no row is
            // added.
            PubVars.wuser_pel_code = "999999";
            Load(screen, "recipients.xlsx", 1, true);
            Assert.Equal(new[] { "Άγνωστος Πελάτης 999999" }, Ui.Messages);
            Assert.Empty(List(screen).Items);

            PubVars.wuser_pel_code = "300300";
            Load(screen, "recipients.xlsx", 1, true);
            // Clearing empties the list and disables upload until the next load.
            Ui.Get<Button>(screen, "button2").PerformClick();
            Assert.Empty(List(screen).Items);
            Assert.False(Ui.Get<Button>(screen, "button1").Enabled);

            // Exiting closes the screen and goes back to the open menu.
            Ui.Get<Button>(screen, "button3").PerformClick();
            Assert.NotNull(Ui.Open<menu>());
        }
    }

    [Fact]
    public void A_sheet_of_only_the_header_row_loads_no_record_and_upload_after_it_shows_0_records()
    {
        using (new Service())
        {
            e_excel_rec screen = OpenScreen();
            Load(screen, "header_only.xlsx", 1, true);
            Assert.Empty(List(screen).Items);
            // Uploading an empty list shows no message and sets both counters to 0.
            Ui.Get<Button>(screen, "button1").PerformClick();
            Assert.Empty(Ui.Messages);
            Assert.Equal("0", Ui.Get<TextBox>(screen, "textBox17").Text);
            Assert.Equal("0", Ui.Get<TextBox>(screen, "textBox22").Text);
        }
    }
}
