namespace DraleFen.SgkIstenCikisService {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://istencikis.tescil4a.ws.sgk.gov.tr/", ConfigurationName="SgkIstenCikisService.WS_SgkIstenCikis")]
    public interface WS_SgkIstenCikis {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        istenCikisDonemVeGunSayisiBulResponse istenCikisDonemVeGunSayisiBul(istenCikisDonemVeGunSayisiBulRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        istenCikisKaydetResponse istenCikisKaydet(istenCikisKaydetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        istenCikisPdfDokumResponse istenCikisPdfDokum(istenCikisPdfDokumRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        tckimlikNoileistenCikisSorgulaResponse tckimlikNoileistenCikisSorgula(tckimlikNoileistenCikisSorgulaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        tckimlikNoTarihileistenCikisSorgulaResponse tckimlikNoTarihileistenCikisSorgula(tckimlikNoTarihileistenCikisSorgulaRequest request);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="istenCikisDonemVeGunSayisiBul", WrapperNamespace="http://istencikis.tescil4a.ws.sgk.gov.tr/", IsWrapped=true)]
    public partial class istenCikisDonemVeGunSayisiBulRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://istencikis.tescil4a.ws.sgk.gov.tr/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public kullaniciBilgileri kullanici;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://istencikis.tescil4a.ws.sgk.gov.tr/", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long tckimlikno;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://istencikis.tescil4a.ws.sgk.gov.tr/", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string istenCikisTarihi;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="istenCikisDonemVeGunSayisiBulResponse", WrapperNamespace="http://istencikis.tescil4a.ws.sgk.gov.tr/", IsWrapped=true)]
    public partial class istenCikisDonemVeGunSayisiBulResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://istencikis.tescil4a.ws.sgk.gov.tr/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public istenCikisDonemBilgileri istenCikisDonemVeGunSayisiBulReturn;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="istenCikisKaydet", WrapperNamespace="http://istencikis.tescil4a.ws.sgk.gov.tr/", IsWrapped=true)]
    public partial class istenCikisKaydetRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://istencikis.tescil4a.ws.sgk.gov.tr/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sgk4AIstenCikisParametre sgk4aIstenCikisParametre;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="istenCikisKaydetResponse", WrapperNamespace="http://istencikis.tescil4a.ws.sgk.gov.tr/", IsWrapped=true)]
    public partial class istenCikisKaydetResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://istencikis.tescil4a.ws.sgk.gov.tr/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sigortaliIstenCikisIslemSonuclari istenCikisKaydetReturn;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="istenCikisPdfDokum", WrapperNamespace="http://istencikis.tescil4a.ws.sgk.gov.tr/", IsWrapped=true)]
    public partial class istenCikisPdfDokumRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://istencikis.tescil4a.ws.sgk.gov.tr/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public kullaniciBilgileri kullanici;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://istencikis.tescil4a.ws.sgk.gov.tr/", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long referansKodu;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="istenCikisPdfDokumResponse", WrapperNamespace="http://istencikis.tescil4a.ws.sgk.gov.tr/", IsWrapped=true)]
    public partial class istenCikisPdfDokumResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://istencikis.tescil4a.ws.sgk.gov.tr/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public pdfDokumSonuc istenCikisPdfDokumReturn;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="tckimlikNoileistenCikisSorgula", WrapperNamespace="http://istencikis.tescil4a.ws.sgk.gov.tr/", IsWrapped=true)]
    public partial class tckimlikNoileistenCikisSorgulaRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://istencikis.tescil4a.ws.sgk.gov.tr/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public tcKimliktenIstenCikisSorParametre tcKimliktenIstenCikisSorParametre;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="tckimlikNoileistenCikisSorgulaResponse", WrapperNamespace="http://istencikis.tescil4a.ws.sgk.gov.tr/", IsWrapped=true)]
    public partial class tckimlikNoileistenCikisSorgulaResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://istencikis.tescil4a.ws.sgk.gov.tr/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public istenCikisListesi tckimlikNoileistenCikisSorgulaReturn;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="tckimlikNoTarihileistenCikisSorgula", WrapperNamespace="http://istencikis.tescil4a.ws.sgk.gov.tr/", IsWrapped=true)]
    public partial class tckimlikNoTarihileistenCikisSorgulaRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://istencikis.tescil4a.ws.sgk.gov.tr/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public tcKimlikTarihtenIstenCikisSorParametre tcKimlikTarihtenIstenCikisSorParametre;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="tckimlikNoTarihileistenCikisSorgulaResponse", WrapperNamespace="http://istencikis.tescil4a.ws.sgk.gov.tr/", IsWrapped=true)]
    public partial class tckimlikNoTarihileistenCikisSorgulaResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://istencikis.tescil4a.ws.sgk.gov.tr/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public istenCikisListesi tckimlikNoTarihileistenCikisSorgulaReturn;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://istencikis.tescil4a.ws.sgk.gov.tr/")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://istencikis.tescil4a.ws.sgk.gov.tr/")]
    public partial class sgk4AIstenCikisParametre : object, System.ComponentModel.INotifyPropertyChanged {
        
        private kullaniciBilgileri kullaniciBilgileriField;
        
        private string nakilGidecegiIsyeriSicilField;
        
        private sigortaliIstenCikis[] sigortaliIstenCikisListesiField;
        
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
        public string nakilGidecegiIsyeriSicil {
            get {
                return this.nakilGidecegiIsyeriSicilField;
            }
            set {
                this.nakilGidecegiIsyeriSicilField = value;
                this.RaisePropertyChanged("nakilGidecegiIsyeriSicil");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sigortaliIstenCikisListesi", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=2)]
        public sigortaliIstenCikis[] sigortaliIstenCikisListesi {
            get {
                return this.sigortaliIstenCikisListesiField;
            }
            set {
                this.sigortaliIstenCikisListesiField = value;
                this.RaisePropertyChanged("sigortaliIstenCikisListesi");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://istencikis.tescil4a.ws.sgk.gov.tr/")]
    public partial class sigortaliIstenCikis : object, System.ComponentModel.INotifyPropertyChanged {
        
        private long tckimlikNoField;
        
        private string adField;
        
        private string soyadField;
        
        private string istenCikisTarihiField;
        
        private string istenCikisNedeniField;
        
        private string meslekkoduField;
        
        private string csgbiskoluField;
        
        private oncekiDonem oncekiDonemField;
        
        private bulundugumuzDonem bulundugumuzDonemField;
        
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
        public string istenCikisTarihi {
            get {
                return this.istenCikisTarihiField;
            }
            set {
                this.istenCikisTarihiField = value;
                this.RaisePropertyChanged("istenCikisTarihi");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=4)]
        public string istenCikisNedeni {
            get {
                return this.istenCikisNedeniField;
            }
            set {
                this.istenCikisNedeniField = value;
                this.RaisePropertyChanged("istenCikisNedeni");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=5)]
        public string meslekkodu {
            get {
                return this.meslekkoduField;
            }
            set {
                this.meslekkoduField = value;
                this.RaisePropertyChanged("meslekkodu");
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
        public oncekiDonem oncekiDonem {
            get {
                return this.oncekiDonemField;
            }
            set {
                this.oncekiDonemField = value;
                this.RaisePropertyChanged("oncekiDonem");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=8)]
        public bulundugumuzDonem bulundugumuzDonem {
            get {
                return this.bulundugumuzDonemField;
            }
            set {
                this.bulundugumuzDonemField = value;
                this.RaisePropertyChanged("bulundugumuzDonem");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://istencikis.tescil4a.ws.sgk.gov.tr/")]
    public partial class oncekiDonem : object, System.ComponentModel.INotifyPropertyChanged {
        
        private short belgeturuField;
        
        private double hakedilenucretField;
        
        private double primikramiyeField;
        
        private short eksikgunsayisiField;
        
        private short eksikgunnedeniField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public short belgeturu {
            get {
                return this.belgeturuField;
            }
            set {
                this.belgeturuField = value;
                this.RaisePropertyChanged("belgeturu");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public double hakedilenucret {
            get {
                return this.hakedilenucretField;
            }
            set {
                this.hakedilenucretField = value;
                this.RaisePropertyChanged("hakedilenucret");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public double primikramiye {
            get {
                return this.primikramiyeField;
            }
            set {
                this.primikramiyeField = value;
                this.RaisePropertyChanged("primikramiye");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public short eksikgunsayisi {
            get {
                return this.eksikgunsayisiField;
            }
            set {
                this.eksikgunsayisiField = value;
                this.RaisePropertyChanged("eksikgunsayisi");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public short eksikgunnedeni {
            get {
                return this.eksikgunnedeniField;
            }
            set {
                this.eksikgunnedeniField = value;
                this.RaisePropertyChanged("eksikgunnedeni");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://istencikis.tescil4a.ws.sgk.gov.tr/")]
    public partial class bulundugumuzDonem : object, System.ComponentModel.INotifyPropertyChanged {
        
        private short belgeturuField;
        
        private double hakedilenucretField;
        
        private double primikramiyeField;
        
        private short eksikgunsayisiField;
        
        private short eksikgunnedeniField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public short belgeturu {
            get {
                return this.belgeturuField;
            }
            set {
                this.belgeturuField = value;
                this.RaisePropertyChanged("belgeturu");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public double hakedilenucret {
            get {
                return this.hakedilenucretField;
            }
            set {
                this.hakedilenucretField = value;
                this.RaisePropertyChanged("hakedilenucret");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public double primikramiye {
            get {
                return this.primikramiyeField;
            }
            set {
                this.primikramiyeField = value;
                this.RaisePropertyChanged("primikramiye");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public short eksikgunsayisi {
            get {
                return this.eksikgunsayisiField;
            }
            set {
                this.eksikgunsayisiField = value;
                this.RaisePropertyChanged("eksikgunsayisi");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public short eksikgunnedeni {
            get {
                return this.eksikgunnedeniField;
            }
            set {
                this.eksikgunnedeniField = value;
                this.RaisePropertyChanged("eksikgunnedeni");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://istencikis.tescil4a.ws.sgk.gov.tr/")]
    public partial class sigortaliIstenCikisIslemSonuclari : object, System.ComponentModel.INotifyPropertyChanged {
        
        private sigortaliIstenCikisSonuc[] sigortaliIstenCikisSonucField;
        
        private int hataKoduField;
        
        private string hataAciklamasiField;
        
        [System.Xml.Serialization.XmlElementAttribute("sigortaliIstenCikisSonuc", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=0)]
        public sigortaliIstenCikisSonuc[] sigortaliIstenCikisSonuc {
            get {
                return this.sigortaliIstenCikisSonucField;
            }
            set {
                this.sigortaliIstenCikisSonucField = value;
                this.RaisePropertyChanged("sigortaliIstenCikisSonuc");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://istencikis.tescil4a.ws.sgk.gov.tr/")]
    public partial class sigortaliIstenCikisSonuc : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://istencikis.tescil4a.ws.sgk.gov.tr/")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://istencikis.tescil4a.ws.sgk.gov.tr/")]
    public partial class istenCikisDonemBilgileri : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://istencikis.tescil4a.ws.sgk.gov.tr/")]
    public partial class tcKimliktenIstenCikisSorParametre : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://istencikis.tescil4a.ws.sgk.gov.tr/")]
    public partial class tcKimlikTarihtenIstenCikisSorParametre : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://istencikis.tescil4a.ws.sgk.gov.tr/")]
    public partial class istenCikisListesi : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
