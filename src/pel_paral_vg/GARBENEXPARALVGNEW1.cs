namespace GARBENEX.pel_paral_vg {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="GARBENEXPARALVGNEW1", Namespace="/GARBENEXPARALVGNEW1")]
    public class GARBENEXPARALVGNEW1 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public GARBENEXPARALVGNEW1() {
            this.Url = PubVars.ws_ip;
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="/GARBENEXPARALVGNEW1", ResponseNamespace="/GARBENEXPARALVGNEW1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("st_flag", DataType="integer")]
        public string READ(string pel_code, string user_code, string show_all, string all_users, string wlast_id, out string st_title, [System.Xml.Serialization.XmlElementAttribute("vg_rec")] out READResponseVg_rec[] vg_rec, [System.Xml.Serialization.XmlElementAttribute(DataType="integer")] out string vg_rec_counter) {
            object[] results = this.Invoke("READ", new object[] {
                        pel_code,
                        user_code,
                        show_all,
                        all_users,
                        wlast_id});
            st_title = ((string)(results[1]));
            vg_rec = ((READResponseVg_rec[])(results[2]));
            vg_rec_counter = ((string)(results[3]));
            return ((string)(results[0]));
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3654")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="/GARBENEXPARALVGNEW1")]
    public class READResponseVg_rec {
        
        public string pel_vg_id;
        
        public string pel_paral_vg;
        
        public string pel_ref_no;
        
        public string pel_apost_code;
        
        public string pel_paral_code;
        
        public string pel_paral_name;
        
        public string pel_paral_address;
        
        public string pel_paral_area;
        
        public string pel_paral_tk;
        
        public string pel_katasthma;
        
        public string pel_katasthma_title;
        
        public string pel_praktorio;
        
        public string pel_praktorio_title;
        
        public string pel_paral_thl_1;
        
        public string pel_paral_thl_2;
        
        public string pel_service;
        
        public string pel_baros;
        
        public string pel_baros_xyz;
        
        public string pel_x;
        
        public string pel_y;
        
        public string pel_z;
        
        public string pel_temaxia;
        
        public string pel_paral_sxolia;
        
        public string pel_ant_poso;
        
        public string pel_asf_poso;
        
        public string pel_sur_1;
        
        public string pel_sur_2;
        
        public string pel_sur_3;
        
        public string pel_epidosi_flag;
    }
}
