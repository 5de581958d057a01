namespace GARBENEX.pel_manif_3 {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Web.Services;
    using System.ComponentModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="GARBENEXMANIF3", Namespace="/GARBENEXMANIF3")]
    public class GARBENEXMANIF3 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback READOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public event READCompletedEventHandler READCompleted;

        public GARBENEXMANIF3() {
            this.Url = PubVars.ws_ip;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
         new public string Url {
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
        
         new public bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="/GARBENEXMANIF3", ResponseNamespace="/GARBENEXMANIF3", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("st_flag", DataType="integer")]
        public string READ(string pel_code, string date_1, string date_2, string paral_code, [System.Xml.Serialization.XmlElementAttribute(DataType="integer")] string status_flag, [System.Xml.Serialization.XmlElementAttribute(DataType="integer")] string report_flag, string wlast_id, out string st_title, [System.Xml.Serialization.XmlElementAttribute("ag_pel_rec")] out READResponseAg_pel_rec[] ag_pel_rec, [System.Xml.Serialization.XmlElementAttribute(DataType="integer")] out string ag_pel_counter) {
            object[] results = this.Invoke("READ", new object[] {
                        pel_code,
                        date_1,
                        date_2,
                        paral_code,
                        status_flag,
                        report_flag,
                        wlast_id});
            st_title = ((string)(results[1]));
            ag_pel_rec = ((READResponseAg_pel_rec[])(results[2]));
            ag_pel_counter = ((string)(results[3]));
            return ((string)(results[0]));
        }
        
        public void READAsync(string pel_code, string date_1, string date_2, string paral_code, string status_flag, string report_flag, string wlast_id) {
            this.READAsync(pel_code, date_1, date_2, paral_code, status_flag, report_flag, wlast_id, null);
        }
        
        public void READAsync(string pel_code, string date_1, string date_2, string paral_code, string status_flag, string report_flag, string wlast_id, object userState) {
            if ((this.READOperationCompleted == null)) {
                this.READOperationCompleted = new System.Threading.SendOrPostCallback(this.OnREADOperationCompleted);
            }
            this.InvokeAsync("READ", new object[] {
                        pel_code,
                        date_1,
                        date_2,
                        paral_code,
                        status_flag,
                        report_flag,
                        wlast_id}, this.READOperationCompleted, userState);
        }
        
        private void OnREADOperationCompleted(object arg) {
            if ((this.READCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.READCompleted(this, new READCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
         new public void CancelAsync(object userState) {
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
}
