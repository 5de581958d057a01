namespace GARBENEX.pel_tk_1 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="GARBENEXTK1", Namespace="/GARBENEXTK1")]
    public class GARBENEXTK1 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback READOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;

        public GARBENEXTK1() {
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

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="/GARBENEXTK1", ResponseNamespace="/GARBENEXTK1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("st_flag", DataType="integer")]
        public string READ(string pel_tk, [System.Xml.Serialization.XmlElementAttribute(DataType="integer")] string epidosi_flag, out string st_title) {
            object[] results = this.Invoke("READ", new object[] {
                        pel_tk,
                        epidosi_flag});
            st_title = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        public void READAsync(string pel_tk, string epidosi_flag) {
            this.READAsync(pel_tk, epidosi_flag, null);
        }
        
        public void READAsync(string pel_tk, string epidosi_flag, object userState) {
            if ((this.READOperationCompleted == null)) {
                this.READOperationCompleted = new System.Threading.SendOrPostCallback(this.OnREADOperationCompleted);
            }
            this.InvokeAsync("READ", new object[] {
                        pel_tk,
                        epidosi_flag}, this.READOperationCompleted, userState);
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
}
