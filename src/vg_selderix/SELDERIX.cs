namespace GARBENEX.vg_selderix {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="GARBENEXVGAVON", Namespace="/GARBENEXVGAVON")]
    public class GARBENEXVGAVON : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback READOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public GARBENEXVGAVON() {
            Url = PubVars.ws_ip;
            if ((this.IsLocalFileSystemWebService(Url) == true)) {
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
                if ((((IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (IsLocalFileSystemWebService(value) == false))) {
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
        
        /// <remarks/>
        public event READCompletedEventHandler READCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="/GARBENEXVGAVON", ResponseNamespace="/GARBENEXVGAVON", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("st_flag", DataType="integer")]
		public string READ(READPel_rec pel_rec, [System.Xml.Serialization.XmlElementAttribute("pel_child_in")] decimal[] pel_child_in, out string st_title, out READResponseOut_rec out_rec, [System.Xml.Serialization.XmlElementAttribute("vg_child_no")] out string[] vg_child_no) {
			object[] results = this.Invoke("READ", new object[] {
                        pel_rec,
                        pel_child_in});
			st_title = ((string)(results[1]));
			out_rec = ((READResponseOut_rec)(results[2]));
			vg_child_no = ((string[])(results[3]));
			return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void READAsync(READPel_rec pel_rec, decimal[] pel_child_in) {
            this.READAsync(pel_rec, pel_child_in, null);
        }
        
        /// <remarks/>
        public void READAsync(READPel_rec pel_rec, decimal[] pel_child_in, object userState) {
            if ((this.READOperationCompleted == null)) {
                this.READOperationCompleted = new System.Threading.SendOrPostCallback(this.OnREADOperationCompleted);
            }
            this.InvokeAsync("READ", new object[] {
                        pel_rec,
                        pel_child_in}, this.READOperationCompleted, userState);
        }
        
        private void OnREADOperationCompleted(object arg) {
            if ((this.READCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.READCompleted(this, new READCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3654")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="/GARBENEXVGAVON")]
    public class READPel_rec {
        
        private string pel_apost_codeField;
        
        private string pel_refField;
        
        private decimal pel_barosField;
        
        private string pel_qtyField;
        
        private string pel_nameField;
        
        private string pel_addressField;
        
        private string pel_areaField;
        
        private string pel_tkField;
        
        private string pel_thl_1Field;
        
        private string pel_thl_2Field;
        
        private string pel_sxoliaField;
        
        private decimal pel_antik_posoField;
        
        private string pel_stationField;
        
        private string pel_userField;
        
        private string selderix_codeField;
        
        private string selderix_barosField;
        
        private string selderix_qtyField;
        
        private string selderix_nameField;
        
        private string selderix_addressField;
        
        private string selderix_address_2Field;
        
        private string selderix_areaField;
        
        private string selderix_poli_2Field;
        
        private string selderix_tkField;
        
        private string selderix_thl_1Field;
        
        private string selderix_thl_2Field;
        
        private string selderix_code_2Field;
        
        private string selderix_code_3Field;
        
        private string selderix_sxolia_1Field;
        
        private string selderix_sxolia_2Field;
        
        private string selderix_sxolia_3Field;
        
        private string selderix_thl_3Field;
        
        private string selderix_rep_cdField;
        
        private string selderix_antik_posoField;
        
        private string selderix_stationField;
        
        /// <remarks/>
        public string pel_apost_code {
            get {
                return this.pel_apost_codeField;
            }
            set {
                this.pel_apost_codeField = value;
            }
        }
        
        /// <remarks/>
        public string pel_ref {
            get {
                return this.pel_refField;
            }
            set {
                this.pel_refField = value;
            }
        }
        
        /// <remarks/>
        public decimal pel_baros {
            get {
                return this.pel_barosField;
            }
            set {
                this.pel_barosField = value;
            }
        }
        
        /// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
		public string pel_qty {
			get {
				return this.pel_qtyField;
			}
			set {
				this.pel_qtyField = value;
			}
        }
        
        /// <remarks/>
        public string pel_name {
            get {
                return this.pel_nameField;
            }
            set {
                this.pel_nameField = value;
            }
        }
        
        /// <remarks/>
        public string pel_address {
            get {
                return this.pel_addressField;
            }
            set {
                this.pel_addressField = value;
            }
        }
        
        /// <remarks/>
        public string pel_area {
            get {
                return this.pel_areaField;
            }
            set {
                this.pel_areaField = value;
            }
        }
        
        /// <remarks/>
        public string pel_tk {
            get {
                return this.pel_tkField;
            }
            set {
                this.pel_tkField = value;
            }
        }
        
        /// <remarks/>
        public string pel_thl_1 {
            get {
                return this.pel_thl_1Field;
            }
            set {
                this.pel_thl_1Field = value;
            }
        }
        
        /// <remarks/>
        public string pel_thl_2 {
            get {
                return this.pel_thl_2Field;
            }
            set {
                this.pel_thl_2Field = value;
            }
        }
        
        /// <remarks/>
        public string pel_sxolia {
            get {
                return this.pel_sxoliaField;
            }
            set {
                this.pel_sxoliaField = value;
            }
        }
        
        /// <remarks/>
        public decimal pel_antik_poso {
            get {
                return this.pel_antik_posoField;
            }
            set {
                this.pel_antik_posoField = value;
            }
        }
        
        /// <remarks/>
        public string pel_station {
            get {
                return this.pel_stationField;
            }
            set {
                this.pel_stationField = value;
            }
        }
        
        /// <remarks/>
        public string pel_user {
            get {
                return this.pel_userField;
            }
            set {
                this.pel_userField = value;
            }
        }
        
        /// <remarks/>
        public string selderix_code {
            get {
                return this.selderix_codeField;
            }
            set {
                this.selderix_codeField = value;
            }
        }
        
        /// <remarks/>
        public string selderix_baros {
            get {
                return this.selderix_barosField;
            }
            set {
                this.selderix_barosField = value;
            }
        }
        
        /// <remarks/>
        public string selderix_qty {
            get {
                return this.selderix_qtyField;
            }
            set {
                this.selderix_qtyField = value;
            }
        }
        
        /// <remarks/>
        public string selderix_name {
            get {
                return this.selderix_nameField;
            }
            set {
                this.selderix_nameField = value;
            }
        }
        
        /// <remarks/>
        public string selderix_address {
            get {
                return this.selderix_addressField;
            }
            set {
                this.selderix_addressField = value;
            }
        }
        
        /// <remarks/>
        public string selderix_address_2 {
            get {
                return this.selderix_address_2Field;
            }
            set {
                this.selderix_address_2Field = value;
            }
        }
        
        /// <remarks/>
        public string selderix_area {
            get {
                return this.selderix_areaField;
            }
            set {
                this.selderix_areaField = value;
            }
        }
        
        /// <remarks/>
        public string selderix_poli_2 {
            get {
                return this.selderix_poli_2Field;
            }
            set {
                this.selderix_poli_2Field = value;
            }
        }
        
        /// <remarks/>
        public string selderix_tk {
            get {
                return this.selderix_tkField;
            }
            set {
                this.selderix_tkField = value;
            }
        }
        
        /// <remarks/>
        public string selderix_thl_1 {
            get {
                return this.selderix_thl_1Field;
            }
            set {
                this.selderix_thl_1Field = value;
            }
        }
        
        /// <remarks/>
        public string selderix_thl_2 {
            get {
                return this.selderix_thl_2Field;
            }
            set {
                this.selderix_thl_2Field = value;
            }
        }
        
        /// <remarks/>
        public string selderix_code_2 {
            get {
                return this.selderix_code_2Field;
            }
            set {
                this.selderix_code_2Field = value;
            }
        }
        
        /// <remarks/>
        public string selderix_code_3 {
            get {
                return this.selderix_code_3Field;
            }
            set {
                this.selderix_code_3Field = value;
            }
        }
        
        /// <remarks/>
        public string selderix_sxolia_1 {
            get {
                return this.selderix_sxolia_1Field;
            }
            set {
                this.selderix_sxolia_1Field = value;
            }
        }
        
        /// <remarks/>
        public string selderix_sxolia_2 {
            get {
                return this.selderix_sxolia_2Field;
            }
            set {
                this.selderix_sxolia_2Field = value;
            }
        }
        
        /// <remarks/>
        public string selderix_sxolia_3 {
            get {
                return this.selderix_sxolia_3Field;
            }
            set {
                this.selderix_sxolia_3Field = value;
            }
        }
        
        /// <remarks/>
        public string selderix_thl_3 {
            get {
                return this.selderix_thl_3Field;
            }
            set {
                this.selderix_thl_3Field = value;
            }
        }
        
        /// <remarks/>
        public string selderix_rep_cd {
            get {
                return this.selderix_rep_cdField;
            }
            set {
                this.selderix_rep_cdField = value;
            }
        }
        
        /// <remarks/>
        public string selderix_antik_poso {
            get {
                return this.selderix_antik_posoField;
            }
            set {
                this.selderix_antik_posoField = value;
            }
        }
        
        /// <remarks/>
        public string selderix_station {
            get {
                return this.selderix_stationField;
            }
            set {
                this.selderix_stationField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3654")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="/GARBENEXVGAVON")]
    public class READResponseOut_rec {
        
        private string return_vgField;
        
        private string vg_codeField;
        
        private string ocr_lineField;
        
        private string r_ocr_lineField;
        
        private string date_timeField;
        
        private string station_pField;
        
        private string station_p_tField;
        
        private string station_kField;
        
        private string station_k_tField;
        
        private string services_cField;
        
        private string services_tField;
        
        /// <remarks/>
        public string return_vg {
            get {
                return this.return_vgField;
            }
            set {
                this.return_vgField = value;
            }
        }
        
        /// <remarks/>
        public string vg_code {
            get {
                return this.vg_codeField;
            }
            set {
                this.vg_codeField = value;
            }
        }
        
        /// <remarks/>
        public string ocr_line {
            get {
                return this.ocr_lineField;
            }
            set {
                this.ocr_lineField = value;
            }
        }
        
        /// <remarks/>
        public string r_ocr_line {
            get {
                return this.r_ocr_lineField;
            }
            set {
                this.r_ocr_lineField = value;
            }
        }
        
        /// <remarks/>
        public string date_time {
            get {
                return this.date_timeField;
            }
            set {
                this.date_timeField = value;
            }
        }
        
        /// <remarks/>
        public string station_p {
            get {
                return this.station_pField;
            }
            set {
                this.station_pField = value;
            }
        }
        
        /// <remarks/>
        public string station_p_t {
            get {
                return this.station_p_tField;
            }
            set {
                this.station_p_tField = value;
            }
        }
        
        /// <remarks/>
        public string station_k {
            get {
                return this.station_kField;
            }
            set {
                this.station_kField = value;
            }
        }
        
        /// <remarks/>
        public string station_k_t {
            get {
                return this.station_k_tField;
            }
            set {
                this.station_k_tField = value;
            }
        }
        
        /// <remarks/>
        public string services_c {
            get {
                return this.services_cField;
            }
            set {
                this.services_cField = value;
            }
        }
        
        /// <remarks/>
        public string services_t {
            get {
                return this.services_tField;
            }
            set {
                this.services_tField = value;
            }
        }
    }
}
