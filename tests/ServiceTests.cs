/*
 * Calls the generated web-service clients directly, with no window, while a Service instance runs,
 * and the Service constructor points ws.txt and PubVars.ws_ip at that instance. Each READ returns
 * a status string, "0" for an accepted request and "1" for a refused one. It hands back a title,
 * records or a count through out parameters. Expected values are the ones in the store.xml copy
 * the service runs with.
 */
using System.Linq;
using GARBENEX;
using Xunit;

/// <summary>The stand-in's answers to the clients that no screen of the program calls.</summary>
public class ServiceTests
{
    [Fact]
    public void Cip05_gives_the_rules_of_a_service_for_a_country_and_refuses_an_unknown_pair()
    {
        using (new Service())
        {
            var client = new GARBENEX.britetec_05.GARBENEXCIP05();
            // The store knows service E02 to CY, and its rules come back in the out object.
            Assert.Equal("0", client.READ("E02", "CY", out string title, out var rules));
            Assert.Equal(20m, rules.britetec_max_weight);
            Assert.Equal(500m, rules.britetec_cod_max_amount);

            // The same service to DE is refused, with a title naming both codes.
            Assert.Equal("1", client.READ("E02", "DE", out title, out rules));
            Assert.Equal("Η Υπηρεσία E02 Δεν Εξυπηρετεί Τη Χώρα DE", title);
        }
    }

    [Fact]
    public void Cip19_lists_the_foreign_shipments_between_two_dates_optionally_for_one_recipient()
    {
        using (new Service())
        {
            var client = new GARBENEX.britetec_19.GARBENEXCIP19();
            // Dates are yyyyMMdd; an empty recipient lists every shipment of customer 300300 in
            // the range.
            client.READ("300300", "20261201", "20261231", "", "0", out string title, out var shipments, out string count);
            Assert.Equal("3", count);
            // Narrowing the range to the first week and the recipient to DE-1001 leaves a single
            // shipment.
            client.READ("300300", "20261201", "20261208", "DE-1001", "0", out title, out shipments, out count);
            Assert.Equal("5001", shipments.Single().vg_id);
            Assert.Equal(2.5m, shipments.Single().actual_weight);
        }
    }

    [Fact]
    public void Manif3_counts_the_domestic_vouchers_between_two_dates_in_pages_of_50()
    {
        using (new Service())
        {
            var client = new GARBENEX.pel_manif_3.GARBENEXMANIF3();
            // Five days give 26 vouchers, less than one page, so the count and the array length
            // agree.
            client.READ("100100", "20261201", "20261205", "", "0", "0", "0", out string title, out var vouchers, out string count);
            Assert.Equal("26", count);
            Assert.Equal(26, vouchers.Length);
            client.READ("100100", "20261201", "20261231", "", "0", "0", "0", out title, out vouchers, out count);
            // The whole month returns a count of 50, the page size.
            Assert.Equal("50", count);
        }
    }

    [Fact]
    public void Tk1_tells_whether_a_postal_code_is_served_for_delivery_or_for_pick_up()
    {
        using (new Service())
        {
            var client = new GARBENEX.pel_tk_1.GARBENEXTK1();
            // The second argument is 0 for delivery and 1 for pick-up from a store; a served code
            // returns 0 with its area as the title.
            Assert.Equal("0", client.READ("54624", "0", out string title));
            Assert.Equal("ΘΕΣΣΑΛΟΝΙΚΗ", title);
            Assert.Equal("1", client.READ("11251", "1", out title));
            Assert.Equal("Ο Τ.Κ. 11251 Δεν Εξυπηρετείται Για Παραλαβή Από Κατάστημα", title);
            // A postal code the store lacks is refused as well.
            Assert.Equal("1", client.READ("99999", "0", out title));
        }
    }

    [Fact]
    public void Vgavon_creates_and_numbers_a_voucher_that_then_shows_among_the_customers_vouchers()
    {
        using (new Service())
        {
            // Only the fields the service needs are set; postal code 26221 gives destination
            // station PAT.
            var record = new GARBENEX.vg_selderix.READPel_rec
            {
                pel_apost_code = "100100", pel_user = "1", pel_name = "ΚΑΡΑΓΙΑΝΝΗΣ ΝΙΚΟΣ", pel_tk = "26221",
                pel_qty = "2", pel_baros = 3.5m, pel_antik_poso = 42m, pel_station = "ATH"
            };
            var client = new GARBENEX.vg_selderix.GARBENEXVGAVON();
            // children holds the piece numbers the service assigned; one of them is non-empty
            // here.
            Assert.Equal("0", client.READ(record, new[] { 3.5m }, out string title, out var voucher, out string[] children));
            Assert.Equal(13, voucher.vg_code.Length);
            Assert.Equal("PAT", voucher.station_k);
            Assert.Equal("004200", voucher.ocr_line.Substring(44, 6));
            Assert.Equal(1, children.Count(c => c != ""));

            // Reading the customer's voucher list afterwards shows the service stored the new
            // voucher, matched by return_vg and vg_code.
            new GARBENEX.pel_paral_vg.GARBENEXPARALVGNEW1().READ("100100", "1", "1", "0", "1060", out title, out var list, out string count);
            Assert.Contains(list, v => v.pel_vg_id == voucher.return_vg && v.pel_paral_vg == voucher.vg_code);
        }
    }
}
