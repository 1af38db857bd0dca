namespace DraleFen.SgkViziteService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://model.vizite.ws.sgk.com")]
    public class CevapLogin : Cevap {
        
        private string wsTokenField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=0)]
        public string wsToken {
            get {
                return this.wsTokenField;
            }
            set {
                this.wsTokenField = value;
                this.RaisePropertyChanged("wsToken");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://model.vizite.ws.sgk.com")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CevapLogin))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CevapRapor))]
    public class Cevap : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int sonucKodField;
        
        private string sonucAciklamaField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public int sonucKod {
            get {
                return this.sonucKodField;
            }
            set {
                this.sonucKodField = value;
                this.RaisePropertyChanged("sonucKod");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=1)]
        public string sonucAciklama {
            get {
                return this.sonucAciklamaField;
            }
            set {
                this.sonucAciklamaField = value;
                this.RaisePropertyChanged("sonucAciklama");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
