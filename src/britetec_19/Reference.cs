namespace GARBENEX.britetec_19 {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="GARBENEXCIP19", Namespace="/GARBENEXCIP19")]
    public class GARBENEXCIP19 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback READOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;

        public GARBENEXCIP19() {
            this.Url = PubVars.ws_ip;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event READCompletedEventHandler READCompleted;

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="/GARBENEXCIP19", ResponseNamespace="/GARBENEXCIP19", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("st_flag", DataType="integer")]
        public string READ(
                    string pel_code, 
                    string date_1, 
                    string date_2, 
                    string paral_code, 
                    string wlast_id, 
                    out string st_title, 
                    [System.Xml.Serialization.XmlElementAttribute("vg_rec")] out READResponseVg_rec[] vg_rec, 
                    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")] out string vg_rec_counter) {
            object[] results = this.Invoke("READ", new object[] {
                        pel_code,
                        date_1,
                        date_2,
                        paral_code,
                        wlast_id});
            st_title = ((string)(results[1]));
            vg_rec = ((READResponseVg_rec[])(results[2]));
            vg_rec_counter = ((string)(results[3]));
            return ((string)(results[0]));
        }
        
        public void READAsync(
                    string pel_code, 
                    string date_1, 
                    string date_2, 
                    string paral_code, 
                    string wlast_id) {
            this.READAsync(pel_code, date_1, date_2, paral_code, wlast_id, null);
        }
        
        public void READAsync(
                    string pel_code, 
                    string date_1, 
                    string date_2, 
                    string paral_code, 
                    string wlast_id, 
                    object userState) {
            if ((this.READOperationCompleted == null)) {
                this.READOperationCompleted = new System.Threading.SendOrPostCallback(this.OnREADOperationCompleted);
            }
            this.InvokeAsync("READ", new object[] {
                        pel_code,
                        date_1,
                        date_2,
                        paral_code,
                        wlast_id}, this.READOperationCompleted, userState);
        }
        
        private void OnREADOperationCompleted(object arg) {
            if ((this.READCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.READCompleted(this, new READCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3654")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="/GARBENEXCIP19")]
    public class READResponseVg_rec {
        
        private string vg_idField;
        
        private string apost_codeField;
        
        private string user_codeField;
        
        private string voucherField;
        
        private string rec_countryField;
        
        private string rec_refField;
        
        private string rec_codeField;
        
        private string rec_firstnameField;
        
        private string rec_surnameField;
        
        private string rec_titleField;
        
        private string rec_registrationField;
        
        private string rec_pickup_pointField;
        
        private string rec_parcel_lockerField;
        
        private string rec_address_streetField;
        
        private string rec_address_street_noField;
        
        private string rec_address_street_extField;
        
        private string rec_address_street_specField;
        
        private string rec_postalField;
        
        private string rec_district_numberField;
        
        private string rec_townField;
        
        private string rec_stateField;
        
        private string rec_districtField;
        
        private string rec_countyField;
        
        private string rec_telField;
        
        private string rec_emailField;
        
        private string rec_pickup_point_1Field;
        
        private string rec_parcel_locker_1Field;
        
        private string rec_address_street_1Field;
        
        private string rec_address_street_no_1Field;
        
        private string rec_address_street_ext_1Field;
        
        private string rec_address_street_spec_1Field;
        
        private string rec_postal_1Field;
        
        private string rec_district_number_1Field;
        
        private string rec_town_1Field;
        
        private string rec_state_1Field;
        
        private string rec_district_1Field;
        
        private string rec_county_1Field;
        
        private string rec_tel_1Field;
        
        private string rec_email_1Field;
        
        private string packagesField;
        
        private decimal actual_weightField;
        
        private decimal dimensional_weightField;
        
        private string dimensional_xField;
        
        private string dimensional_yField;
        
        private string dimensional_zField;
        
        private decimal cod_amountField;
        
        private decimal insuranse_amountField;
        
        private string category_1Field;
        
        private string category_2Field;
        
        private string category_3Field;
        
        private string category_4Field;
        
        private string category_5Field;
        
        private string category_sxoliaField;
        
        private string customs_contents_1Field;
        
        private string customs_qty_1Field;
        
        private decimal customs_weight_1Field;
        
        private decimal customs_amount_1Field;
        
        private string customs_tariff_1Field;
        
        private string customs_country_1Field;
        
        private string customs_contents_2Field;
        
        private string customs_qty_2Field;
        
        private decimal customs_weight_2Field;
        
        private decimal customs_amount_2Field;
        
        private string customs_tariff_2Field;
        
        private string customs_country_2Field;
        
        private string customs_contents_3Field;
        
        private string customs_qty_3Field;
        
        private decimal customs_weight_3Field;
        
        private decimal customs_amount_3Field;
        
        private string customs_tariff_3Field;
        
        private string customs_country_3Field;
        
        private string customs_contents_4Field;
        
        private string customs_qty_4Field;
        
        private decimal customs_weight_4Field;
        
        private decimal customs_amount_4Field;
        
        private string customs_tariff_4Field;
        
        private string customs_country_4Field;
        
        private string customs_contents_5Field;
        
        private string customs_qty_5Field;
        
        private decimal customs_weight_5Field;
        
        private decimal customs_amount_5Field;
        
        private string customs_tariff_5Field;
        
        private string customs_country_5Field;
        
        private string customs_contents_6Field;
        
        private string customs_qty_6Field;
        
        private decimal customs_weight_6Field;
        
        private decimal customs_amount_6Field;
        
        private string customs_tariff_6Field;
        
        private string customs_country_6Field;
        
        private string rec_sxoliaField;
        
        private string importer_refField;
        
        private string importer_detailField;
        
        private string doc_1Field;
        
        private string doc_1_noField;
        
        private string doc_2Field;
        
        private string doc_2_noField;
        
        private string doc_3Field;
        
        private string doc_3_noField;
        
        private string sur_1Field;
        
        private string sur_2Field;
        
        private string sur_3Field;
        
        private string sur_4Field;
        
        private string sur_5Field;
        
        private string katax_date_timeField;
        
        private string katax_dateField;
        
        private string katax_timeField;
        
        private string print_date_timeField;
        
        private string print_dateField;
        
        private string print_timeField;
        
        private string servicesField;
        
        public string vg_id {
            get {
                return this.vg_idField;
            }
            set {
                this.vg_idField = value;
            }
        }
        
        public string apost_code {
            get {
                return this.apost_codeField;
            }
            set {
                this.apost_codeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string user_code {
            get {
                return this.user_codeField;
            }
            set {
                this.user_codeField = value;
            }
        }
        
        public string voucher {
            get {
                return this.voucherField;
            }
            set {
                this.voucherField = value;
            }
        }
        
        public string rec_country {
            get {
                return this.rec_countryField;
            }
            set {
                this.rec_countryField = value;
            }
        }
        
        public string rec_ref {
            get {
                return this.rec_refField;
            }
            set {
                this.rec_refField = value;
            }
        }
        
        public string rec_code {
            get {
                return this.rec_codeField;
            }
            set {
                this.rec_codeField = value;
            }
        }
        
        public string rec_firstname {
            get {
                return this.rec_firstnameField;
            }
            set {
                this.rec_firstnameField = value;
            }
        }
        
        public string rec_surname {
            get {
                return this.rec_surnameField;
            }
            set {
                this.rec_surnameField = value;
            }
        }
        
        public string rec_title {
            get {
                return this.rec_titleField;
            }
            set {
                this.rec_titleField = value;
            }
        }
        
        public string rec_registration {
            get {
                return this.rec_registrationField;
            }
            set {
                this.rec_registrationField = value;
            }
        }
        
        public string rec_pickup_point {
            get {
                return this.rec_pickup_pointField;
            }
            set {
                this.rec_pickup_pointField = value;
            }
        }
        
        public string rec_parcel_locker {
            get {
                return this.rec_parcel_lockerField;
            }
            set {
                this.rec_parcel_lockerField = value;
            }
        }
        
        public string rec_address_street {
            get {
                return this.rec_address_streetField;
            }
            set {
                this.rec_address_streetField = value;
            }
        }
        
        public string rec_address_street_no {
            get {
                return this.rec_address_street_noField;
            }
            set {
                this.rec_address_street_noField = value;
            }
        }
        
        public string rec_address_street_ext {
            get {
                return this.rec_address_street_extField;
            }
            set {
                this.rec_address_street_extField = value;
            }
        }
        
        public string rec_address_street_spec {
            get {
                return this.rec_address_street_specField;
            }
            set {
                this.rec_address_street_specField = value;
            }
        }
        
        public string rec_postal {
            get {
                return this.rec_postalField;
            }
            set {
                this.rec_postalField = value;
            }
        }
        
        public string rec_district_number {
            get {
                return this.rec_district_numberField;
            }
            set {
                this.rec_district_numberField = value;
            }
        }
        
        public string rec_town {
            get {
                return this.rec_townField;
            }
            set {
                this.rec_townField = value;
            }
        }
        
        public string rec_state {
            get {
                return this.rec_stateField;
            }
            set {
                this.rec_stateField = value;
            }
        }
        
        public string rec_district {
            get {
                return this.rec_districtField;
            }
            set {
                this.rec_districtField = value;
            }
        }
        
        public string rec_county {
            get {
                return this.rec_countyField;
            }
            set {
                this.rec_countyField = value;
            }
        }
        
        public string rec_tel {
            get {
                return this.rec_telField;
            }
            set {
                this.rec_telField = value;
            }
        }
        
        public string rec_email {
            get {
                return this.rec_emailField;
            }
            set {
                this.rec_emailField = value;
            }
        }
        
        public string rec_pickup_point_1 {
            get {
                return this.rec_pickup_point_1Field;
            }
            set {
                this.rec_pickup_point_1Field = value;
            }
        }
        
        public string rec_parcel_locker_1 {
            get {
                return this.rec_parcel_locker_1Field;
            }
            set {
                this.rec_parcel_locker_1Field = value;
            }
        }
        
        public string rec_address_street_1 {
            get {
                return this.rec_address_street_1Field;
            }
            set {
                this.rec_address_street_1Field = value;
            }
        }
        
        public string rec_address_street_no_1 {
            get {
                return this.rec_address_street_no_1Field;
            }
            set {
                this.rec_address_street_no_1Field = value;
            }
        }
        
        public string rec_address_street_ext_1 {
            get {
                return this.rec_address_street_ext_1Field;
            }
            set {
                this.rec_address_street_ext_1Field = value;
            }
        }
        
        public string rec_address_street_spec_1 {
            get {
                return this.rec_address_street_spec_1Field;
            }
            set {
                this.rec_address_street_spec_1Field = value;
            }
        }
        
        public string rec_postal_1 {
            get {
                return this.rec_postal_1Field;
            }
            set {
                this.rec_postal_1Field = value;
            }
        }
        
        public string rec_district_number_1 {
            get {
                return this.rec_district_number_1Field;
            }
            set {
                this.rec_district_number_1Field = value;
            }
        }
        
        public string rec_town_1 {
            get {
                return this.rec_town_1Field;
            }
            set {
                this.rec_town_1Field = value;
            }
        }
        
        public string rec_state_1 {
            get {
                return this.rec_state_1Field;
            }
            set {
                this.rec_state_1Field = value;
            }
        }
        
        public string rec_district_1 {
            get {
                return this.rec_district_1Field;
            }
            set {
                this.rec_district_1Field = value;
            }
        }
        
        public string rec_county_1 {
            get {
                return this.rec_county_1Field;
            }
            set {
                this.rec_county_1Field = value;
            }
        }
        
        public string rec_tel_1 {
            get {
                return this.rec_tel_1Field;
            }
            set {
                this.rec_tel_1Field = value;
            }
        }
        
        public string rec_email_1 {
            get {
                return this.rec_email_1Field;
            }
            set {
                this.rec_email_1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string packages {
            get {
                return this.packagesField;
            }
            set {
                this.packagesField = value;
            }
        }
        
        public decimal actual_weight {
            get {
                return this.actual_weightField;
            }
            set {
                this.actual_weightField = value;
            }
        }
        
        public decimal dimensional_weight {
            get {
                return this.dimensional_weightField;
            }
            set {
                this.dimensional_weightField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string dimensional_x {
            get {
                return this.dimensional_xField;
            }
            set {
                this.dimensional_xField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string dimensional_y {
            get {
                return this.dimensional_yField;
            }
            set {
                this.dimensional_yField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string dimensional_z {
            get {
                return this.dimensional_zField;
            }
            set {
                this.dimensional_zField = value;
            }
        }
        
        public decimal cod_amount {
            get {
                return this.cod_amountField;
            }
            set {
                this.cod_amountField = value;
            }
        }
        
        public decimal insuranse_amount {
            get {
                return this.insuranse_amountField;
            }
            set {
                this.insuranse_amountField = value;
            }
        }
        
        public string category_1 {
            get {
                return this.category_1Field;
            }
            set {
                this.category_1Field = value;
            }
        }
        
        public string category_2 {
            get {
                return this.category_2Field;
            }
            set {
                this.category_2Field = value;
            }
        }
        
        public string category_3 {
            get {
                return this.category_3Field;
            }
            set {
                this.category_3Field = value;
            }
        }
        
        public string category_4 {
            get {
                return this.category_4Field;
            }
            set {
                this.category_4Field = value;
            }
        }
        
        public string category_5 {
            get {
                return this.category_5Field;
            }
            set {
                this.category_5Field = value;
            }
        }
        
        public string category_sxolia {
            get {
                return this.category_sxoliaField;
            }
            set {
                this.category_sxoliaField = value;
            }
        }
        
        public string customs_contents_1 {
            get {
                return this.customs_contents_1Field;
            }
            set {
                this.customs_contents_1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string customs_qty_1 {
            get {
                return this.customs_qty_1Field;
            }
            set {
                this.customs_qty_1Field = value;
            }
        }
        
        public decimal customs_weight_1 {
            get {
                return this.customs_weight_1Field;
            }
            set {
                this.customs_weight_1Field = value;
            }
        }
        
        public decimal customs_amount_1 {
            get {
                return this.customs_amount_1Field;
            }
            set {
                this.customs_amount_1Field = value;
            }
        }
        
        public string customs_tariff_1 {
            get {
                return this.customs_tariff_1Field;
            }
            set {
                this.customs_tariff_1Field = value;
            }
        }
        
        public string customs_country_1 {
            get {
                return this.customs_country_1Field;
            }
            set {
                this.customs_country_1Field = value;
            }
        }
        
        public string customs_contents_2 {
            get {
                return this.customs_contents_2Field;
            }
            set {
                this.customs_contents_2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string customs_qty_2 {
            get {
                return this.customs_qty_2Field;
            }
            set {
                this.customs_qty_2Field = value;
            }
        }
        
        public decimal customs_weight_2 {
            get {
                return this.customs_weight_2Field;
            }
            set {
                this.customs_weight_2Field = value;
            }
        }
        
        public decimal customs_amount_2 {
            get {
                return this.customs_amount_2Field;
            }
            set {
                this.customs_amount_2Field = value;
            }
        }
        
        public string customs_tariff_2 {
            get {
                return this.customs_tariff_2Field;
            }
            set {
                this.customs_tariff_2Field = value;
            }
        }
        
        public string customs_country_2 {
            get {
                return this.customs_country_2Field;
            }
            set {
                this.customs_country_2Field = value;
            }
        }
        
        public string customs_contents_3 {
            get {
                return this.customs_contents_3Field;
            }
            set {
                this.customs_contents_3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string customs_qty_3 {
            get {
                return this.customs_qty_3Field;
            }
            set {
                this.customs_qty_3Field = value;
            }
        }
        
        public decimal customs_weight_3 {
            get {
                return this.customs_weight_3Field;
            }
            set {
                this.customs_weight_3Field = value;
            }
        }
        
        public decimal customs_amount_3 {
            get {
                return this.customs_amount_3Field;
            }
            set {
                this.customs_amount_3Field = value;
            }
        }
        
        public string customs_tariff_3 {
            get {
                return this.customs_tariff_3Field;
            }
            set {
                this.customs_tariff_3Field = value;
            }
        }
        
        public string customs_country_3 {
            get {
                return this.customs_country_3Field;
            }
            set {
                this.customs_country_3Field = value;
            }
        }
        
        public string customs_contents_4 {
            get {
                return this.customs_contents_4Field;
            }
            set {
                this.customs_contents_4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string customs_qty_4 {
            get {
                return this.customs_qty_4Field;
            }
            set {
                this.customs_qty_4Field = value;
            }
        }
        
        public decimal customs_weight_4 {
            get {
                return this.customs_weight_4Field;
            }
            set {
                this.customs_weight_4Field = value;
            }
        }
        
        public decimal customs_amount_4 {
            get {
                return this.customs_amount_4Field;
            }
            set {
                this.customs_amount_4Field = value;
            }
        }
        
        public string customs_tariff_4 {
            get {
                return this.customs_tariff_4Field;
            }
            set {
                this.customs_tariff_4Field = value;
            }
        }
        
        public string customs_country_4 {
            get {
                return this.customs_country_4Field;
            }
            set {
                this.customs_country_4Field = value;
            }
        }
        
        public string customs_contents_5 {
            get {
                return this.customs_contents_5Field;
            }
            set {
                this.customs_contents_5Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string customs_qty_5 {
            get {
                return this.customs_qty_5Field;
            }
            set {
                this.customs_qty_5Field = value;
            }
        }
        
        public decimal customs_weight_5 {
            get {
                return this.customs_weight_5Field;
            }
            set {
                this.customs_weight_5Field = value;
            }
        }
        
        public decimal customs_amount_5 {
            get {
                return this.customs_amount_5Field;
            }
            set {
                this.customs_amount_5Field = value;
            }
        }
        
        public string customs_tariff_5 {
            get {
                return this.customs_tariff_5Field;
            }
            set {
                this.customs_tariff_5Field = value;
            }
        }
        
        public string customs_country_5 {
            get {
                return this.customs_country_5Field;
            }
            set {
                this.customs_country_5Field = value;
            }
        }
        
        public string customs_contents_6 {
            get {
                return this.customs_contents_6Field;
            }
            set {
                this.customs_contents_6Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string customs_qty_6 {
            get {
                return this.customs_qty_6Field;
            }
            set {
                this.customs_qty_6Field = value;
            }
        }
        
        public decimal customs_weight_6 {
            get {
                return this.customs_weight_6Field;
            }
            set {
                this.customs_weight_6Field = value;
            }
        }
        
        public decimal customs_amount_6 {
            get {
                return this.customs_amount_6Field;
            }
            set {
                this.customs_amount_6Field = value;
            }
        }
        
        public string customs_tariff_6 {
            get {
                return this.customs_tariff_6Field;
            }
            set {
                this.customs_tariff_6Field = value;
            }
        }
        
        public string customs_country_6 {
            get {
                return this.customs_country_6Field;
            }
            set {
                this.customs_country_6Field = value;
            }
        }
        
        public string rec_sxolia {
            get {
                return this.rec_sxoliaField;
            }
            set {
                this.rec_sxoliaField = value;
            }
        }
        
        public string importer_ref {
            get {
                return this.importer_refField;
            }
            set {
                this.importer_refField = value;
            }
        }
        
        public string importer_detail {
            get {
                return this.importer_detailField;
            }
            set {
                this.importer_detailField = value;
            }
        }
        
        public string doc_1 {
            get {
                return this.doc_1Field;
            }
            set {
                this.doc_1Field = value;
            }
        }
        
        public string doc_1_no {
            get {
                return this.doc_1_noField;
            }
            set {
                this.doc_1_noField = value;
            }
        }
        
        public string doc_2 {
            get {
                return this.doc_2Field;
            }
            set {
                this.doc_2Field = value;
            }
        }
        
        public string doc_2_no {
            get {
                return this.doc_2_noField;
            }
            set {
                this.doc_2_noField = value;
            }
        }
        
        public string doc_3 {
            get {
                return this.doc_3Field;
            }
            set {
                this.doc_3Field = value;
            }
        }
        
        public string doc_3_no {
            get {
                return this.doc_3_noField;
            }
            set {
                this.doc_3_noField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string sur_1 {
            get {
                return this.sur_1Field;
            }
            set {
                this.sur_1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string sur_2 {
            get {
                return this.sur_2Field;
            }
            set {
                this.sur_2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string sur_3 {
            get {
                return this.sur_3Field;
            }
            set {
                this.sur_3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string sur_4 {
            get {
                return this.sur_4Field;
            }
            set {
                this.sur_4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string sur_5 {
            get {
                return this.sur_5Field;
            }
            set {
                this.sur_5Field = value;
            }
        }
        
        public string katax_date_time {
            get {
                return this.katax_date_timeField;
            }
            set {
                this.katax_date_timeField = value;
            }
        }
        
        public string katax_date {
            get {
                return this.katax_dateField;
            }
            set {
                this.katax_dateField = value;
            }
        }
        
        public string katax_time {
            get {
                return this.katax_timeField;
            }
            set {
                this.katax_timeField = value;
            }
        }
        
        public string print_date_time {
            get {
                return this.print_date_timeField;
            }
            set {
                this.print_date_timeField = value;
            }
        }
        
        public string print_date {
            get {
                return this.print_dateField;
            }
            set {
                this.print_dateField = value;
            }
        }
        
        public string print_time {
            get {
                return this.print_timeField;
            }
            set {
                this.print_timeField = value;
            }
        }
        
        public string services {
            get {
                return this.servicesField;
            }
            set {
                this.servicesField = value;
            }
        }
    }
}
