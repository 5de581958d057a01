namespace GARBENEX.pel_vg_del {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="GARBENEXVGDEL", Namespace="/GARBENEXVGDEL")]
    public class GARBENEXVGDEL : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public GARBENEXVGDEL() {
            this.Url = PubVars.ws_ip;
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="/GARBENEXVGDEL", ResponseNamespace="/GARBENEXVGDEL", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("st_flag", DataType="integer")]
        public string READ(string pel_id, out string st_title) {
            object[] results = this.Invoke("READ", new object[] {
                        pel_id});
            st_title = ((string)(results[1]));
            return ((string)(results[0]));
        }
    }
}
