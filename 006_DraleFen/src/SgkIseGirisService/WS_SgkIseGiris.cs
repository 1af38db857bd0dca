namespace DraleFen.SgkIseGirisService {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://isegiris.tescil4a.ws.sgk.gov.tr/", ConfigurationName="SgkIseGirisService.WS_SgkIseGiris")]
    public interface WS_SgkIseGiris {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        iseGirisKaydetResponse iseGirisKaydet(iseGirisKaydetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        iseGirisPdfDokumResponse iseGirisPdfDokum(iseGirisPdfDokumRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        tckimlikNoileiseGirisSorgulaResponse tckimlikNoileiseGirisSorgula(tckimlikNoileiseGirisSorgulaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        tckimlikNoTarihileiseGirisSorgulaResponse tckimlikNoTarihileiseGirisSorgula(tckimlikNoTarihileiseGirisSorgulaRequest request);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="iseGirisKaydet", WrapperNamespace="http://isegiris.tescil4a.ws.sgk.gov.tr/", IsWrapped=true)]
    public partial class iseGirisKaydetRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://isegiris.tescil4a.ws.sgk.gov.tr/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sgk4AIseGirisParametre sgk4aIseGirisParametre;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="iseGirisKaydetResponse", WrapperNamespace="http://isegiris.tescil4a.ws.sgk.gov.tr/", IsWrapped=true)]
    public partial class iseGirisKaydetResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://isegiris.tescil4a.ws.sgk.gov.tr/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sigortaliIseGirisIslemSonuclari iseGirisKaydetReturn;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="iseGirisPdfDokum", WrapperNamespace="http://isegiris.tescil4a.ws.sgk.gov.tr/", IsWrapped=true)]
    public partial class iseGirisPdfDokumRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://isegiris.tescil4a.ws.sgk.gov.tr/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public kullaniciBilgileri kullanici;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://isegiris.tescil4a.ws.sgk.gov.tr/", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long referansKodu;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="iseGirisPdfDokumResponse", WrapperNamespace="http://isegiris.tescil4a.ws.sgk.gov.tr/", IsWrapped=true)]
    public partial class iseGirisPdfDokumResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://isegiris.tescil4a.ws.sgk.gov.tr/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public pdfDokumSonuc iseGirisPdfDokumReturn;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="tckimlikNoileiseGirisSorgula", WrapperNamespace="http://isegiris.tescil4a.ws.sgk.gov.tr/", IsWrapped=true)]
    public partial class tckimlikNoileiseGirisSorgulaRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://isegiris.tescil4a.ws.sgk.gov.tr/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public tcKimliktenIseGirisSorParametre tcKimliktenIseGirisSorParametre;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="tckimlikNoileiseGirisSorgulaResponse", WrapperNamespace="http://isegiris.tescil4a.ws.sgk.gov.tr/", IsWrapped=true)]
    public partial class tckimlikNoileiseGirisSorgulaResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://isegiris.tescil4a.ws.sgk.gov.tr/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public iseGirisListesi tckimlikNoileiseGirisSorgulaReturn;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="tckimlikNoTarihileiseGirisSorgula", WrapperNamespace="http://isegiris.tescil4a.ws.sgk.gov.tr/", IsWrapped=true)]
    public partial class tckimlikNoTarihileiseGirisSorgulaRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://isegiris.tescil4a.ws.sgk.gov.tr/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public tcKimlikTarihtenIseGirisSorParametre tcKimlikTarihtenIseGirisSorParametre;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="tckimlikNoTarihileiseGirisSorgulaResponse", WrapperNamespace="http://isegiris.tescil4a.ws.sgk.gov.tr/", IsWrapped=true)]
    public partial class tckimlikNoTarihileiseGirisSorgulaResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://isegiris.tescil4a.ws.sgk.gov.tr/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public iseGirisListesi tckimlikNoTarihileiseGirisSorgulaReturn;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isegiris.tescil4a.ws.sgk.gov.tr/")]
    public partial class kullaniciBilgileri : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string kullaniciAdiField;
        
        private string isyeriKoduField;
        
        private string isyeriSifreField;
        
        private string sistemSifreField;
        
        private string isyeriSicilField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=0)]
        public string kullaniciAdi {
            get {
                return this.kullaniciAdiField;
            }
            set {
                this.kullaniciAdiField = value;
                this.RaisePropertyChanged("kullaniciAdi");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=1)]
        public string isyeriKodu {
            get {
                return this.isyeriKoduField;
            }
            set {
                this.isyeriKoduField = value;
                this.RaisePropertyChanged("isyeriKodu");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=2)]
        public string isyeriSifre {
            get {
                return this.isyeriSifreField;
            }
            set {
                this.isyeriSifreField = value;
                this.RaisePropertyChanged("isyeriSifre");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=3)]
        public string sistemSifre {
            get {
                return this.sistemSifreField;
            }
            set {
                this.sistemSifreField = value;
                this.RaisePropertyChanged("sistemSifre");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=4)]
        public string isyeriSicil {
            get {
                return this.isyeriSicilField;
            }
            set {
                this.isyeriSicilField = value;
                this.RaisePropertyChanged("isyeriSicil");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isegiris.tescil4a.ws.sgk.gov.tr/")]
    public partial class sgk4AIseGirisParametre : object, System.ComponentModel.INotifyPropertyChanged {
        
        private kullaniciBilgileri kullaniciBilgileriField;
        
        private string nakilGeldigiIsyeriSicilField;
        
        private string ayniIsverenFarkliIsyeriNakilField;
        
        private sigortaliIseGiris[] sigortaliIseGirisListesiField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=0)]
        public kullaniciBilgileri kullaniciBilgileri {
            get {
                return this.kullaniciBilgileriField;
            }
            set {
                this.kullaniciBilgileriField = value;
                this.RaisePropertyChanged("kullaniciBilgileri");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=1)]
        public string nakilGeldigiIsyeriSicil {
            get {
                return this.nakilGeldigiIsyeriSicilField;
            }
            set {
                this.nakilGeldigiIsyeriSicilField = value;
                this.RaisePropertyChanged("nakilGeldigiIsyeriSicil");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=2)]
        public string ayniIsverenFarkliIsyeriNakil {
            get {
                return this.ayniIsverenFarkliIsyeriNakilField;
            }
            set {
                this.ayniIsverenFarkliIsyeriNakilField = value;
                this.RaisePropertyChanged("ayniIsverenFarkliIsyeriNakil");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sigortaliIseGirisListesi", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=3)]
        public sigortaliIseGiris[] sigortaliIseGirisListesi {
            get {
                return this.sigortaliIseGirisListesiField;
            }
            set {
                this.sigortaliIseGirisListesiField = value;
                this.RaisePropertyChanged("sigortaliIseGirisListesi");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isegiris.tescil4a.ws.sgk.gov.tr/")]
    public partial class sigortaliIseGiris : object, System.ComponentModel.INotifyPropertyChanged {
        
        private long tckimlikNoField;
        
        private string adField;
        
        private string soyadField;
        
        private string giristarihiField;
        
        private short sigortaliTuruField;
        
        private string gorevkoduField;
        
        private string csgbiskoluField;
        
        private string eskihukumluField;
        
        private string ozurluField;
        
        private string ogrenimkoduField;
        
        private string mezuniyetbolumuField;
        
        private short mezuniyetyiliField;
        
        private string meslekkoduField;
        
        private string kismiSureliCalisiyormuField;
        
        private short kismiSureliCalismaGunSayisiField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public long tckimlikNo {
            get {
                return this.tckimlikNoField;
            }
            set {
                this.tckimlikNoField = value;
                this.RaisePropertyChanged("tckimlikNo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=1)]
        public string ad {
            get {
                return this.adField;
            }
            set {
                this.adField = value;
                this.RaisePropertyChanged("ad");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=2)]
        public string soyad {
            get {
                return this.soyadField;
            }
            set {
                this.soyadField = value;
                this.RaisePropertyChanged("soyad");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=3)]
        public string giristarihi {
            get {
                return this.giristarihiField;
            }
            set {
                this.giristarihiField = value;
                this.RaisePropertyChanged("giristarihi");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public short sigortaliTuru {
            get {
                return this.sigortaliTuruField;
            }
            set {
                this.sigortaliTuruField = value;
                this.RaisePropertyChanged("sigortaliTuru");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=5)]
        public string gorevkodu {
            get {
                return this.gorevkoduField;
            }
            set {
                this.gorevkoduField = value;
                this.RaisePropertyChanged("gorevkodu");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=6)]
        public string csgbiskolu {
            get {
                return this.csgbiskoluField;
            }
            set {
                this.csgbiskoluField = value;
                this.RaisePropertyChanged("csgbiskolu");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=7)]
        public string eskihukumlu {
            get {
                return this.eskihukumluField;
            }
            set {
                this.eskihukumluField = value;
                this.RaisePropertyChanged("eskihukumlu");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=8)]
        public string ozurlu {
            get {
                return this.ozurluField;
            }
            set {
                this.ozurluField = value;
                this.RaisePropertyChanged("ozurlu");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=9)]
        public string ogrenimkodu {
            get {
                return this.ogrenimkoduField;
            }
            set {
                this.ogrenimkoduField = value;
                this.RaisePropertyChanged("ogrenimkodu");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=10)]
        public string mezuniyetbolumu {
            get {
                return this.mezuniyetbolumuField;
            }
            set {
                this.mezuniyetbolumuField = value;
                this.RaisePropertyChanged("mezuniyetbolumu");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=11)]
        public short mezuniyetyili {
            get {
                return this.mezuniyetyiliField;
            }
            set {
                this.mezuniyetyiliField = value;
                this.RaisePropertyChanged("mezuniyetyili");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=12)]
        public string meslekkodu {
            get {
                return this.meslekkoduField;
            }
            set {
                this.meslekkoduField = value;
                this.RaisePropertyChanged("meslekkodu");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=13)]
        public string kismiSureliCalisiyormu {
            get {
                return this.kismiSureliCalisiyormuField;
            }
            set {
                this.kismiSureliCalisiyormuField = value;
                this.RaisePropertyChanged("kismiSureliCalisiyormu");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=14)]
        public short kismiSureliCalismaGunSayisi {
            get {
                return this.kismiSureliCalismaGunSayisiField;
            }
            set {
                this.kismiSureliCalismaGunSayisiField = value;
                this.RaisePropertyChanged("kismiSureliCalismaGunSayisi");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isegiris.tescil4a.ws.sgk.gov.tr/")]
    public partial class sigortaliIseGirisIslemSonuclari : object, System.ComponentModel.INotifyPropertyChanged {
        
        private sigortaliIseGirisSonuc[] sigortaliIseGirisSonucField;
        
        private int hataKoduField;
        
        private string hataAciklamasiField;
        
        [System.Xml.Serialization.XmlElementAttribute("sigortaliIseGirisSonuc", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=0)]
        public sigortaliIseGirisSonuc[] sigortaliIseGirisSonuc {
            get {
                return this.sigortaliIseGirisSonucField;
            }
            set {
                this.sigortaliIseGirisSonucField = value;
                this.RaisePropertyChanged("sigortaliIseGirisSonuc");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public int hataKodu {
            get {
                return this.hataKoduField;
            }
            set {
                this.hataKoduField = value;
                this.RaisePropertyChanged("hataKodu");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=2)]
        public string hataAciklamasi {
            get {
                return this.hataAciklamasiField;
            }
            set {
                this.hataAciklamasiField = value;
                this.RaisePropertyChanged("hataAciklamasi");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isegiris.tescil4a.ws.sgk.gov.tr/")]
    public partial class sigortaliIseGirisSonuc : object, System.ComponentModel.INotifyPropertyChanged {
        
        private long referansKoduField;
        
        private int islemSonucuField;
        
        private string islemAciklamasiField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public long referansKodu {
            get {
                return this.referansKoduField;
            }
            set {
                this.referansKoduField = value;
                this.RaisePropertyChanged("referansKodu");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public int islemSonucu {
            get {
                return this.islemSonucuField;
            }
            set {
                this.islemSonucuField = value;
                this.RaisePropertyChanged("islemSonucu");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=2)]
        public string islemAciklamasi {
            get {
                return this.islemAciklamasiField;
            }
            set {
                this.islemAciklamasiField = value;
                this.RaisePropertyChanged("islemAciklamasi");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isegiris.tescil4a.ws.sgk.gov.tr/")]
    public partial class pdfDokumSonuc : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int hatakoduField;
        
        private string hataAciklamaField;
        
        private byte[] pdfByteArrayField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public int hatakodu {
            get {
                return this.hatakoduField;
            }
            set {
                this.hatakoduField = value;
                this.RaisePropertyChanged("hatakodu");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=1)]
        public string hataAciklama {
            get {
                return this.hataAciklamaField;
            }
            set {
                this.hataAciklamaField = value;
                this.RaisePropertyChanged("hataAciklama");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary", IsNullable=true, Order=2)]
        public byte[] pdfByteArray {
            get {
                return this.pdfByteArrayField;
            }
            set {
                this.pdfByteArrayField = value;
                this.RaisePropertyChanged("pdfByteArray");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isegiris.tescil4a.ws.sgk.gov.tr/")]
    public partial class tcKimliktenIseGirisSorParametre : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isegiris.tescil4a.ws.sgk.gov.tr/")]
    public partial class tcKimlikTarihtenIseGirisSorParametre : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isegiris.tescil4a.ws.sgk.gov.tr/")]
    public partial class iseGirisListesi : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
