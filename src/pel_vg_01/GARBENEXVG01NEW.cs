namespace GARBENEX.pel_vg_01 {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Web.Services;
    using System.ComponentModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="GARBENEXVG01NEW", Namespace="/GARBENEXVG01NEW")]
    public class GARBENEXVG01NEW : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback READOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public event READCompletedEventHandler READCompleted;

        public GARBENEXVG01NEW() {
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="/GARBENEXVG01NEW", ResponseNamespace="/GARBENEXVG01NEW", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("st_flag", DataType="integer")]
        public string READ([System.Xml.Serialization.XmlElementAttribute(DataType="integer")] string pel_id, string sender_station, out string st_title, out string return_vg, out string vg_code, [System.Xml.Serialization.XmlElementAttribute("vg_child_no")] out string[] vg_child_no, out string ocr_line, out string r_ocr_line, out string date_time, out string rec_station, out string rec_station_t, out string rec_srv, out string rec_srv_t) {
            object[] results = this.Invoke("READ", new object[] {
                        pel_id,
                        sender_station});
            st_title = ((string)(results[1]));
            return_vg = ((string)(results[2]));
            vg_code = ((string)(results[3]));
            vg_child_no = ((string[])(results[4]));
            ocr_line = ((string)(results[5]));
            r_ocr_line = ((string)(results[6]));
            date_time = ((string)(results[7]));
            rec_station = ((string)(results[8]));
            rec_station_t = ((string)(results[9]));
            rec_srv = ((string)(results[10]));
            rec_srv_t = ((string)(results[11]));
            return ((string)(results[0]));
        }
        
        public void READAsync(string pel_id, string sender_station) {
            this.READAsync(pel_id, sender_station, null);
        }
        
        public void READAsync(string pel_id, string sender_station, object userState) {
            if ((this.READOperationCompleted == null)) {
                this.READOperationCompleted = new System.Threading.SendOrPostCallback(this.OnREADOperationCompleted);
            }
            this.InvokeAsync("READ", new object[] {
                        pel_id,
                        sender_station}, this.READOperationCompleted, userState);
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
