namespace GARBENEX.pel_login {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="GARBENEXLOGIN", Namespace="/GARBENEXLOGIN")]
    public class GARBENEXLOGIN : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public GARBENEXLOGIN() {
            this.Url = PubVars.ws_ip;
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="/GARBENEXLOGIN", ResponseNamespace="/GARBENEXLOGIN", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("st_flag", DataType="integer")]
        public string READ(string pel_code, string user_code, string user_pass, out string st_title, out string pel_flag, out string pel_title, out string pel_adress, out string pel_area, out string pel_tk, out string pel_tel_1, out string pel_tel_2, out string user_station, out string user_pel_code) {
            object[] results = this.Invoke("READ", new object[] {
                        pel_code,
                        user_code,
                        user_pass});
            st_title = ((string)(results[1]));
            pel_flag = ((string)(results[2]));
            pel_title = ((string)(results[3]));
            pel_adress = ((string)(results[4]));
            pel_area = ((string)(results[5]));
            pel_tk = ((string)(results[6]));
            pel_tel_1 = ((string)(results[7]));
            pel_tel_2 = ((string)(results[8]));
            user_station = ((string)(results[9]));
            user_pel_code = ((string)(results[10]));
            return ((string)(results[0]));
        }
    }
}
