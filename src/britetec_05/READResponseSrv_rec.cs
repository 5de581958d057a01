namespace GARBENEX.britetec_05 {
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="/GARBENEXCIP05")]
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3654")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class READResponseSrv_rec {
        
        private decimal britetec_max_weightField;
        
        private decimal britetec_max_volumetricField;
        
        private string britetec_customsField;
        
        private string britetec_voucher_copiesField;
        
        private string britetec_customs_copiesField;
        
        private string britetec_euField;
        
        private string britetec_print_eidosField;
        
        private string britetec_rec_print_layoutField;
        
        private string britetec_codField;
        
        private decimal britetec_cod_max_amountField;
        
        private string britetec_srv_kathgoriaField;
        
        private string britetec_logo1Field;
        
        private string britetec_logo2Field;
        
        private string britetec_logo3Field;
        
        /// <remarks/>
        public decimal britetec_max_weight {
            get {
                return this.britetec_max_weightField;
            }
            set {
                this.britetec_max_weightField = value;
            }
        }
        
        /// <remarks/>
        public decimal britetec_max_volumetric {
            get {
                return this.britetec_max_volumetricField;
            }
            set {
                this.britetec_max_volumetricField = value;
            }
        }
        
        /// <remarks/>
        public string britetec_customs {
            get {
                return this.britetec_customsField;
            }
            set {
                this.britetec_customsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string britetec_voucher_copies {
            get {
                return this.britetec_voucher_copiesField;
            }
            set {
                this.britetec_voucher_copiesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string britetec_customs_copies {
            get {
                return this.britetec_customs_copiesField;
            }
            set {
                this.britetec_customs_copiesField = value;
            }
        }
        
        /// <remarks/>
        public string britetec_eu {
            get {
                return this.britetec_euField;
            }
            set {
                this.britetec_euField = value;
            }
        }
        
        /// <remarks/>
        public string britetec_print_eidos {
            get {
                return this.britetec_print_eidosField;
            }
            set {
                this.britetec_print_eidosField = value;
            }
        }
        
        /// <remarks/>
        public string britetec_rec_print_layout {
            get {
                return this.britetec_rec_print_layoutField;
            }
            set {
                this.britetec_rec_print_layoutField = value;
            }
        }
        
        /// <remarks/>
        public string britetec_cod {
            get {
                return this.britetec_codField;
            }
            set {
                this.britetec_codField = value;
            }
        }
        
        /// <remarks/>
        public decimal britetec_cod_max_amount {
            get {
                return this.britetec_cod_max_amountField;
            }
            set {
                this.britetec_cod_max_amountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string britetec_srv_kathgoria {
            get {
                return this.britetec_srv_kathgoriaField;
            }
            set {
                this.britetec_srv_kathgoriaField = value;
            }
        }
        
        /// <remarks/>
        public string britetec_logo1 {
            get {
                return this.britetec_logo1Field;
            }
            set {
                this.britetec_logo1Field = value;
            }
        }
        
        /// <remarks/>
        public string britetec_logo2 {
            get {
                return this.britetec_logo2Field;
            }
            set {
                this.britetec_logo2Field = value;
            }
        }
        
        /// <remarks/>
        public string britetec_logo3 {
            get {
                return this.britetec_logo3Field;
            }
            set {
                this.britetec_logo3Field = value;
            }
        }
    }
}
