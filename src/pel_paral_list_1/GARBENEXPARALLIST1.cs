namespace GARBENEX.pel_paral_list_1 {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="GARBENEXPARALLIST1", Namespace="/GARBENEXPARALLIST1")]
    public class GARBENEXPARALLIST1 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public GARBENEXPARALLIST1() {
            this.Url = PubVars.ws_ip;
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="/GARBENEXPARALLIST1", ResponseNamespace="/GARBENEXPARALLIST1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("st_flag", DataType="integer")]
        public string READ(string pel_code, string last_code, out string st_title, [System.Xml.Serialization.XmlElementAttribute("ag_rec_rec")] out READResponseAg_rec_rec[] ag_rec_rec, out string ag_rec_counter) {
            object[] results = this.Invoke("READ", new object[] {
                        pel_code,
                        last_code});
            st_title = ((string)(results[1]));
            ag_rec_rec = ((READResponseAg_rec_rec[])(results[2]));
            ag_rec_counter = ((string)(results[3]));
            return ((string)(results[0]));
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3654")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="/GARBENEXPARALLIST1")]
    public class READResponseAg_rec_rec {
        
        public string ag_code;
        
        public string ag_title;
        
        public string ag_adress;
        
        public string ag_area;
        
        public string ag_tk;
        
        public string ag_tel_1;
        
        public string ag_tel_2;
    }
}
