namespace GARBENEX.britetec_07 {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="GARBENEXCIP07", Namespace="/GARBENEXCIP07")]
    public class GARBENEXCIP07 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public GARBENEXCIP07() {
            this.Url = PubVars.ws_ip;
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="/GARBENEXCIP07", ResponseNamespace="/GARBENEXCIP07", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("st_flag", DataType="integer")]
        public string READ(string pel_code, READRec_fields rec_fields, out string st_title) {
            object[] results = this.Invoke("READ", new object[] {
                        pel_code,
                        rec_fields});
            st_title = ((string)(results[1]));
            return ((string)(results[0]));
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3654")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="/GARBENEXCIP07")]
    public class READRec_fields {
        
        public string rec_code;
        
        public string rec_country;
        
        public string rec_firstname;
        
        public string rec_surname;
        
        public string rec_title;
        
        public string rec_registration;
        
        public string rec_pickup_point;
        
        public string rec_parcel_locker;
        
        public string rec_address_street;
        
        public string rec_address_street_no;
        
        public string rec_address_street_ext;
        
        public string rec_address_street_spec;
        
        public string rec_postal;
        
        public string rec_district_number;
        
        public string rec_town;
        
        public string rec_state;
        
        public string rec_district;
        
        public string rec_county;
        
        public string rec_tel;
        
        public string rec_email;
    }
}
