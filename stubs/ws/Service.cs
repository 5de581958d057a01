// Stand-in for the courier's SOAP web service: the calls, each computed from the store.
// The answer of a call is READResponse in the call's namespace: st_flag first ("0" done, anything
// else a refusal whose message is st_title), then the out parameters by the names the clients
// read. Arrays that a screen indexes without checks come back padded with "" records to the size
// it reads.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace ws
{
    class Service
    {
        static readonly string[] AgencyFields = { "code", "title", "adress", "area", "tk", "tel_1", "tel_2" };
        static readonly string[] VoucherFields =
        {
            "pel_vg_id", "pel_paral_vg", "pel_ref_no", "pel_apost_code", "pel_paral_code", "pel_paral_name",
            "pel_paral_address", "pel_paral_area", "pel_paral_tk", "pel_katasthma", "pel_katasthma_title",
            "pel_praktorio", "pel_praktorio_title", "pel_paral_thl_1", "pel_paral_thl_2", "pel_service",
            "pel_baros", "pel_baros_xyz", "pel_x", "pel_y", "pel_z", "pel_temaxia", "pel_paral_sxolia",
            "pel_ant_poso", "pel_asf_poso", "pel_sur_1", "pel_sur_2", "pel_sur_3", "pel_epidosi_flag"
        };
        static readonly string[] RuleFields =
        {
            "britetec_max_weight", "britetec_max_volumetric", "britetec_customs", "britetec_voucher_copies",
            "britetec_customs_copies", "britetec_eu", "britetec_print_eidos", "britetec_rec_print_layout",
            "britetec_cod", "britetec_cod_max_amount", "britetec_srv_kathgoria", "britetec_logo1",
            "britetec_logo2", "britetec_logo3"
        };

        readonly XElement store;
        XElement call;

        public Service(XElement store)
        {
            this.store = store;
        }

        public XElement Answer(XElement call)
        {
            this.call = call;
            XElement answer;
            switch (call.Name.NamespaceName)
            {
                case "/GARBENEXVER": answer = Ok(E("st_title", ""), E("version", A(store, "version"))); break;
                case "/GARBENEXLOGIN": answer = Login(); break;
                case "/GARBENEXLIST": answer = Members(); break;
                case "/GARBENEXSRV": answer = Agencies(); break;
                case "/GARBENEXCIP23": answer = Ok(E("st_title", ""), E("britetec_sdr", A(store, "sdr")), E("britetec_sdr_limit", A(store, "sdr_limit"))); break;
                case "/GARBENEXPARALLIST1": answer = Recipients(); break;
                case "/GARBENEXPARALVGNEW1": answer = Vouchers(); break;
                case "/GARBENEXVGDEL": answer = DeleteVoucher(); break;
                case "/GARBENEXVG01NEW": answer = NumberVoucher(); break;
                case "/GARBENEXCIP21": answer = CheckForeignRecipient(); break;
                case "/GARBENEXCIP07": answer = StoreForeignRecipient(); break;
                case "/GARBENEXCIP05": answer = ServiceRules(); break;
                case "/GARBENEXCIP19": answer = ForeignShipments(); break;
                case "/GARBENEXMANIF3": answer = Manifest(); break;
                case "/GARBENEXTK1": answer = PostalCode(); break;
                case "/GARBENEXVGAVON": answer = NewVoucher(); break;
                default: throw new InvalidOperationException("Unknown call " + call.Name);
            }
            foreach (XElement e in answer.DescendantsAndSelf())
                e.Name = XName.Get(e.Name.LocalName, call.Name.NamespaceName);
            return answer;
        }

        XElement Login()
        {
            XElement customer = Customer(P("pel_code"));
            XElement user = customer?.Elements("user").FirstOrDefault(u => A(u, "code") == P("user_code"));
            if (user == null || A(user, "pass") != P("user_pass"))
                return Refuse("Λάθος Κωδικός Πελάτη, Χρήστη ή Συνθηματικού");
            return Ok(E("st_title", ""), E("pel_flag", A(customer, "flag")), E("pel_title", A(customer, "title")),
                E("pel_adress", A(customer, "adress")), E("pel_area", A(customer, "area")), E("pel_tk", A(customer, "tk")),
                E("pel_tel_1", A(customer, "tel_1")), E("pel_tel_2", A(customer, "tel_2")),
                E("user_station", A(user, "station")), E("user_pel_code", A(customer, "code")));
        }

        // The customers (senders) that belong to a customer with pel_flag "1".
        XElement Members()
        {
            var members = store.Elements("customer").Where(c => A(c, "parent") == P("pel_code")).ToList();
            return Ok(E("st_title", ""), Records("ag_rec_rec", members, 1000, "ag_", AgencyFields), E("ag_rec_counter", members.Count));
        }

        XElement Agencies()
        {
            var agencies = store.Elements("agency").ToList();
            return Ok(E("st_title", ""), Records("ag_srv_rec", agencies, 150, "ag_", "code", "title"), E("ag_srv_counter", agencies.Count));
        }

        // The customer's recipients in code order, the next 100 after the code given.
        XElement Recipients()
        {
            XElement customer = Customer(P("pel_code"));
            if (customer == null)
                return Refuse("Άγνωστος Πελάτης " + P("pel_code"));
            var page = customer.Elements("recipient").Where(r => string.CompareOrdinal(A(r, "code"), P("last_code")) > 0)
                .OrderBy(r => A(r, "code"), StringComparer.Ordinal).Take(100).ToList();
            return Ok(E("st_title", ""), Records("ag_rec_rec", page, 100, "ag_", AgencyFields), E("ag_rec_counter", page.Count));
        }

        // The customer's vouchers after the id given, 50 a page. show_all "0" leaves out printed
        // ones, all_users "0" the other users' ones.
        XElement Vouchers()
        {
            long last = long.Parse(P("wlast_id"));
            var page = store.Elements("voucher")
                .Where(v => A(v, "pel_code") == P("pel_code") && Id(v) > last
                    && (P("show_all") == "1" || A(v, "pel_paral_vg") == "")
                    && (P("all_users") == "1" || A(v, "user") == P("user_code")))
                .OrderBy(Id).Take(50).ToList();
            return Ok(E("st_title", ""), Records("vg_rec", page, 50, "", VoucherFields), E("vg_rec_counter", page.Count));
        }

        XElement DeleteVoucher()
        {
            XElement voucher = Voucher(P("pel_id"));
            if (voucher == null)
                return Refuse("Δεν Βρέθηκε Η Αποστολή " + P("pel_id"));
            if (A(voucher, "pel_paral_vg") != "")
                return Refuse("Η Αποστολή " + P("pel_id") + " Έχει Εκτυπωθεί Και Δεν Διαγράφεται");
            voucher.Remove();
            return Ok(E("st_title", ""));
        }

        XElement NumberVoucher()
        {
            XElement voucher = Voucher(P("pel_id"));
            if (voucher == null)
                return Refuse("Δεν Βρέθηκε Η Αποστολή " + P("pel_id"));
            Number(voucher);
            XElement station = Station(A(voucher, "pel_paral_tk"));
            return Ok(E("st_title", ""), E("return_vg", A(voucher, "pel_vg_id")), E("vg_code", A(voucher, "pel_paral_vg")),
                Children(voucher), E("ocr_line", Ocr(voucher, true)), E("r_ocr_line", Ocr(voucher, false)),
                E("date_time", A(voucher, "date_time")),
                E("rec_station", station == null ? A(voucher, "pel_katasthma") : A(station, "code")),
                E("rec_station_t", station == null ? A(voucher, "pel_katasthma_title") : A(station, "title")),
                E("rec_srv", A(voucher, "pel_service")), E("rec_srv_t", ServiceTitle(A(voucher, "pel_service"))));
        }

        // Flags of one spreadsheet row: check_org "1" when the country is not served, check_firstname
        // "1" when the customer already has a foreign recipient with that ID.
        XElement CheckForeignRecipient()
        {
            XElement customer = Customer(P("pel_code"));
            if (customer == null)
                return Refuse("Άγνωστος Πελάτης " + P("pel_code"));
            return Ok(E("st_title", ""), E("check_org", Country(P("rec_country")) == null ? "1" : "0"),
                E("check_firstname", ForeignRecipient(customer, P("rec_code")) == null ? "0" : "1"));
        }

        XElement StoreForeignRecipient()
        {
            XElement customer = Customer(P("pel_code"));
            var fields = call.Elements().First(e => e.Name.LocalName == "rec_fields").Elements()
                .ToDictionary(e => e.Name.LocalName, e => e.Value);
            if (customer == null)
                return Refuse("Άγνωστος Πελάτης " + P("pel_code"));
            if (Country(fields["rec_country"]) == null)
                return Refuse("Δεν Εξυπηρετείται Η Χώρα " + fields["rec_country"]);
            if (ForeignRecipient(customer, fields["rec_code"]) != null)
                return Refuse("Υπάρχει Ήδη Παραλήπτης Με ID " + fields["rec_code"]);
            customer.Add(new XElement("foreign", fields.Select(f => new XAttribute(f.Key, f.Value))));
            return Ok(E("st_title", ""));
        }

        // The rules of a service for a destination country.
        XElement ServiceRules()
        {
            XElement rule = store.Elements("rule").FirstOrDefault(r => A(r, "srv_code") == P("srv_code") && A(r, "country_code") == P("country_code"));
            if (rule == null)
                return Refuse("Η Υπηρεσία " + P("srv_code") + " Δεν Εξυπηρετεί Τη Χώρα " + P("country_code"));
            return Ok(E("st_title", ""), new XElement("srv_rec", RuleFields.Select(f => E(f, A(rule, f, f.Contains("max_") ? "0" : "")))));
        }

        // The customer's foreign shipments dated between date_1 and date_2 (yyyyMMdd), optionally
        // for one recipient, after the last id, 50 a page.
        XElement ForeignShipments()
        {
            long last = long.Parse(P("wlast_id") == "" ? "0" : P("wlast_id"));
            var page = store.Elements("shipment")
                .Where(s => A(s, "apost_code") == P("pel_code") && InDates(A(s, "katax_date"))
                    && (P("paral_code") == "" || A(s, "rec_code") == P("paral_code")) && long.Parse(A(s, "vg_id")) > last)
                .OrderBy(s => long.Parse(A(s, "vg_id"))).Take(50).ToList();
            return Ok(E("st_title", ""), page.Select(s => new XElement("vg_rec", s.Attributes().Select(a => E(a.Name.LocalName, a.Value)))),
                E("vg_rec_counter", page.Count));
        }

        // The customer's domestic vouchers dated between date_1 and date_2, after the last id.
        XElement Manifest()
        {
            long last = long.Parse(P("wlast_id") == "" ? "0" : P("wlast_id"));
            var page = store.Elements("voucher")
                .Where(v => A(v, "pel_code") == P("pel_code") && InDates(A(v, "date")) && Id(v) > last
                    && (P("paral_code") == "" || A(v, "pel_paral_code") == P("paral_code")))
                .OrderBy(Id).Take(50).ToList();
            return Ok(E("st_title", ""), Records("ag_pel_rec", page, page.Count, "", VoucherFields), E("ag_pel_counter", page.Count));
        }

        // Is a postal code served: epidosi_flag "1" for pick-up at the store, else for delivery.
        XElement PostalCode()
        {
            XElement tk = store.Elements("tk").FirstOrDefault(t => A(t, "code") == P("pel_tk"));
            if (tk == null)
                return Refuse("Άγνωστος Τ.Κ. " + P("pel_tk"));
            if (A(tk, P("epidosi_flag") == "1" ? "pickup" : "delivery") != "1")
                return Refuse("Ο Τ.Κ. " + P("pel_tk") + (P("epidosi_flag") == "1" ? " Δεν Εξυπηρετείται Για Παραλαβή Από Κατάστημα" : " Δεν Εξυπηρετείται Για Επίδοση"));
            return Ok(E("st_title", A(Station(P("pel_tk")), "title")));
        }

        // Creates and numbers a domestic voucher from a partner's record.
        XElement NewVoucher()
        {
            var rec = call.Elements().First(e => e.Name.LocalName == "pel_rec").Elements().ToDictionary(e => e.Name.LocalName, e => e.Value);
            string Field(string name) => rec.TryGetValue(name, out string value) ? value : "";
            XElement customer = Customer(Field("pel_apost_code"));
            if (customer == null)
                return Refuse("Άγνωστος Αποστολέας " + Field("pel_apost_code"));
            XElement station = Station(Field("pel_tk"));
            if (station == null)
                return Refuse("Άγνωστος Τ.Κ. " + Field("pel_tk"));
            XElement service = store.Elements("service").First();
            var voucher = new XElement("voucher",
                new XAttribute("pel_vg_id", store.Elements("voucher").Select(Id).DefaultIfEmpty(0).Max() + 1),
                new XAttribute("pel_code", A(customer, "parent") == "" ? A(customer, "code") : A(customer, "parent")),
                new XAttribute("user", Field("pel_user")), new XAttribute("date", DateTime.Now.ToString("yyyyMMdd")),
                new XAttribute("pel_paral_vg", ""), new XAttribute("pel_ref_no", Field("pel_ref")),
                new XAttribute("pel_apost_code", A(customer, "code")), new XAttribute("pel_paral_name", Field("pel_name")),
                new XAttribute("pel_paral_address", Field("pel_address")), new XAttribute("pel_paral_area", Field("pel_area")),
                new XAttribute("pel_paral_tk", Field("pel_tk")), new XAttribute("pel_katasthma", A(station, "code")),
                new XAttribute("pel_katasthma_title", A(station, "title")), new XAttribute("pel_paral_thl_1", Field("pel_thl_1")),
                new XAttribute("pel_paral_thl_2", Field("pel_thl_2")), new XAttribute("pel_service", A(service, "code")),
                new XAttribute("pel_baros", Amount(Field("pel_baros")).Trim()), new XAttribute("pel_temaxia", Field("pel_qty")),
                new XAttribute("pel_paral_sxolia", Field("pel_sxolia")), new XAttribute("pel_ant_poso", Amount(Field("pel_antik_poso"))),
                new XAttribute("pel_asf_poso", Amount("0")), new XAttribute("pel_epidosi_flag", "0"));
            store.Add(voucher);
            Number(voucher);
            XElement sender = store.Elements("station").FirstOrDefault(s => A(s, "code") == Field("pel_station"));
            return Ok(E("st_title", ""), new XElement("out_rec", E("return_vg", A(voucher, "pel_vg_id")),
                    E("vg_code", A(voucher, "pel_paral_vg")), E("ocr_line", Ocr(voucher, true)), E("r_ocr_line", Ocr(voucher, false)),
                    E("date_time", A(voucher, "date_time")), E("station_p", Field("pel_station")), E("station_p_t", A(sender, "title")),
                    E("station_k", A(station, "code")), E("station_k_t", A(station, "title")),
                    E("services_c", A(service, "code")), E("services_t", A(service, "title"))),
                Children(voucher));
        }

        // Gives an unnumbered voucher its 13-character number, one more for each piece after the
        // first, and the time; a numbered one keeps what it has.
        void Number(XElement voucher)
        {
            if (A(voucher, "pel_paral_vg") != "")
                return;
            int pieces = int.Parse(A(voucher, "pel_temaxia", "1"));
            voucher.SetAttributeValue("pel_paral_vg", NextNumber());
            voucher.SetAttributeValue("children", string.Join(" ", Enumerable.Range(1, pieces - 1).Select(i => NextNumber())));
            voucher.SetAttributeValue("date_time", DateTime.Now.ToString("yyyyMMddHHmm"));
        }

        string NextNumber()
        {
            long next = long.Parse(A(store, "next_vg"));
            store.SetAttributeValue("next_vg", next + 1);
            return next.ToString("0000000000000");
        }

        static IEnumerable<XElement> Children(XElement voucher)
        {
            var numbers = A(voucher, "children").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            return Enumerable.Range(0, 150).Select(i => E("vg_child_no", i < numbers.Length ? numbers[i] : ""));
        }

        // OCR line: <number<customer<id amount-in-cents check>. The number stands at 1-13, the amount
        // at 44-49 and the check digit of what goes before it at 50. The receipt's line has no amount.
        static string Ocr(XElement voucher, bool withAmount)
        {
            decimal amount = withAmount ? decimal.Parse(A(voucher, "pel_ant_poso", "0"), CultureInfo.InvariantCulture) : 0;
            string line = "<" + A(voucher, "pel_paral_vg") + "<" + A(voucher, "pel_apost_code").PadLeft(12, '0') + "<"
                + A(voucher, "pel_vg_id").PadLeft(16, '0') + ((long)(amount * 100)).ToString("000000");
            return line + line.Where(char.IsDigit).Sum(c => c - '0') % 10 + ">";
        }

        static string Amount(string value)
        {
            decimal amount = value == "" ? 0 : decimal.Parse(value, CultureInfo.InvariantCulture);
            return amount.ToString("F2", CultureInfo.InvariantCulture).PadLeft(9);
        }

        bool InDates(string date)
        {
            return string.CompareOrdinal(date, P("date_1")) >= 0 && string.CompareOrdinal(date, P("date_2")) <= 0;
        }

        XElement Customer(string code) => store.Elements("customer").FirstOrDefault(c => A(c, "code") == code);
        XElement Voucher(string id) => store.Elements("voucher").FirstOrDefault(v => A(v, "pel_vg_id") == id);
        XElement Country(string code) => store.Elements("country").FirstOrDefault(c => string.Equals(A(c, "code"), code.Trim(), StringComparison.OrdinalIgnoreCase));
        static XElement ForeignRecipient(XElement customer, string code) => customer.Elements("foreign").FirstOrDefault(f => A(f, "rec_code") == code.Trim());
        string ServiceTitle(string code) => A(store.Elements("service").FirstOrDefault(s => A(s, "code") == code), "title");

        XElement Station(string tk)
        {
            string code = A(store.Elements("tk").FirstOrDefault(t => A(t, "code") == tk), "station");
            return store.Elements("station").FirstOrDefault(s => A(s, "code") == code);
        }

        static long Id(XElement voucher) => long.Parse(A(voucher, "pel_vg_id"));

        // A request parameter by name; "" when it is not sent.
        string P(string name) => call.Elements().FirstOrDefault(e => e.Name.LocalName == name)?.Value ?? "";

        static string A(XElement element, string name, string absent = "") => (string)element?.Attribute(name) ?? absent;

        static XElement E(string name, object value) => new XElement(name, value);

        static XElement Ok(params object[] outs) => new XElement("READResponse", E("st_flag", "0"), outs);

        static XElement Refuse(string message) => new XElement("READResponse", E("st_flag", "1"), E("st_title", message));

        // rows as records, padded to size with records whose strings are "".
        static IEnumerable<XElement> Records(string name, IList<XElement> rows, int size, string prefix, params string[] fields)
        {
            return Enumerable.Range(0, size).Select(i => new XElement(name,
                fields.Select(f => E(prefix + f, i < rows.Count ? A(rows[i], f) : ""))));
        }
    }
}
