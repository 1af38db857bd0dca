namespace SyvaVik.wsALBARAKA {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://tempuri.org/", ConfigurationName="wsALBARAKA.HesapBilgileriServiceSoap")]
    public interface HesapBilgileriServiceSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/getHesapDetaylari", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SyvaVik.wsALBARAKA.hesapDetaylariResponse getHesapDetaylari(string kullaniciAdi, string sifre, SyvaVik.wsALBARAKA.hesapDetaylariInput input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/getHesapHareketleri", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SyvaVik.wsALBARAKA.hesapHareketleriResponse getHesapHareketleri(string kullaniciAdi, string sifre, SyvaVik.wsALBARAKA.hesapHareketleriInput input);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class hesapDetaylariInput : object {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string musteriNo { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class hesapHareketleriInput : object {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string musteriNo { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string hesapNo { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string basTarih { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string sonTarih { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class resultInfo : object {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string code { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string message { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class hesapDetaylariResponse : object {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public SyvaVik.wsALBARAKA.resultInfo result { get; set; }
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("hesap", IsNullable=false)]
        public SyvaVik.wsALBARAKA.hesap[] hesapDetaylari { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class hesap : object {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string hesapNo { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string iban { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string sube { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string hesapTipi { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string paraCinsi { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string toplamBakiye { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string kullanabilirBakiye { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string vadeBaslangicTarih { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string vadeBitisTarihi { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string sonHareketTarihi { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class hesapHareketleriResponse : object {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public SyvaVik.wsALBARAKA.resultInfo result { get; set; }
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("hesapHareketleriHesap", IsNullable=false)]
        public SyvaVik.wsALBARAKA.hesapHareketleriHesap[] hesapHareketleri { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class hesapHareketleriHesap : object {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string hesapNo { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string hesapIban { get; set; }
        [System.Xml.Serialization.XmlElementAttribute("hesapHareket", Order=2)]
        public SyvaVik.wsALBARAKA.hesapHareket[] hesapHareket { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class hesapHareket : object {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string tarih { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string saat { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string SeqNumber { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string fisNo { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string MuhRefNo { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string Code { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string ChannelCode { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string BranchCode { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string borcAlacak { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string islemTutari { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string islemsonrasibakiye { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string aciklama { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string karsiHesapIban { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string karsiHesapTcknVkn { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class HesapBilgileriServiceSoapClient : System.ServiceModel.ClientBase<SyvaVik.wsALBARAKA.HesapBilgileriServiceSoap>, SyvaVik.wsALBARAKA.HesapBilgileriServiceSoap {

        public HesapBilgileriServiceSoapClient() {
        }

        public HesapBilgileriServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        public HesapBilgileriServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public HesapBilgileriServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public HesapBilgileriServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public SyvaVik.wsALBARAKA.hesapDetaylariResponse getHesapDetaylari(string kullaniciAdi, string sifre, SyvaVik.wsALBARAKA.hesapDetaylariInput input) {
            return base.Channel.getHesapDetaylari(kullaniciAdi, sifre, input);
        }

        public SyvaVik.wsALBARAKA.hesapHareketleriResponse getHesapHareketleri(string kullaniciAdi, string sifre, SyvaVik.wsALBARAKA.hesapHareketleriInput input) {
            return base.Channel.getHesapHareketleri(kullaniciAdi, sifre, input);
        }
    }
}
