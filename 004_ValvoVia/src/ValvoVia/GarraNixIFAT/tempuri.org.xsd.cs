namespace ValvoVia.GarraNixIFAT {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class REQUEST_RETURNType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private long iNTL_TXN_IDField;
        
        private string cLIENT_TXN_IDField;
        
        private int rETURN_CODEField;
        
        private string[] wARNINGSField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public long INTL_TXN_ID {
            get {
                return this.iNTL_TXN_IDField;
            }
            set {
                this.iNTL_TXN_IDField = value;
                this.RaisePropertyChanged("INTL_TXN_ID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token", Order=1)]
        public string CLIENT_TXN_ID {
            get {
                return this.cLIENT_TXN_IDField;
            }
            set {
                this.cLIENT_TXN_IDField = value;
                this.RaisePropertyChanged("CLIENT_TXN_ID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public int RETURN_CODE {
            get {
                return this.rETURN_CODEField;
            }
            set {
                this.rETURN_CODEField = value;
                this.RaisePropertyChanged("RETURN_CODE");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("WARNINGS", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string[] WARNINGS {
            get {
                return this.wARNINGSField;
            }
            set {
                this.wARNINGSField = value;
                this.RaisePropertyChanged("WARNINGS");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class LoginResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private REQUEST_RETURNType rEQUEST_RETURNField;
        
        private string sESSION_IDField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public REQUEST_RETURNType REQUEST_RETURN {
            get {
                return this.rEQUEST_RETURNField;
            }
            set {
                this.rEQUEST_RETURNField = value;
                this.RaisePropertyChanged("REQUEST_RETURN");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token", Order=1)]
        public string SESSION_ID {
            get {
                return this.sESSION_IDField;
            }
            set {
                this.sESSION_IDField = value;
                this.RaisePropertyChanged("SESSION_ID");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class MalHizmetTable : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string malHizmetField;
        
        private double miktarField;
        
        private string birimField;
        
        private double birimFiyatField;
        
        private double fiyatField;
        
        private double iskontoOraniField;
        
        private double iskontoTutariField;
        
        private string iskontoNedeniField;
        
        private double malHizmetTutariField;
        
        private double kdvOraniField;
        
        private int vergiOraniField;
        
        private double kdvTutariField;
        
        private double vergininKdvTutariField;
        
        private string gtipField;
        
        private string tevkifatKoduField;
        
        private double v9015OraniField;
        
        private double v9015TutariField;
        
        private double v9944OraniField;
        
        private double v9944TutariField;
        
        private double v9944KdvTutariField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string malHizmet {
            get {
                return this.malHizmetField;
            }
            set {
                this.malHizmetField = value;
                this.RaisePropertyChanged("malHizmet");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public double miktar {
            get {
                return this.miktarField;
            }
            set {
                this.miktarField = value;
                this.RaisePropertyChanged("miktar");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string birim {
            get {
                return this.birimField;
            }
            set {
                this.birimField = value;
                this.RaisePropertyChanged("birim");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public double birimFiyat {
            get {
                return this.birimFiyatField;
            }
            set {
                this.birimFiyatField = value;
                this.RaisePropertyChanged("birimFiyat");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public double fiyat {
            get {
                return this.fiyatField;
            }
            set {
                this.fiyatField = value;
                this.RaisePropertyChanged("fiyat");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public double iskontoOrani {
            get {
                return this.iskontoOraniField;
            }
            set {
                this.iskontoOraniField = value;
                this.RaisePropertyChanged("iskontoOrani");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public double iskontoTutari {
            get {
                return this.iskontoTutariField;
            }
            set {
                this.iskontoTutariField = value;
                this.RaisePropertyChanged("iskontoTutari");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string iskontoNedeni {
            get {
                return this.iskontoNedeniField;
            }
            set {
                this.iskontoNedeniField = value;
                this.RaisePropertyChanged("iskontoNedeni");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public double malHizmetTutari {
            get {
                return this.malHizmetTutariField;
            }
            set {
                this.malHizmetTutariField = value;
                this.RaisePropertyChanged("malHizmetTutari");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public double kdvOrani {
            get {
                return this.kdvOraniField;
            }
            set {
                this.kdvOraniField = value;
                this.RaisePropertyChanged("kdvOrani");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public int vergiOrani {
            get {
                return this.vergiOraniField;
            }
            set {
                this.vergiOraniField = value;
                this.RaisePropertyChanged("vergiOrani");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public double kdvTutari {
            get {
                return this.kdvTutariField;
            }
            set {
                this.kdvTutariField = value;
                this.RaisePropertyChanged("kdvTutari");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public double vergininKdvTutari {
            get {
                return this.vergininKdvTutariField;
            }
            set {
                this.vergininKdvTutariField = value;
                this.RaisePropertyChanged("vergininKdvTutari");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string gtip {
            get {
                return this.gtipField;
            }
            set {
                this.gtipField = value;
                this.RaisePropertyChanged("gtip");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string tevkifatKodu {
            get {
                return this.tevkifatKoduField;
            }
            set {
                this.tevkifatKoduField = value;
                this.RaisePropertyChanged("tevkifatKodu");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public double V9015Orani {
            get {
                return this.v9015OraniField;
            }
            set {
                this.v9015OraniField = value;
                this.RaisePropertyChanged("V9015Orani");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public double V9015Tutari {
            get {
                return this.v9015TutariField;
            }
            set {
                this.v9015TutariField = value;
                this.RaisePropertyChanged("V9015Tutari");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public double V9944Orani {
            get {
                return this.v9944OraniField;
            }
            set {
                this.v9944OraniField = value;
                this.RaisePropertyChanged("V9944Orani");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public double V9944Tutari {
            get {
                return this.v9944TutariField;
            }
            set {
                this.v9944TutariField = value;
                this.RaisePropertyChanged("V9944Tutari");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public double V9944KdvTutari {
            get {
                return this.v9944KdvTutariField;
            }
            set {
                this.v9944KdvTutariField = value;
                this.RaisePropertyChanged("V9944KdvTutari");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class IadeTable : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string faturaNoField;
        
        private string duzenlenmeTarihiField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string faturaNo {
            get {
                return this.faturaNoField;
            }
            set {
                this.faturaNoField = value;
                this.RaisePropertyChanged("faturaNo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string duzenlenmeTarihi {
            get {
                return this.duzenlenmeTarihiField;
            }
            set {
                this.duzenlenmeTarihiField = value;
                this.RaisePropertyChanged("duzenlenmeTarihi");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Fatura : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string faturaUuidField;
        
        private string belgeNumarasiField;
        
        private System.Nullable<System.DateTime> faturaTarihiField;
        
        private System.Nullable<System.DateTime> saatField;
        
        private string paraBirimiField;
        
        private double dovzTLkurField;
        
        private string faturaTipiField;
        
        private string hangiTipField;
        
        private string vknTcknField;
        
        private string aliciUnvanField;
        
        private string aliciAdiField;
        
        private string aliciSoyadiField;
        
        private string binaAdiField;
        
        private string binaNoField;
        
        private string kapiNoField;
        
        private string kasabaKoyField;
        
        private string vergiDairesiField;
        
        private string ulkeField;
        
        private string bulvarcaddesokakField;
        
        private string irsaliyeNumarasiField;
        
        private string irsaliyeTarihiField;
        
        private string mahalleSemtIlceField;
        
        private string sehirField;
        
        private string postaKoduField;
        
        private string telField;
        
        private string faxField;
        
        private string epostaField;
        
        private string websitesiField;
        
        private IadeTable[] iadeTableField;
        
        private string vergiCesidiField;
        
        private MalHizmetTable[] malHizmetTableField;
        
        private string tipField;
        
        private double matrahField;
        
        private double malhizmetToplamTutariField;
        
        private double toplamIskontoField;
        
        private double hesaplanankdvField;
        
        private double tevkifataTabiIslemTutarField;
        
        private double tevkifataTabiIslemKdvField;
        
        private double hesaplananV9015Field;
        
        private double vergilerToplamiField;
        
        private double vergilerDahilToplamTutarField;
        
        private double odenecekTutarField;
        
        private double ozelMatrahTutariField;
        
        private int ozelMatrahOraniField;
        
        private double ozelMatrahVergiTutariField;
        
        private string notField;
        
        private string siparisNumarasiField;
        
        private string siparisTarihiField;
        
        private string fisNoField;
        
        private string fisTarihiField;
        
        private string fisSaatiField;
        
        private string fisTipiField;
        
        private string zRaporNoField;
        
        private string okcSeriNoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string faturaUuid {
            get {
                return this.faturaUuidField;
            }
            set {
                this.faturaUuidField = value;
                this.RaisePropertyChanged("faturaUuid");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string belgeNumarasi {
            get {
                return this.belgeNumarasiField;
            }
            set {
                this.belgeNumarasiField = value;
                this.RaisePropertyChanged("belgeNumarasi");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public System.Nullable<System.DateTime> faturaTarihi {
            get {
                return this.faturaTarihiField;
            }
            set {
                this.faturaTarihiField = value;
                this.RaisePropertyChanged("faturaTarihi");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public System.Nullable<System.DateTime> saat {
            get {
                return this.saatField;
            }
            set {
                this.saatField = value;
                this.RaisePropertyChanged("saat");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string paraBirimi {
            get {
                return this.paraBirimiField;
            }
            set {
                this.paraBirimiField = value;
                this.RaisePropertyChanged("paraBirimi");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public double dovzTLkur {
            get {
                return this.dovzTLkurField;
            }
            set {
                this.dovzTLkurField = value;
                this.RaisePropertyChanged("dovzTLkur");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string faturaTipi {
            get {
                return this.faturaTipiField;
            }
            set {
                this.faturaTipiField = value;
                this.RaisePropertyChanged("faturaTipi");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string hangiTip {
            get {
                return this.hangiTipField;
            }
            set {
                this.hangiTipField = value;
                this.RaisePropertyChanged("hangiTip");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string vknTckn {
            get {
                return this.vknTcknField;
            }
            set {
                this.vknTcknField = value;
                this.RaisePropertyChanged("vknTckn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string aliciUnvan {
            get {
                return this.aliciUnvanField;
            }
            set {
                this.aliciUnvanField = value;
                this.RaisePropertyChanged("aliciUnvan");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string aliciAdi {
            get {
                return this.aliciAdiField;
            }
            set {
                this.aliciAdiField = value;
                this.RaisePropertyChanged("aliciAdi");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string aliciSoyadi {
            get {
                return this.aliciSoyadiField;
            }
            set {
                this.aliciSoyadiField = value;
                this.RaisePropertyChanged("aliciSoyadi");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string binaAdi {
            get {
                return this.binaAdiField;
            }
            set {
                this.binaAdiField = value;
                this.RaisePropertyChanged("binaAdi");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string binaNo {
            get {
                return this.binaNoField;
            }
            set {
                this.binaNoField = value;
                this.RaisePropertyChanged("binaNo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string kapiNo {
            get {
                return this.kapiNoField;
            }
            set {
                this.kapiNoField = value;
                this.RaisePropertyChanged("kapiNo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string kasabaKoy {
            get {
                return this.kasabaKoyField;
            }
            set {
                this.kasabaKoyField = value;
                this.RaisePropertyChanged("kasabaKoy");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string vergiDairesi {
            get {
                return this.vergiDairesiField;
            }
            set {
                this.vergiDairesiField = value;
                this.RaisePropertyChanged("vergiDairesi");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public string ulke {
            get {
                return this.ulkeField;
            }
            set {
                this.ulkeField = value;
                this.RaisePropertyChanged("ulke");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public string bulvarcaddesokak {
            get {
                return this.bulvarcaddesokakField;
            }
            set {
                this.bulvarcaddesokakField = value;
                this.RaisePropertyChanged("bulvarcaddesokak");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public string irsaliyeNumarasi {
            get {
                return this.irsaliyeNumarasiField;
            }
            set {
                this.irsaliyeNumarasiField = value;
                this.RaisePropertyChanged("irsaliyeNumarasi");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public string irsaliyeTarihi {
            get {
                return this.irsaliyeTarihiField;
            }
            set {
                this.irsaliyeTarihiField = value;
                this.RaisePropertyChanged("irsaliyeTarihi");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public string mahalleSemtIlce {
            get {
                return this.mahalleSemtIlceField;
            }
            set {
                this.mahalleSemtIlceField = value;
                this.RaisePropertyChanged("mahalleSemtIlce");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public string sehir {
            get {
                return this.sehirField;
            }
            set {
                this.sehirField = value;
                this.RaisePropertyChanged("sehir");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public string postaKodu {
            get {
                return this.postaKoduField;
            }
            set {
                this.postaKoduField = value;
                this.RaisePropertyChanged("postaKodu");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public string tel {
            get {
                return this.telField;
            }
            set {
                this.telField = value;
                this.RaisePropertyChanged("tel");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public string fax {
            get {
                return this.faxField;
            }
            set {
                this.faxField = value;
                this.RaisePropertyChanged("fax");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public string eposta {
            get {
                return this.epostaField;
            }
            set {
                this.epostaField = value;
                this.RaisePropertyChanged("eposta");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public string websitesi {
            get {
                return this.websitesiField;
            }
            set {
                this.websitesiField = value;
                this.RaisePropertyChanged("websitesi");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=28)]
        public IadeTable[] iadeTable {
            get {
                return this.iadeTableField;
            }
            set {
                this.iadeTableField = value;
                this.RaisePropertyChanged("iadeTable");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public string vergiCesidi {
            get {
                return this.vergiCesidiField;
            }
            set {
                this.vergiCesidiField = value;
                this.RaisePropertyChanged("vergiCesidi");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=30)]
        public MalHizmetTable[] malHizmetTable {
            get {
                return this.malHizmetTableField;
            }
            set {
                this.malHizmetTableField = value;
                this.RaisePropertyChanged("malHizmetTable");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public string tip {
            get {
                return this.tipField;
            }
            set {
                this.tipField = value;
                this.RaisePropertyChanged("tip");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public double matrah {
            get {
                return this.matrahField;
            }
            set {
                this.matrahField = value;
                this.RaisePropertyChanged("matrah");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public double malhizmetToplamTutari {
            get {
                return this.malhizmetToplamTutariField;
            }
            set {
                this.malhizmetToplamTutariField = value;
                this.RaisePropertyChanged("malhizmetToplamTutari");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public double toplamIskonto {
            get {
                return this.toplamIskontoField;
            }
            set {
                this.toplamIskontoField = value;
                this.RaisePropertyChanged("toplamIskonto");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
        public double hesaplanankdv {
            get {
                return this.hesaplanankdvField;
            }
            set {
                this.hesaplanankdvField = value;
                this.RaisePropertyChanged("hesaplanankdv");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=36)]
        public double tevkifataTabiIslemTutar {
            get {
                return this.tevkifataTabiIslemTutarField;
            }
            set {
                this.tevkifataTabiIslemTutarField = value;
                this.RaisePropertyChanged("tevkifataTabiIslemTutar");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=37)]
        public double tevkifataTabiIslemKdv {
            get {
                return this.tevkifataTabiIslemKdvField;
            }
            set {
                this.tevkifataTabiIslemKdvField = value;
                this.RaisePropertyChanged("tevkifataTabiIslemKdv");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=38)]
        public double hesaplananV9015 {
            get {
                return this.hesaplananV9015Field;
            }
            set {
                this.hesaplananV9015Field = value;
                this.RaisePropertyChanged("hesaplananV9015");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=39)]
        public double vergilerToplami {
            get {
                return this.vergilerToplamiField;
            }
            set {
                this.vergilerToplamiField = value;
                this.RaisePropertyChanged("vergilerToplami");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=40)]
        public double vergilerDahilToplamTutar {
            get {
                return this.vergilerDahilToplamTutarField;
            }
            set {
                this.vergilerDahilToplamTutarField = value;
                this.RaisePropertyChanged("vergilerDahilToplamTutar");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=41)]
        public double odenecekTutar {
            get {
                return this.odenecekTutarField;
            }
            set {
                this.odenecekTutarField = value;
                this.RaisePropertyChanged("odenecekTutar");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=42)]
        public double ozelMatrahTutari {
            get {
                return this.ozelMatrahTutariField;
            }
            set {
                this.ozelMatrahTutariField = value;
                this.RaisePropertyChanged("ozelMatrahTutari");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=43)]
        public int ozelMatrahOrani {
            get {
                return this.ozelMatrahOraniField;
            }
            set {
                this.ozelMatrahOraniField = value;
                this.RaisePropertyChanged("ozelMatrahOrani");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=44)]
        public double ozelMatrahVergiTutari {
            get {
                return this.ozelMatrahVergiTutariField;
            }
            set {
                this.ozelMatrahVergiTutariField = value;
                this.RaisePropertyChanged("ozelMatrahVergiTutari");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=45)]
        public string not {
            get {
                return this.notField;
            }
            set {
                this.notField = value;
                this.RaisePropertyChanged("not");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=46)]
        public string siparisNumarasi {
            get {
                return this.siparisNumarasiField;
            }
            set {
                this.siparisNumarasiField = value;
                this.RaisePropertyChanged("siparisNumarasi");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=47)]
        public string siparisTarihi {
            get {
                return this.siparisTarihiField;
            }
            set {
                this.siparisTarihiField = value;
                this.RaisePropertyChanged("siparisTarihi");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=48)]
        public string fisNo {
            get {
                return this.fisNoField;
            }
            set {
                this.fisNoField = value;
                this.RaisePropertyChanged("fisNo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=49)]
        public string fisTarihi {
            get {
                return this.fisTarihiField;
            }
            set {
                this.fisTarihiField = value;
                this.RaisePropertyChanged("fisTarihi");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=50)]
        public string fisSaati {
            get {
                return this.fisSaatiField;
            }
            set {
                this.fisSaatiField = value;
                this.RaisePropertyChanged("fisSaati");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=51)]
        public string fisTipi {
            get {
                return this.fisTipiField;
            }
            set {
                this.fisTipiField = value;
                this.RaisePropertyChanged("fisTipi");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=52)]
        public string zRaporNo {
            get {
                return this.zRaporNoField;
            }
            set {
                this.zRaporNoField = value;
                this.RaisePropertyChanged("zRaporNo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=53)]
        public string okcSeriNo {
            get {
                return this.okcSeriNoField;
            }
            set {
                this.okcSeriNoField = value;
                this.RaisePropertyChanged("okcSeriNo");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class GIBUSER : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string iDENTIFIERField;
        
        private string aLIASField;
        
        private string tITLEField;
        
        private string tYPEField;
        
        private string rEGISTER_TIMEField;
        
        private string uNITField;
        
        private string aLIAS_CREATION_TIMEField;
        
        private string aLIAS_REMOVAL_TIMEField;
        
        private string dOCUMENTTYPEField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string IDENTIFIER {
            get {
                return this.iDENTIFIERField;
            }
            set {
                this.iDENTIFIERField = value;
                this.RaisePropertyChanged("IDENTIFIER");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string ALIAS {
            get {
                return this.aLIASField;
            }
            set {
                this.aLIASField = value;
                this.RaisePropertyChanged("ALIAS");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string TITLE {
            get {
                return this.tITLEField;
            }
            set {
                this.tITLEField = value;
                this.RaisePropertyChanged("TITLE");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string TYPE {
            get {
                return this.tYPEField;
            }
            set {
                this.tYPEField = value;
                this.RaisePropertyChanged("TYPE");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public string REGISTER_TIME {
            get {
                return this.rEGISTER_TIMEField;
            }
            set {
                this.rEGISTER_TIMEField = value;
                this.RaisePropertyChanged("REGISTER_TIME");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token", Order=5)]
        public string UNIT {
            get {
                return this.uNITField;
            }
            set {
                this.uNITField = value;
                this.RaisePropertyChanged("UNIT");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=6)]
        public string ALIAS_CREATION_TIME {
            get {
                return this.aLIAS_CREATION_TIMEField;
            }
            set {
                this.aLIAS_CREATION_TIMEField = value;
                this.RaisePropertyChanged("ALIAS_CREATION_TIME");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=7)]
        public string ALIAS_REMOVAL_TIME {
            get {
                return this.aLIAS_REMOVAL_TIMEField;
            }
            set {
                this.aLIAS_REMOVAL_TIMEField = value;
                this.RaisePropertyChanged("ALIAS_REMOVAL_TIME");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=8)]
        public string DOCUMENTTYPE {
            get {
                return this.dOCUMENTTYPEField;
            }
            set {
                this.dOCUMENTTYPEField = value;
                this.RaisePropertyChanged("DOCUMENTTYPE");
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
