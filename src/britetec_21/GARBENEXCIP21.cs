namespace GARBENEX.britetec_21 {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="GARBENEXCIP21", Namespace="/GARBENEXCIP21")]
    public class GARBENEXCIP21 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public GARBENEXCIP21() {
            this.Url = PubVars.ws_ip;
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="/GARBENEXCIP21", ResponseNamespace="/GARBENEXCIP21", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("st_flag", DataType="integer")]
        public string READ(string pel_code, string rec_code, string rec_country, out string st_title, out string check_org, out string check_firstname) {
            object[] results = this.Invoke("READ", new object[] {
                        pel_code,
                        rec_code,
                        rec_country});
            st_title = ((string)(results[1]));
            check_org = ((string)(results[2]));
            check_firstname = ((string)(results[3]));
            return ((string)(results[0]));
        }
    }
}
