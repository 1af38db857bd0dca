namespace ValvoVia.VeltaDex {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class USERCONTENT : base64Binary {
        
        private string uSERIDField;
        
        private USERTYPE uSERTYPEField;

        private SIGNTYPE sIGNTYPEField;
        
        private bool sIGNTYPEFieldSpecified;
        
        private USERCONTENTTYPE tYPEField;

        private bool tYPEFieldSpecified;

        public USERCONTENT() {
            this.uSERTYPEField = USERTYPE.USER;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string USERID {
            get {
                return this.uSERIDField;
            }
            set {
                this.uSERIDField = value;
                this.RaisePropertyChanged("USERID");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(USERTYPE.USER)]
        public USERTYPE USERTYPE {
            get {
                return this.uSERTYPEField;
            }
            set {
                this.uSERTYPEField = value;
                this.RaisePropertyChanged("USERTYPE");
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public SIGNTYPE SIGNTYPE {
            get {
                return this.sIGNTYPEField;
            }
            set {
                this.sIGNTYPEField = value;
                this.RaisePropertyChanged("SIGNTYPE");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SIGNTYPESpecified {
            get {
                return this.sIGNTYPEFieldSpecified;
            }
            set {
                this.sIGNTYPEFieldSpecified = value;
                this.RaisePropertyChanged("SIGNTYPESpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public USERCONTENTTYPE TYPE {
            get {
                return this.tYPEField;
            }
            set {
                this.tYPEField = value;
                this.RaisePropertyChanged("TYPE");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TYPESpecified {
            get {
                return this.tYPEFieldSpecified;
            }
            set {
                this.tYPEFieldSpecified = value;
                this.RaisePropertyChanged("TYPESpecified");
            }
        }
    }
}
