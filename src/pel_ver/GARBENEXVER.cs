namespace GARBENEX.pel_ver {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="GARBENEXVER", Namespace="/GARBENEXVER")]
    public class GARBENEXVER : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public GARBENEXVER() {
            this.Url = PubVars.ws_ip;
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="/GARBENEXVER", ResponseNamespace="/GARBENEXVER", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("st_flag", DataType="integer")]
        public string READ(string ip_flag, out string st_title, out string version) {
            object[] results = this.Invoke("READ", new object[] {
                        ip_flag});
            st_title = ((string)(results[1]));
            version = ((string)(results[2]));
            return ((string)(results[0]));
        }
    }
}
