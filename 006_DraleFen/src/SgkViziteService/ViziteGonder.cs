namespace DraleFen.SgkViziteService {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://vizite.ws.sgk.com", ConfigurationName="SgkViziteService.ViziteGonder")]
    public interface ViziteGonder {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        isverenIletisimBilgileriResponse isverenIletisimBilgileri(isverenIletisimBilgileriRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        manuelCalismazlikBildirimiGoruntuResponse manuelCalismazlikBildirimiGoruntu(manuelCalismazlikBildirimiGoruntuRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        manuelCalismazlikBildirimiSilResponse manuelCalismazlikBildirimiSil(manuelCalismazlikBildirimiSilRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        mahsuplastirmaOnaylananOdemeListesiSorguKimlikNoResponse mahsuplastirmaOnaylananOdemeListesiSorguKimlikNo(mahsuplastirmaOnaylananOdemeListesiSorguKimlikNoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void destroy();
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        isverenPrimBorcunaMahsupEdilenOdemeListesiSorguTarihleResponse isverenPrimBorcunaMahsupEdilenOdemeListesiSorguTarihle(isverenPrimBorcunaMahsupEdilenOdemeListesiSorguTarihleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        hasIsKazSorguTarihleResponse hasIsKazSorguTarihle(hasIsKazSorguTarihleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        onaylIptalResponse onaylIptal(onaylIptalRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        manuelCalismazlikBildirimiGirisResponse manuelCalismazlikBildirimiGiris(manuelCalismazlikBildirimiGirisRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        raporAramaTarihileResponse raporAramaTarihile(raporAramaTarihileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        mahsuplastirmaOnayListesiSorguTarihleResponse mahsuplastirmaOnayListesiSorguTarihle(mahsuplastirmaOnayListesiSorguTarihleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        hasIsKazSorguTCileResponse hasIsKazSorguTCile(hasIsKazSorguTCileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        wsLoginResponse wsLogin(wsLoginRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        raporAramaKimlikNoResponse raporAramaKimlikNo(raporAramaKimlikNoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        mahsuplastirmaOnayListesiSorguKimlikNoResponse mahsuplastirmaOnayListesiSorguKimlikNo(mahsuplastirmaOnayListesiSorguKimlikNoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        initResponse init(initRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        raporOnayResponse raporOnay(raporOnayRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        mahsuplastirmaOnayResponse mahsuplastirmaOnay(mahsuplastirmaOnayRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        isverenPrimBorcunaMahsupEdilenOdemeListesiSorguKimlikNoResponse isverenPrimBorcunaMahsupEdilenOdemeListesiSorguKimlikNo(isverenPrimBorcunaMahsupEdilenOdemeListesiSorguKimlikNoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        hasIsKazSorguKapatResponse hasIsKazSorguKapat(hasIsKazSorguKapatRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        personelimDegildirResponse personelimDegildir(personelimDegildirRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        isverenIletisimBilgileriGoruntuResponse isverenIletisimBilgileriGoruntu(isverenIletisimBilgileriGoruntuRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        mahsuplastirmaOnaylananOdemeListesiSorguTarihleResponse mahsuplastirmaOnaylananOdemeListesiSorguTarihle(mahsuplastirmaOnaylananOdemeListesiSorguTarihleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        onayliRaporlarTarihileResponse onayliRaporlarTarihile(onayliRaporlarTarihileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        raporOkunduKapatResponse raporOkunduKapat(raporOkunduKapatRequest request);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="isverenIletisimBilgileri", WrapperNamespace="http://vizite.ws.sgk.com", IsWrapped=true)]
    public partial class isverenIletisimBilgileriRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=0)]
        public string kullaniciAdi;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=1)]
        public string isyeriKodu;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=2)]
        public string wsToken;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=3)]
        public string cepTel;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=4)]
        public string eposta;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="isverenIletisimBilgileriResponse", WrapperNamespace="http://vizite.ws.sgk.com", IsWrapped=true)]
    public partial class isverenIletisimBilgileriResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=0)]
        public Cevap isverenIletisimBilgileriReturn;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="manuelCalismazlikBildirimiGoruntu", WrapperNamespace="http://vizite.ws.sgk.com", IsWrapped=true)]
    public partial class manuelCalismazlikBildirimiGoruntuRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=0)]
        public string kullaniciAdi;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=1)]
        public string isyeriKodu;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=2)]
        public string wsToken;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=3)]
        public string tckNo;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="manuelCalismazlikBildirimiGoruntuResponse", WrapperNamespace="http://vizite.ws.sgk.com", IsWrapped=true)]
    public partial class manuelCalismazlikBildirimiGoruntuResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=0)]
        public CevapRapor manuelCalismazlikBildirimiGoruntuReturn;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="manuelCalismazlikBildirimiSil", WrapperNamespace="http://vizite.ws.sgk.com", IsWrapped=true)]
    public partial class manuelCalismazlikBildirimiSilRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=0)]
        public string kullaniciAdi;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=1)]
        public string isyeriKodu;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=2)]
        public string wsToken;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=3)]
        public string id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=4)]
        public string tckNo;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="manuelCalismazlikBildirimiSilResponse", WrapperNamespace="http://vizite.ws.sgk.com", IsWrapped=true)]
    public partial class manuelCalismazlikBildirimiSilResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=0)]
        public CevapRapor manuelCalismazlikBildirimiSilReturn;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="mahsuplastirmaOnaylananOdemeListesiSorguKimlikNo", WrapperNamespace="http://vizite.ws.sgk.com", IsWrapped=true)]
    public partial class mahsuplastirmaOnaylananOdemeListesiSorguKimlikNoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=0)]
        public string kullaniciAdi;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=1)]
        public string isyeriKodu;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=2)]
        public string wsToken;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=3)]
        public string tckNo;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="mahsuplastirmaOnaylananOdemeListesiSorguKimlikNoResponse", WrapperNamespace="http://vizite.ws.sgk.com", IsWrapped=true)]
    public partial class mahsuplastirmaOnaylananOdemeListesiSorguKimlikNoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=0)]
        public CevapRapor mahsuplastirmaOnaylananOdemeListesiSorguKimlikNoReturn;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="isverenPrimBorcunaMahsupEdilenOdemeListesiSorguTarihle", WrapperNamespace="http://vizite.ws.sgk.com", IsWrapped=true)]
    public partial class isverenPrimBorcunaMahsupEdilenOdemeListesiSorguTarihleRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=0)]
        public string kullaniciAdi;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=1)]
        public string isyeriKodu;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=2)]
        public string wsToken;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=3)]
        public string tarih;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=4)]
        public string tarih2;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="isverenPrimBorcunaMahsupEdilenOdemeListesiSorguTarihleResponse", WrapperNamespace="http://vizite.ws.sgk.com", IsWrapped=true)]
    public partial class isverenPrimBorcunaMahsupEdilenOdemeListesiSorguTarihleResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=0)]
        public CevapRapor isverenPrimBorcunaMahsupEdilenOdemeListesiSorguTarihleReturn;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="hasIsKazSorguTarihle", WrapperNamespace="http://vizite.ws.sgk.com", IsWrapped=true)]
    public partial class hasIsKazSorguTarihleRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=0)]
        public string kullaniciAdi;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=1)]
        public string isyeriKodu;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=2)]
        public string wsToken;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=3)]
        public string tarih;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=4)]
        public string tarih2;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="hasIsKazSorguTarihleResponse", WrapperNamespace="http://vizite.ws.sgk.com", IsWrapped=true)]
    public partial class hasIsKazSorguTarihleResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=0)]
        public CevapRapor hasIsKazSorguTarihleReturn;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="onaylIptal", WrapperNamespace="http://vizite.ws.sgk.com", IsWrapped=true)]
    public partial class onaylIptalRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=0)]
        public string kullaniciAdi;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=1)]
        public string isyeriKodu;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=2)]
        public string wsToken;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=3)]
        public string medulaRaporId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=4)]
        public string bildirimId;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="onaylIptalResponse", WrapperNamespace="http://vizite.ws.sgk.com", IsWrapped=true)]
    public partial class onaylIptalResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=0)]
        public CevapRapor onaylIptalReturn;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="manuelCalismazlikBildirimiGiris", WrapperNamespace="http://vizite.ws.sgk.com", IsWrapped=true)]
    public partial class manuelCalismazlikBildirimiGirisRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=0)]
        public string kullaniciAdi;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=1)]
        public string isyeriKodu;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=2)]
        public string wsToken;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=3)]
        public string tckNo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=4)]
        public string raporBaslangicTarihi;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=5)]
        public string iseBaslamaTarihi;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=6)]
        public string nitelikDurumu;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="manuelCalismazlikBildirimiGirisResponse", WrapperNamespace="http://vizite.ws.sgk.com", IsWrapped=true)]
    public partial class manuelCalismazlikBildirimiGirisResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=0)]
        public CevapRapor manuelCalismazlikBildirimiGirisReturn;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="raporAramaTarihile", WrapperNamespace="http://vizite.ws.sgk.com", IsWrapped=true)]
    public partial class raporAramaTarihileRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=0)]
        public string kullaniciAdi;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=1)]
        public string isyeriKodu;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=2)]
        public string wsToken;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=3)]
        public string tarih;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="raporAramaTarihileResponse", WrapperNamespace="http://vizite.ws.sgk.com", IsWrapped=true)]
    public partial class raporAramaTarihileResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=0)]
        public CevapRapor raporAramaTarihileReturn;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="mahsuplastirmaOnayListesiSorguTarihle", WrapperNamespace="http://vizite.ws.sgk.com", IsWrapped=true)]
    public partial class mahsuplastirmaOnayListesiSorguTarihleRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=0)]
        public string kullaniciAdi;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=1)]
        public string isyeriKodu;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=2)]
        public string wsToken;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=3)]
        public string tarih;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=4)]
        public string tarih2;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="mahsuplastirmaOnayListesiSorguTarihleResponse", WrapperNamespace="http://vizite.ws.sgk.com", IsWrapped=true)]
    public partial class mahsuplastirmaOnayListesiSorguTarihleResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=0)]
        public CevapRapor mahsuplastirmaOnayListesiSorguTarihleReturn;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="hasIsKazSorguTCile", WrapperNamespace="http://vizite.ws.sgk.com", IsWrapped=true)]
    public partial class hasIsKazSorguTCileRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=0)]
        public string kullaniciAdi;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=1)]
        public string isyeriKodu;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=2)]
        public string wsToken;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=3)]
        public string tckNo;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="hasIsKazSorguTCileResponse", WrapperNamespace="http://vizite.ws.sgk.com", IsWrapped=true)]
    public partial class hasIsKazSorguTCileResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=0)]
        public CevapRapor hasIsKazSorguTCileReturn;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="wsLogin", WrapperNamespace="http://vizite.ws.sgk.com", IsWrapped=true)]
    public partial class wsLoginRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=0)]
        public string kullaniciAdi;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=1)]
        public string isyeriKodu;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=2)]
        public string isyeriSifresi;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="wsLoginResponse", WrapperNamespace="http://vizite.ws.sgk.com", IsWrapped=true)]
    public partial class wsLoginResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=0)]
        public CevapLogin wsLoginReturn;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="raporAramaKimlikNo", WrapperNamespace="http://vizite.ws.sgk.com", IsWrapped=true)]
    public partial class raporAramaKimlikNoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=0)]
        public string kullaniciAdi;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=1)]
        public string isyeriKodu;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=2)]
        public string wsToken;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=3)]
        public string tckNo;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="raporAramaKimlikNoResponse", WrapperNamespace="http://vizite.ws.sgk.com", IsWrapped=true)]
    public partial class raporAramaKimlikNoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=0)]
        public CevapRapor raporAramaKimlikNoReturn;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="mahsuplastirmaOnayListesiSorguKimlikNo", WrapperNamespace="http://vizite.ws.sgk.com", IsWrapped=true)]
    public partial class mahsuplastirmaOnayListesiSorguKimlikNoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=0)]
        public string kullaniciAdi;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=1)]
        public string isyeriKodu;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=2)]
        public string wsToken;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=3)]
        public string tckNo;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="mahsuplastirmaOnayListesiSorguKimlikNoResponse", WrapperNamespace="http://vizite.ws.sgk.com", IsWrapped=true)]
    public partial class mahsuplastirmaOnayListesiSorguKimlikNoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=0)]
        public CevapRapor mahsuplastirmaOnayListesiSorguKimlikNoReturn;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="init", WrapperNamespace="http://vizite.ws.sgk.com", IsWrapped=true)]
    public partial class initRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=0)]
        public object context;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="initResponse", WrapperNamespace="http://vizite.ws.sgk.com", IsWrapped=true)]
    public partial class initResponse {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="raporOnay", WrapperNamespace="http://vizite.ws.sgk.com", IsWrapped=true)]
    public partial class raporOnayRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=0)]
        public string kullaniciAdi;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=1)]
        public string isyeriKodu;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=2)]
        public string wsToken;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=3)]
        public string tckNo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=4)]
        public string vaka;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=5)]
        public string medulaRaporId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=6)]
        public string nitelikDurumu;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=7)]
        public string tarih;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="raporOnayResponse", WrapperNamespace="http://vizite.ws.sgk.com", IsWrapped=true)]
    public partial class raporOnayResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=0)]
        public CevapRapor raporOnayReturn;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="mahsuplastirmaOnay", WrapperNamespace="http://vizite.ws.sgk.com", IsWrapped=true)]
    public partial class mahsuplastirmaOnayRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=0)]
        public string kullaniciAdi;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=1)]
        public string isyeriKodu;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=2)]
        public string wsToken;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=3)]
        public string tckNo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=4)]
        public string vakaAdi;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=5)]
        public string id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=6)]
        public string odemeBasTar;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=7)]
        public string odemeBitTar;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=8)]
        public string odenenTutar;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="mahsuplastirmaOnayResponse", WrapperNamespace="http://vizite.ws.sgk.com", IsWrapped=true)]
    public partial class mahsuplastirmaOnayResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=0)]
        public CevapRapor mahsuplastirmaOnayReturn;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="isverenPrimBorcunaMahsupEdilenOdemeListesiSorguKimlikNo", WrapperNamespace="http://vizite.ws.sgk.com", IsWrapped=true)]
    public partial class isverenPrimBorcunaMahsupEdilenOdemeListesiSorguKimlikNoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=0)]
        public string kullaniciAdi;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=1)]
        public string isyeriKodu;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=2)]
        public string wsToken;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=3)]
        public string tckNo;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="isverenPrimBorcunaMahsupEdilenOdemeListesiSorguKimlikNoResponse", WrapperNamespace="http://vizite.ws.sgk.com", IsWrapped=true)]
    public partial class isverenPrimBorcunaMahsupEdilenOdemeListesiSorguKimlikNoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=0)]
        public CevapRapor isverenPrimBorcunaMahsupEdilenOdemeListesiSorguKimlikNoReturn;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="hasIsKazSorguKapat", WrapperNamespace="http://vizite.ws.sgk.com", IsWrapped=true)]
    public partial class hasIsKazSorguKapatRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=0)]
        public string kullaniciAdi;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=1)]
        public string isyeriKodu;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=2)]
        public string wsToken;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=3)]
        public string bildirimId;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="hasIsKazSorguKapatResponse", WrapperNamespace="http://vizite.ws.sgk.com", IsWrapped=true)]
    public partial class hasIsKazSorguKapatResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=0)]
        public Cevap hasIsKazSorguKapatReturn;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="personelimDegildir", WrapperNamespace="http://vizite.ws.sgk.com", IsWrapped=true)]
    public partial class personelimDegildirRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=0)]
        public string kullaniciAdi;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=1)]
        public string isyeriKodu;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=2)]
        public string wsToken;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=3)]
        public string tckNo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=4)]
        public string vaka;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=5)]
        public string medulaRaporId;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="personelimDegildirResponse", WrapperNamespace="http://vizite.ws.sgk.com", IsWrapped=true)]
    public partial class personelimDegildirResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=0)]
        public CevapRapor personelimDegildirReturn;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="isverenIletisimBilgileriGoruntu", WrapperNamespace="http://vizite.ws.sgk.com", IsWrapped=true)]
    public partial class isverenIletisimBilgileriGoruntuRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=0)]
        public string kullaniciAdi;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=1)]
        public string isyeriKodu;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=2)]
        public string wsToken;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="isverenIletisimBilgileriGoruntuResponse", WrapperNamespace="http://vizite.ws.sgk.com", IsWrapped=true)]
    public partial class isverenIletisimBilgileriGoruntuResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=0)]
        public CevapRapor isverenIletisimBilgileriGoruntuReturn;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="mahsuplastirmaOnaylananOdemeListesiSorguTarihle", WrapperNamespace="http://vizite.ws.sgk.com", IsWrapped=true)]
    public partial class mahsuplastirmaOnaylananOdemeListesiSorguTarihleRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=0)]
        public string kullaniciAdi;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=1)]
        public string isyeriKodu;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=2)]
        public string wsToken;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=3)]
        public string tarih;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=4)]
        public string tarih2;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="mahsuplastirmaOnaylananOdemeListesiSorguTarihleResponse", WrapperNamespace="http://vizite.ws.sgk.com", IsWrapped=true)]
    public partial class mahsuplastirmaOnaylananOdemeListesiSorguTarihleResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=0)]
        public CevapRapor mahsuplastirmaOnaylananOdemeListesiSorguTarihleReturn;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="onayliRaporlarTarihile", WrapperNamespace="http://vizite.ws.sgk.com", IsWrapped=true)]
    public partial class onayliRaporlarTarihileRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=0)]
        public string kullaniciAdi;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=1)]
        public string isyeriKodu;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=2)]
        public string wsToken;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=3)]
        public string tarih1;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=4)]
        public string tarih2;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="onayliRaporlarTarihileResponse", WrapperNamespace="http://vizite.ws.sgk.com", IsWrapped=true)]
    public partial class onayliRaporlarTarihileResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=0)]
        public CevapRapor onayliRaporlarTarihileReturn;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="raporOkunduKapat", WrapperNamespace="http://vizite.ws.sgk.com", IsWrapped=true)]
    public partial class raporOkunduKapatRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=0)]
        public string kullaniciAdi;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=1)]
        public string isyeriKodu;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=2)]
        public string wsToken;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=3)]
        public string medulaRaporId;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="raporOkunduKapatResponse", WrapperNamespace="http://vizite.ws.sgk.com", IsWrapped=true)]
    public partial class raporOkunduKapatResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://vizite.ws.sgk.com", Order=0)]
        public Cevap raporOkunduKapatReturn;
    }
}
