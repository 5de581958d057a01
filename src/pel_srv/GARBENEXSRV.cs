namespace GARBENEX.pel_srv {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="GARBENEXSRV", Namespace="/GARBENEXSRV")]
    public class GARBENEXSRV : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public GARBENEXSRV() {
            this.Url = PubVars.ws_ip;
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="/GARBENEXSRV", ResponseNamespace="/GARBENEXSRV", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("st_flag", DataType="integer")]
        public string READ(out string st_title, [System.Xml.Serialization.XmlElementAttribute("ag_srv_rec")] out READResponseAg_srv_rec[] ag_srv_rec, out string ag_srv_counter) {
            object[] results = this.Invoke("READ", new object[0]);
            st_title = ((string)(results[1]));
            ag_srv_rec = ((READResponseAg_srv_rec[])(results[2]));
            ag_srv_counter = ((string)(results[3]));
            return ((string)(results[0]));
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3654")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="/GARBENEXSRV")]
    public class READResponseAg_srv_rec {
        
        public string ag_code;
        
        public string ag_title;
    }
}
