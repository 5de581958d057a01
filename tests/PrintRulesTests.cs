/*
 * Checks how the voucher screen epexergasia lays out a shipment's text on the printed page.
 * Voucher builds the screen and fills a full default set of its private fields through Ui.Set,
 * overriding any fields given as name-value pairs. It also sets the static printer type and user
 * station. PrintVoucher calls the private print_vg, and PrintPiece calls print_child, each with a
 * fixed number and date-time. Rendered then returns the single row of DataSet1.print_fields that
 * the page was filled from, after asserting that no message box appeared.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using GARBENEX;
using Xunit;

/// <summary>
/// The rules by which print_vg (the voucher's page) and print_child (a further piece's page) fill
/// the report row; each page is rendered and printed to the CUPS printer "PDF".
/// </summary>
public class PrintRulesTests
{
    /// <summary>
    /// Voucher number used by every print; the barcode, barcode_2 and the piece fields are compared
    /// against it.
    /// </summary>
    const string Number = "7100000000101";
    /// <summary>
    /// Passed as both OCR arguments of print_vg.
    /// </summary>
    const string Ocr = "<7100000000101<000000100100<0000000000001009003550" + "4>";
    /// <summary>
    /// Long enough that the title fills both of its lines, sender_2 and sender_3, on the voucher
    /// and on a piece.
    /// </summary>
    const string Title95 = "ΕΜΠΟΡΙΚΗ ΑΛΦΑ ΑΝΩΝΥΜΗ ΕΤΑΙΡΕΙΑ ΕΙΣΑΓΩΓΩΝ ΚΑΙ ΕΞΑΓΩΓΩΝ ΗΛΕΚΤΡΙΚΩΝ ΣΥΣΚΕΥΩΝ ΚΑΙ ΑΝΤΑΛΛΑΚΤΙΚΩΝ ΑΕ";

    /// <summary>
    /// Ui.Reset first closes leftover windows and clears Messages, so Rendered sees only the
    /// messages of this print.
    /// </summary>
    static epexergasia Voucher(int printerType, params string[] fieldValues)
    {
        Ui.Reset();
        // 0 gives the plain layout; 1, used in the station test, gives the label printer layout.
        PubVars.printer_type = printerType;
        PubVars.wuser_station = "ATH";
        var screen = new epexergasia();
        var fields = new Dictionary<string, string>
        {
            ["printer"] = "PDF", ["apost_code"] = "100100", ["apost_title"] = "ΕΜΠΟΡΙΚΗ ΑΛΦΑ Α.Ε.",
            ["apost_adress"] = "ΠΕΙΡΑΙΩΣ 120", ["apost_area"] = "ΑΘΗΝΑ", ["apost_tk"] = "11854", ["apost_thl_1"] = "2103456789",
            ["pel_paral_name"] = "ΠΑΠΑΔΟΠΟΥΛΟΣ ΓΕΩΡΓΙΟΣ", ["pel_paral_address"] = "ΕΡΜΟΥ 10", ["pel_paral_area"] = "ΑΘΗΝΑ",
            ["pel_paral_tk"] = "10431", ["pel_paral_thl_1"] = "2101234567", ["pel_paral_thl_2"] = "", ["pel_service"] = "101",
            ["pel_service_title"] = "ΚΑΝΟΝΙΚΗ ΑΠΟΣΤΟΛΗ", ["pel_baros"] = "1.00", ["pel_temaxia"] = "1", ["pel_epidosi_flag"] = "0",
            ["pel_katasthma"] = "PIR", ["pel_katasthma_title"] = "ΠΕΙΡΑΙΑΣ", ["pel_praktorio"] = "", ["pel_praktorio_title"] = "",
            ["pel_paral_station"] = "ATH", ["pel_paral_station_title"] = "ΑΘΗΝΑ", ["pel_paral_sxolia"] = "", ["pel_ref_no"] = "",
            ["pel_ant_poso"] = "     0.00", ["pel_ant_poso1"] = "", ["pel_ant_poso2"] = "", ["pel_asf_poso"] = "     0.00",
            ["pel_sur_1"] = "", ["pel_sur_2"] = "", ["pel_sur_3"] = ""
        };
        // fieldValues alternate name and value; an odd count throws IndexOutOfRangeException on
        // the last name.
        for (int i = 0; i < fieldValues.Length; i += 2)
            fields[fieldValues[i]] = fieldValues[i + 1];
        foreach (var field in fields)
            Ui.Set(screen, field.Key, field.Value);
        return screen;
    }

    static DataRow PrintVoucher(epexergasia screen, string copy = "N")
    {
        // The date-time 202612141530 is printed as 14/12/2026  15:30.
        Ui.Call(screen, "print_vg", Number, "1009", "202612141530", Ocr, Ocr, copy);
        return Rendered(screen);
    }

    static DataRow PrintPiece(epexergasia screen, int piece)
    {
        // Every piece prints under number 7100000000102 with Number as its voucher; piece is the
        // position shown as 00n/00m.
        Ui.Call(screen, "print_child", "7100000000102", Number, piece, "202612141530", "N");
        return Rendered(screen);
    }

    // The one row the report read; no message, so the page was rendered and printed.
    static DataRow Rendered(epexergasia screen)
    {
        Assert.Empty(Ui.Messages);
        // The same screen prints a voucher and then pieces, so a single row here also shows that
        // each print clears the previous print's row.
        return Assert.Single(Ui.Get<DataSet1>(screen, "DataSet1").print_fields.Rows.Cast<DataRow>());
    }

    [Fact]
    public void Voucher_lines_wrap_at_40_characters_and_piece_lines_at_41()
    {
        // The name has 41 letters. On the voucher, lines are 40 wide, so one letter is left for
        // rec_2. On a piece, lines are 41 wide, so the whole name fits in rec_1 and rec_2 stays
        // empty.
        epexergasia screen = Voucher(0, "apost_title", Title95, "apost_adress", new string('Α', 45), "pel_paral_name", new string('Β', 41));
        DataRow voucher = PrintVoucher(screen);
        Assert.Equal(Title95.Substring(0, 40), voucher["sender_2"]);
        Assert.Equal(Title95.Substring(40, 40), voucher["sender_3"]);
        Assert.Equal(new string('Α', 40), voucher["sender_4"]);
        Assert.Equal(new string('Β', 1), voucher["rec_2"]);
        Assert.Equal("14/12/2026  15:30", voucher["date"]);
        // The 13 digits are grouped 2-3-3-3-2 with spaces.
        Assert.Equal("71 000 000 001 01", voucher["barcode_1"]);

        DataRow piece = PrintPiece(screen, 2);
        // Piece lines are 41 wide, so the second title line starts at character 41, not 40.
        Assert.Equal(Title95.Substring(41, 41), piece["sender_3"]);
        Assert.Equal(new string('Α', 43), piece["sender_4"]);
        Assert.Equal(new string('Β', 41), piece["rec_1"]);
        Assert.Equal("", piece["rec_2"]);
    }

    [Fact]
    public void Comments_go_in_lines_of_27_characters_on_the_voucher_and_on_each_piece()
    {
        // 35 characters: 27 go on the first line and 8 on the second.
        string comment = "ΠΑΡΑΔΟΣΗ ΜΕΤΑ ΤΙΣ 17:00 ΣΤΟ ΙΣΟΓΕΙΟ";
        epexergasia screen = Voucher(0, "pel_paral_sxolia", comment, "pel_temaxia", "2");
        DataRow voucher = PrintVoucher(screen);
        Assert.Equal(comment.Substring(0, 27), voucher["sxolia_1"]);
        Assert.Equal(comment.Substring(27), voucher["sxolia_2"]);

        DataRow piece = PrintPiece(screen, 2);
        Assert.Equal(comment.Substring(27), piece["sxolia_2"]);
        // A part with no text leaves its column DBNull, not an empty string.
        Assert.Equal(System.DBNull.Value, piece["sxolia_3"]);

        // 65 characters, split by the piece into 27, 27 and 11.
        string longer = comment + " ΤΗΛΕΦΩΝΗΣΤΕ ΠΡΙΝ ΤΗΝ ΠΑΡΑΔΟΣΗ";
        // Setting the field on the same screen and printing again shows that the comment is read
        // anew at each print.
        Ui.Set(screen, "pel_paral_sxolia", longer);
        piece = PrintPiece(screen, 2);
        Assert.Equal(longer.Substring(27, 27), piece["sxolia_2"]);
        Assert.Equal(longer.Substring(54), piece["sxolia_3"]);
    }

    [Fact]
    public void Cash_on_delivery_prints_its_amount_and_the_ocr_fields_and_none_prints_free()
    {
        // The field's leading spaces are dropped on the page: 35.50.
        DataRow voucher = PrintVoucher(Voucher(0, "pel_ant_poso", "    35.50"));
        Assert.Equal("ΑΝΤΙΚΑΤΑΒΟΛΗ € 35.50", voucher["antik_1"]);
        Assert.Equal("* ΤΑΧΥΠΛΗΡΩΜΗ *", voucher["antik_2"]);
        Assert.Equal("35.50", voucher["antik_poso"]);
        Assert.Equal("ΠΡΟΣΟΧΗ", voucher["minima1"]);
        Assert.Equal("003550-4", voucher["antik_7"]);
        Assert.Equal(Number, voucher["barcode_2"]);

        voucher = PrintVoucher(Voucher(0));
        // A zero amount still prints 0.00 in antik_poso, but antik_1 stays DBNull.
        Assert.Equal("0.00", voucher["antik_poso"]);
        Assert.Equal("ΕΛΕΥΘΕΡΟ", voucher["minima1"]);
        Assert.Equal(System.DBNull.Value, voucher["antik_1"]);
    }

    [Fact]
    public void Surcharges_print_their_lines_and_929_takes_the_first_line_over_928()
    {
        // 928 and 929 are both chosen, yet sur_1 shows only 929. The declared value 250.00 yields
        // the 915 line in sur_2, keeping the amount's spacing. 917 yields PostBox in sur_4 and in
        // apodiksi.
        epexergasia screen = Voucher(0, "pel_sur_1", "928", "pel_sur_2", "929", "pel_sur_3", "917", "pel_asf_poso", "   250.00");
        DataRow voucher = PrintVoucher(screen);
        Assert.Equal("929 ΤΕΛΗ ΑΝΤΚ/ΒΟΛΗΣ € 0.80", voucher["sur_1"]);
        Assert.Equal("915 ΔΗΛΩΜΕΝΗ ΑΞΙΑ €    250.00", voucher["sur_2"]);
        Assert.Equal("PostBox", voucher["sur_4"]);
        Assert.Equal("* ΠΡΟΣΟΧΗ PostBox *", voucher["apodiksi"]);

        // 916 goes to sur_4 and 927 to sur_3; with no declared value, sur_2 stays DBNull, and a
        // piece repeats the 916 line.
        screen = Voucher(0, "pel_sur_1", "916", "pel_sur_2", "927");
        voucher = PrintVoucher(screen);
        Assert.Equal("OIKOI", voucher["sur_4"]);
        Assert.Equal("927 SMS", voucher["sur_3"]);
        Assert.Equal(System.DBNull.Value, voucher["sur_2"]);
        Assert.Equal("916 OIKOI", PrintPiece(screen, 2)["sur_4"]);
    }

    [Fact]
    public void Stations_follow_the_delivery_mode_and_label_printers_always_show_the_store_and_agency()
    {
        // With pel_epidosi_flag 0, station_pros is ATH, the value that both the recipient station
        // and the user station hold here.
        DataRow voucher = PrintVoucher(Voucher(0));
        Assert.Equal("ATH", voucher["station_pros"]);

        // Flag 1 switches station_pros to the store PIR and adds the agency text; on a piece,
        // minima2 shows Number between asterisks.
        epexergasia screen = Voucher(0, "pel_epidosi_flag", "1", "pel_praktorio", "9001", "pel_praktorio_title", "ΠΡΑΚΤΟΡΕΙΟ ΣΥΡΟΥ");
        voucher = PrintVoucher(screen);
        Assert.Equal("PIR", voucher["station_pros"]);
        Assert.Equal("Για Επίδοση Από:", voucher["praktorio_text"]);
        Assert.Equal("*" + Number + "*", PrintPiece(screen, 2)["minima2"]);

        // On printer type 1, the store is used even with flag 0, the agency code is printed,
        // praktorio_text is empty, and a piece gets Number in simvasi.
        screen = Voucher(1, "pel_praktorio", "7010", "pel_praktorio_title", "ΣΗΜΕΙΟ ΠΑΡΑΛΑΒΗΣ ΚΕΝΤΡΟΥ");
        voucher = PrintVoucher(screen);
        Assert.Equal("PIR", voucher["station_pros"]);
        Assert.Equal("7010", voucher["praktorio_code"]);
        Assert.Equal("", voucher["praktorio_text"]);
        Assert.Equal(Number, PrintPiece(screen, 2)["simvasi"]);
    }

    [Fact]
    public void Several_pieces_print_as_001_of_n_and_each_piece_as_its_own_number()
    {
        epexergasia screen = Voucher(0, "pel_temaxia", "3");
        // Copy Y adds the copy mark; three pieces print as 001/003 and add the multiple-shipment
        // line.
        DataRow voucher = PrintVoucher(screen, "Y");
        Assert.Equal("001/003", voucher["temaxia"]);
        Assert.Equal("*ΠΟΛΛΑΠΛΗ ΑΠΟΣΤΟΛΗ*", voucher["polaplo"]);
        Assert.Equal("ΑΝΤΙΓΡΑΦΟ", voucher["copy"]);
        DataRow piece = PrintPiece(screen, 3);
        Assert.Equal("003/003", piece["temaxia"]);
        Assert.Equal("003/003", piece["minima1"]);

        // With one piece, temaxia is the bare count and polaplo stays DBNull.
        voucher = PrintVoucher(Voucher(0, "pel_temaxia", "1"));
        Assert.Equal("1", voucher["temaxia"]);
        Assert.Equal(System.DBNull.Value, voucher["polaplo"]);
    }
}
