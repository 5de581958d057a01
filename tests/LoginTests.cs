/*
 * Drives the log-in window end to end against the web service that each Service instance starts in
 * its own fresh working folder. Settings files are written into that folder before Service.Start,
 * because Form1 reads them while it opens. Service.LogIn then types the three fields and presses
 * Enter. Each test checks the shared static PubVars fields the log-in fills, the message box texts
 * that Ui collected, and which window Ui.Open finds visible. The using block kills the service
 * process and deletes the folder afterwards.
 */
using System.IO;
using System.Windows.Forms;
using GARBENEX;
using Xunit;

public class LoginTests
{
    [Fact]
    public void Start_reads_the_settings_files_and_shows_the_version()
    {
        using (new Service())
        {
            // Seven semicolon-separated values; the seventh landing in PubVars.paral_7 shows that
            // the whole line is split in order.
            File.WriteAllText("paral.txt", "P1;P2;P3;P4;P5;P6;P7");
            // printer_name comes from the second field of this line.
            File.WriteAllText("printer3.txt", "1;PDF;1;0;;0");
            Form1 login = Service.Start();
            Assert.Equal("P7", PubVars.paral_7);
            Assert.Equal("PDF", PubVars.printer_name);
            Assert.Equal(1, PubVars.printer_type);
            // label5 shows the program's version, 0027, the same version the service's store
            // holds; the update test raises the store to 0028 to make the two differ.
            Assert.Equal("Έκδοση : 0027", Ui.Get<Label>(login, "label5").Text);
        }
    }

    [Fact]
    public void Start_without_settings_files_or_with_short_ones_takes_the_defaults()
    {
        using (new Service())
        {
            // awb.txt has only two fields, too few to use, so awb_16 keeps its default; paral.txt,
            // printer3.txt and the proxy settings are absent altogether.
            File.WriteAllText("awb.txt", "X;Y");
            Service.Start();
            Assert.Equal("A", PubVars.paral_1);
            Assert.Equal("P", PubVars.awb_16);
            Assert.Equal("", PubVars.printer_name);
            Assert.Equal(0, PubVars.printer_flag);
            Assert.Equal("", PubVars.proxy_ip);
        }
    }

    [Fact]
    public void Start_with_no_service_at_the_set_address_says_so()
    {
        using (new Service())
        {
            // Points the program at a loopback port where nothing in this test listens, so the
            // connection made at start fails.
            File.WriteAllText("ws.txt", "http://127.0.0.1:9;127.0.0.1");
            Service.Start();
            // Exactly one text, so the failure raised a single message box and nothing else.
            Assert.Equal(new[] { "Αδυναμια Σύνδεσης" }, Ui.Messages);
        }
    }

    [Fact]
    public void A_wrong_password_is_refused_with_the_service_message()
    {
        using (new Service())
        {
            Form1 login = Service.Start();
            // 9999 is not the password the store holds for customer 100100, user 1; the next test
            // logs in with 1111.
            Service.LogIn("100100", "1", "9999", login);
            Assert.Equal(new[] { "Λάθος Κωδικός Πελάτη, Χρήστη ή Συνθηματικού" }, Ui.Messages);
            // A refusal clears the password box and leaves the menu closed.
            Assert.Equal("", Ui.Get<TextBox>(login, "textBox3").Text);
            Assert.Null(Ui.Open<menu>());
        }
    }

    [Fact]
    public void Log_in_loads_the_customer_agencies_rates_and_every_recipient_page_then_opens_the_menu()
    {
        using (new Service())
        {
            Form1 login = Service.Start();
            Service.LogIn("100100", "1", "1111", login);
            Assert.Empty(Ui.Messages);
            Assert.Equal("ΕΜΠΟΡΙΚΗ ΑΛΦΑ Α.Ε.", PubVars.wpel_title);
            Assert.Equal("ATH", PubVars.wuser_station);
            // ar_srv[0] holds the first agency the service returned.
            Assert.Equal("9001", PubVars.ar_srv[0]);
            Assert.Equal(1.1765m, PubVars.britetec_sdr);
            Assert.Equal(300m, PubVars.britetec_sdr_limit);
            // 105 recipients: a full page of 100, then 5 and the padding that ends the paging.
            Assert.Equal("R0105", PubVars.ar_rec_code[104]);
            Assert.Equal("", PubVars.ar_rec_code[105]);
            Assert.Equal(199, PubVars.ar_rec_counter);
            Assert.NotNull(Ui.Open<menu>());
            // Log-in hides Form1 rather than closing it; the menu tests show that Esc on the menu
            // brings it back.
            Assert.False(login.Visible);
            // The store's version equals the program's, so no update window opens.
            Assert.Null(Ui.Open<update>());
        }
    }

    [Fact]
    public void A_customer_with_pel_flag_1_also_gets_its_member_customers()
    {
        using (new Service())
        {
            // In the store, customer 200200 has pel_flag 1, so log-in also reads its member
            // customers into ar_cust_code.
            Service.LogIn("200200", "1", "3333");
            Assert.Equal("200201", PubVars.ar_cust_code[0]);
            Assert.Equal("200202", PubVars.ar_cust_code[1]);
            // The entry after the last member stays empty.
            Assert.Equal("", PubVars.ar_cust_code[2]);
            Assert.NotNull(Ui.Open<menu>());
        }
    }

    [Fact]
    public void A_newer_version_at_the_service_opens_the_update_window()
    {
        // The store text is edited before the service starts, making its version newer than the
        // program's 0027.
        using (new Service(store => store.Replace("version=\"0027\"", "version=\"0028\"")))
        {
            Service.LogIn("100100", "1", "1111");
            Assert.NotNull(Ui.Open<update>());
        }
    }

    [Fact]
    public void The_maintenance_code_opens_the_proxy_window_and_closing_it_returns_to_log_in()
    {
        using (new Service())
        {
            Form1 login = Service.Start();
            // The same value in all three fields is the maintenance code: it hides Form1 and opens
            // the proxy window instead of logging in.
            Service.LogIn("1234567", "1234567", "1234567", login);
            proxy window = Ui.Open<proxy>();
            Assert.NotNull(window);
            Assert.False(login.Visible);
            // Closing the proxy window shows the log-in window again.
            window.Close();
            Assert.NotNull(Ui.Open<Form1>());
        }
    }
}
