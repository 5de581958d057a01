namespace GARBENEX.britetec_23 {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="GARBENEXCIP23", Namespace="/GARBENEXCIP23")]
    public class GARBENEXCIP23 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public GARBENEXCIP23() {
            this.Url = PubVars.ws_ip;
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="/GARBENEXCIP23", ResponseNamespace="/GARBENEXCIP23", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("st_flag", DataType="integer")]
        public string READ(out string st_title, out decimal britetec_sdr, out decimal britetec_sdr_limit) {
            object[] results = this.Invoke("READ", new object[0]);
            st_title = ((string)(results[1]));
            britetec_sdr = ((decimal)(results[2]));
            britetec_sdr_limit = ((decimal)(results[3]));
            return ((string)(results[0]));
        }
    }
}
