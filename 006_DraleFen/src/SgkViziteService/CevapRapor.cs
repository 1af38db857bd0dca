namespace DraleFen.SgkViziteService {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://model.vizite.ws.sgk.com")]
    public partial class CevapRapor : Cevap {
        
        private RaporAramaTarihleBean[] raporAramaTarihleBeanArrayField;
        
        private RaporBean[] raporBeanArrayField;
        
        private OnayliRaporlarTarihleBean[] onayliRaporlarTarihleBeanArrayField;
        
        private ManuelCalismazlikBean[] manuelCalismazlikBeanField;
        
        private IsverenIletisimBilgiBean[] isverenIletisimBilgiBeanField;
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RaporAramaTarihleBean[] raporAramaTarihleBeanArray {
            get {
                return this.raporAramaTarihleBeanArrayField;
            }
            set {
                this.raporAramaTarihleBeanArrayField = value;
                this.RaisePropertyChanged("raporAramaTarihleBeanArray");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RaporBean[] raporBeanArray {
            get {
                return this.raporBeanArrayField;
            }
            set {
                this.raporBeanArrayField = value;
                this.RaisePropertyChanged("raporBeanArray");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public OnayliRaporlarTarihleBean[] onayliRaporlarTarihleBeanArray {
            get {
                return this.onayliRaporlarTarihleBeanArrayField;
            }
            set {
                this.onayliRaporlarTarihleBeanArrayField = value;
                this.RaisePropertyChanged("onayliRaporlarTarihleBeanArray");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=3)]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ManuelCalismazlikBean[] manuelCalismazlikBean {
            get {
                return this.manuelCalismazlikBeanField;
            }
            set {
                this.manuelCalismazlikBeanField = value;
                this.RaisePropertyChanged("manuelCalismazlikBean");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=4)]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IsverenIletisimBilgiBean[] isverenIletisimBilgiBean {
            get {
                return this.isverenIletisimBilgiBeanField;
            }
            set {
                this.isverenIletisimBilgiBeanField = value;
                this.RaisePropertyChanged("isverenIletisimBilgiBean");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://model.vizite.ws.sgk.com")]
    public partial class RaporAramaTarihleBean : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string TCKIMLIKNOField;
        
        private string ADField;
        
        private string SOYADField;
        
        private string MEDULARAPORIDField;
        
        private string RAPORTAKIPNOField;
        
        private string RAPORSIRANOField;
        
        private string POLIKLINIKTARField;
        
        private string YATRAPBASTARField;
        
        private string YATRAPBITTARField;
        
        private string ABASTARField;
        
        private string ABITTARField;
        
        private string ISBASKONTTARField;
        
        private string RAPORDURUMUField;
        
        private string VAKAField;
        
        private string VAKAADIField;
        
        private string TESISKODUField;
        
        private string TESISADIField;
        
        private string ISKAZASITARIHIField;
        
        private string DOGUMONCBASTARField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=0)]
        public string TCKIMLIKNO {
            get {
                return this.TCKIMLIKNOField;
            }
            set {
                this.TCKIMLIKNOField = value;
                this.RaisePropertyChanged("TCKIMLIKNO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=1)]
        public string AD {
            get {
                return this.ADField;
            }
            set {
                this.ADField = value;
                this.RaisePropertyChanged("AD");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=2)]
        public string SOYAD {
            get {
                return this.SOYADField;
            }
            set {
                this.SOYADField = value;
                this.RaisePropertyChanged("SOYAD");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=3)]
        public string MEDULARAPORID {
            get {
                return this.MEDULARAPORIDField;
            }
            set {
                this.MEDULARAPORIDField = value;
                this.RaisePropertyChanged("MEDULARAPORID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=4)]
        public string RAPORTAKIPNO {
            get {
                return this.RAPORTAKIPNOField;
            }
            set {
                this.RAPORTAKIPNOField = value;
                this.RaisePropertyChanged("RAPORTAKIPNO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=5)]
        public string RAPORSIRANO {
            get {
                return this.RAPORSIRANOField;
            }
            set {
                this.RAPORSIRANOField = value;
                this.RaisePropertyChanged("RAPORSIRANO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=6)]
        public string POLIKLINIKTAR {
            get {
                return this.POLIKLINIKTARField;
            }
            set {
                this.POLIKLINIKTARField = value;
                this.RaisePropertyChanged("POLIKLINIKTAR");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=7)]
        public string YATRAPBASTAR {
            get {
                return this.YATRAPBASTARField;
            }
            set {
                this.YATRAPBASTARField = value;
                this.RaisePropertyChanged("YATRAPBASTAR");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=8)]
        public string YATRAPBITTAR {
            get {
                return this.YATRAPBITTARField;
            }
            set {
                this.YATRAPBITTARField = value;
                this.RaisePropertyChanged("YATRAPBITTAR");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=9)]
        public string ABASTAR {
            get {
                return this.ABASTARField;
            }
            set {
                this.ABASTARField = value;
                this.RaisePropertyChanged("ABASTAR");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=10)]
        public string ABITTAR {
            get {
                return this.ABITTARField;
            }
            set {
                this.ABITTARField = value;
                this.RaisePropertyChanged("ABITTAR");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=11)]
        public string ISBASKONTTAR {
            get {
                return this.ISBASKONTTARField;
            }
            set {
                this.ISBASKONTTARField = value;
                this.RaisePropertyChanged("ISBASKONTTAR");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=12)]
        public string RAPORDURUMU {
            get {
                return this.RAPORDURUMUField;
            }
            set {
                this.RAPORDURUMUField = value;
                this.RaisePropertyChanged("RAPORDURUMU");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=13)]
        public string VAKA {
            get {
                return this.VAKAField;
            }
            set {
                this.VAKAField = value;
                this.RaisePropertyChanged("VAKA");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=14)]
        public string VAKAADI {
            get {
                return this.VAKAADIField;
            }
            set {
                this.VAKAADIField = value;
                this.RaisePropertyChanged("VAKAADI");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=15)]
        public string TESISKODU {
            get {
                return this.TESISKODUField;
            }
            set {
                this.TESISKODUField = value;
                this.RaisePropertyChanged("TESISKODU");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=16)]
        public string TESISADI {
            get {
                return this.TESISADIField;
            }
            set {
                this.TESISADIField = value;
                this.RaisePropertyChanged("TESISADI");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=17)]
        public string ISKAZASITARIHI {
            get {
                return this.ISKAZASITARIHIField;
            }
            set {
                this.ISKAZASITARIHIField = value;
                this.RaisePropertyChanged("ISKAZASITARIHI");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=18)]
        public string DOGUMONCBASTAR {
            get {
                return this.DOGUMONCBASTARField;
            }
            set {
                this.DOGUMONCBASTARField = value;
                this.RaisePropertyChanged("DOGUMONCBASTAR");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://model.vizite.ws.sgk.com")]
    public partial class RaporBean : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string TCKIMLIKNOField;
        
        private string ADField;
        
        private string SOYADField;
        
        private string MEDULARAPORIDField;
        
        private string RAPORTAKIPNOField;
        
        private string RAPORSIRANOField;
        
        private string POLIKLINIKTARField;
        
        private string YATRAPBASTARField;
        
        private string YATRAPBITTARField;
        
        private string ABASTARField;
        
        private string ABITTARField;
        
        private string ISBASKONTTARField;
        
        private string RAPORBITTARField;
        
        private string ISVERENEBILDIRILDIGITARIHField;
        
        private string BASHEKIMONAYTARIHIField;
        
        private string RAPORDURUMUField;
        
        private string VAKAField;
        
        private string VAKAADIField;
        
        private string TESISKODUField;
        
        private string TESISADIField;
        
        private string ISKAZASITARIHIField;
        
        private string DOGUMONCBASTARField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=0)]
        public string TCKIMLIKNO {
            get {
                return this.TCKIMLIKNOField;
            }
            set {
                this.TCKIMLIKNOField = value;
                this.RaisePropertyChanged("TCKIMLIKNO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=1)]
        public string AD {
            get {
                return this.ADField;
            }
            set {
                this.ADField = value;
                this.RaisePropertyChanged("AD");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=2)]
        public string SOYAD {
            get {
                return this.SOYADField;
            }
            set {
                this.SOYADField = value;
                this.RaisePropertyChanged("SOYAD");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=3)]
        public string MEDULARAPORID {
            get {
                return this.MEDULARAPORIDField;
            }
            set {
                this.MEDULARAPORIDField = value;
                this.RaisePropertyChanged("MEDULARAPORID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=4)]
        public string RAPORTAKIPNO {
            get {
                return this.RAPORTAKIPNOField;
            }
            set {
                this.RAPORTAKIPNOField = value;
                this.RaisePropertyChanged("RAPORTAKIPNO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=5)]
        public string RAPORSIRANO {
            get {
                return this.RAPORSIRANOField;
            }
            set {
                this.RAPORSIRANOField = value;
                this.RaisePropertyChanged("RAPORSIRANO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=6)]
        public string POLIKLINIKTAR {
            get {
                return this.POLIKLINIKTARField;
            }
            set {
                this.POLIKLINIKTARField = value;
                this.RaisePropertyChanged("POLIKLINIKTAR");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=7)]
        public string YATRAPBASTAR {
            get {
                return this.YATRAPBASTARField;
            }
            set {
                this.YATRAPBASTARField = value;
                this.RaisePropertyChanged("YATRAPBASTAR");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=8)]
        public string YATRAPBITTAR {
            get {
                return this.YATRAPBITTARField;
            }
            set {
                this.YATRAPBITTARField = value;
                this.RaisePropertyChanged("YATRAPBITTAR");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=9)]
        public string ABASTAR {
            get {
                return this.ABASTARField;
            }
            set {
                this.ABASTARField = value;
                this.RaisePropertyChanged("ABASTAR");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=10)]
        public string ABITTAR {
            get {
                return this.ABITTARField;
            }
            set {
                this.ABITTARField = value;
                this.RaisePropertyChanged("ABITTAR");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=11)]
        public string ISBASKONTTAR {
            get {
                return this.ISBASKONTTARField;
            }
            set {
                this.ISBASKONTTARField = value;
                this.RaisePropertyChanged("ISBASKONTTAR");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=12)]
        public string RAPORBITTAR {
            get {
                return this.RAPORBITTARField;
            }
            set {
                this.RAPORBITTARField = value;
                this.RaisePropertyChanged("RAPORBITTAR");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=13)]
        public string ISVERENEBILDIRILDIGITARIH {
            get {
                return this.ISVERENEBILDIRILDIGITARIHField;
            }
            set {
                this.ISVERENEBILDIRILDIGITARIHField = value;
                this.RaisePropertyChanged("ISVERENEBILDIRILDIGITARIH");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=14)]
        public string BASHEKIMONAYTARIHI {
            get {
                return this.BASHEKIMONAYTARIHIField;
            }
            set {
                this.BASHEKIMONAYTARIHIField = value;
                this.RaisePropertyChanged("BASHEKIMONAYTARIHI");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=15)]
        public string RAPORDURUMU {
            get {
                return this.RAPORDURUMUField;
            }
            set {
                this.RAPORDURUMUField = value;
                this.RaisePropertyChanged("RAPORDURUMU");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=16)]
        public string VAKA {
            get {
                return this.VAKAField;
            }
            set {
                this.VAKAField = value;
                this.RaisePropertyChanged("VAKA");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=17)]
        public string VAKAADI {
            get {
                return this.VAKAADIField;
            }
            set {
                this.VAKAADIField = value;
                this.RaisePropertyChanged("VAKAADI");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=18)]
        public string TESISKODU {
            get {
                return this.TESISKODUField;
            }
            set {
                this.TESISKODUField = value;
                this.RaisePropertyChanged("TESISKODU");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=19)]
        public string TESISADI {
            get {
                return this.TESISADIField;
            }
            set {
                this.TESISADIField = value;
                this.RaisePropertyChanged("TESISADI");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=20)]
        public string ISKAZASITARIHI {
            get {
                return this.ISKAZASITARIHIField;
            }
            set {
                this.ISKAZASITARIHIField = value;
                this.RaisePropertyChanged("ISKAZASITARIHI");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=21)]
        public string DOGUMONCBASTAR {
            get {
                return this.DOGUMONCBASTARField;
            }
            set {
                this.DOGUMONCBASTARField = value;
                this.RaisePropertyChanged("DOGUMONCBASTAR");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://model.vizite.ws.sgk.com")]
    public partial class OnayliRaporlarTarihleBean : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string TCKIMLIKNOField;
        
        private string ADField;
        
        private string SOYADField;
        
        private string MEDULARAPORIDField;
        
        private string RAPORTAKIPNOField;
        
        private string RAPORSIRANOField;
        
        private string POLIKLINIKTARField;
        
        private string ISBASKONTTARField;
        
        private string ISKAZASITARIHIField;
        
        private string VAKAField;
        
        private string VAKAADIField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=0)]
        public string TCKIMLIKNO {
            get {
                return this.TCKIMLIKNOField;
            }
            set {
                this.TCKIMLIKNOField = value;
                this.RaisePropertyChanged("TCKIMLIKNO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=1)]
        public string AD {
            get {
                return this.ADField;
            }
            set {
                this.ADField = value;
                this.RaisePropertyChanged("AD");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=2)]
        public string SOYAD {
            get {
                return this.SOYADField;
            }
            set {
                this.SOYADField = value;
                this.RaisePropertyChanged("SOYAD");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=3)]
        public string MEDULARAPORID {
            get {
                return this.MEDULARAPORIDField;
            }
            set {
                this.MEDULARAPORIDField = value;
                this.RaisePropertyChanged("MEDULARAPORID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=4)]
        public string RAPORTAKIPNO {
            get {
                return this.RAPORTAKIPNOField;
            }
            set {
                this.RAPORTAKIPNOField = value;
                this.RaisePropertyChanged("RAPORTAKIPNO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=5)]
        public string RAPORSIRANO {
            get {
                return this.RAPORSIRANOField;
            }
            set {
                this.RAPORSIRANOField = value;
                this.RaisePropertyChanged("RAPORSIRANO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=6)]
        public string POLIKLINIKTAR {
            get {
                return this.POLIKLINIKTARField;
            }
            set {
                this.POLIKLINIKTARField = value;
                this.RaisePropertyChanged("POLIKLINIKTAR");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=7)]
        public string ISBASKONTTAR {
            get {
                return this.ISBASKONTTARField;
            }
            set {
                this.ISBASKONTTARField = value;
                this.RaisePropertyChanged("ISBASKONTTAR");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=8)]
        public string ISKAZASITARIHI {
            get {
                return this.ISKAZASITARIHIField;
            }
            set {
                this.ISKAZASITARIHIField = value;
                this.RaisePropertyChanged("ISKAZASITARIHI");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=9)]
        public string VAKA {
            get {
                return this.VAKAField;
            }
            set {
                this.VAKAField = value;
                this.RaisePropertyChanged("VAKA");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=10)]
        public string VAKAADI {
            get {
                return this.VAKAADIField;
            }
            set {
                this.VAKAADIField = value;
                this.RaisePropertyChanged("VAKAADI");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://model.vizite.ws.sgk.com")]
    public partial class ManuelCalismazlikBean : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string IDField;
        
        private string tcKimlikNoField;
        
        private string adiField;
        
        private string soyadiField;
        
        private string islemTarField;
        
        private string istenAyrTarihField;
        
        private string iseDonusTarihField;
        
        private string nitelikDurumuField;
        
        private string nitelikBitisTarihiField;
        
        private string mesajField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=0)]
        public string ID {
            get {
                return this.IDField;
            }
            set {
                this.IDField = value;
                this.RaisePropertyChanged("ID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=1)]
        public string tcKimlikNo {
            get {
                return this.tcKimlikNoField;
            }
            set {
                this.tcKimlikNoField = value;
                this.RaisePropertyChanged("tcKimlikNo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=2)]
        public string adi {
            get {
                return this.adiField;
            }
            set {
                this.adiField = value;
                this.RaisePropertyChanged("adi");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=3)]
        public string soyadi {
            get {
                return this.soyadiField;
            }
            set {
                this.soyadiField = value;
                this.RaisePropertyChanged("soyadi");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=4)]
        public string islemTar {
            get {
                return this.islemTarField;
            }
            set {
                this.islemTarField = value;
                this.RaisePropertyChanged("islemTar");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=5)]
        public string istenAyrTarih {
            get {
                return this.istenAyrTarihField;
            }
            set {
                this.istenAyrTarihField = value;
                this.RaisePropertyChanged("istenAyrTarih");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=6)]
        public string iseDonusTarih {
            get {
                return this.iseDonusTarihField;
            }
            set {
                this.iseDonusTarihField = value;
                this.RaisePropertyChanged("iseDonusTarih");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=7)]
        public string nitelikDurumu {
            get {
                return this.nitelikDurumuField;
            }
            set {
                this.nitelikDurumuField = value;
                this.RaisePropertyChanged("nitelikDurumu");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=8)]
        public string nitelikBitisTarihi {
            get {
                return this.nitelikBitisTarihiField;
            }
            set {
                this.nitelikBitisTarihiField = value;
                this.RaisePropertyChanged("nitelikBitisTarihi");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=9)]
        public string mesaj {
            get {
                return this.mesajField;
            }
            set {
                this.mesajField = value;
                this.RaisePropertyChanged("mesaj");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://model.vizite.ws.sgk.com")]
    public partial class IsverenIletisimBilgiBean : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string epostaField;
        
        private string telField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=0)]
        public string eposta {
            get {
                return this.epostaField;
            }
            set {
                this.epostaField = value;
                this.RaisePropertyChanged("eposta");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=1)]
        public string tel {
            get {
                return this.telField;
            }
            set {
                this.telField = value;
                this.RaisePropertyChanged("tel");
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
