namespace SyvaVik.wsZIRAAT {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://tempuri.org/", ConfigurationName="wsZIRAAT.HesapHareketleriSoap")]
    public interface HesapHareketleriSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/HesapEkstre", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SyvaVik.wsZIRAAT.HareketlerBakiye HesapEkstre(string user, string pass, string hesapNo, string start, string end);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class HareketlerBakiye : object {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string hataKodu { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string hataAciklamasi { get; set; }
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Hesap", IsNullable=false)]
        public SyvaVik.wsZIRAAT.HareketlerBakiyeHesap[] Bakiye { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class HareketlerBakiyeHesap : object {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string HesapNo { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string subeKodu { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string SubeAdi { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string DovizTipi { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string CariBakiye { get; set; }
        [System.Xml.Serialization.XmlArrayAttribute("Hareketler", Order=5)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Detay", IsNullable=false)]
        public SyvaVik.wsZIRAAT.HareketlerBakiyeHesapHareketlerDetay[] Detay { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class HareketlerBakiyeHesapHareketlerDetay : object {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string TimeStamp { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime IslemZamani { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Valor { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string BorcAlacak { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string Tutar { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string Bakiye { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string IslemKodu { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string IslemAciklama { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string IslemTipi { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string Aciklama { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string Referans { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string musteriVergiNumarasi { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class HesapHareketleriSoapClient : System.ServiceModel.ClientBase<SyvaVik.wsZIRAAT.HesapHareketleriSoap>, SyvaVik.wsZIRAAT.HesapHareketleriSoap {

        public HesapHareketleriSoapClient() {
        }

        public HesapHareketleriSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        public HesapHareketleriSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public HesapHareketleriSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public HesapHareketleriSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public SyvaVik.wsZIRAAT.HareketlerBakiye HesapEkstre(string user, string pass, string hesapNo, string start, string end) {
            return base.Channel.HesapEkstre(user, pass, hesapNo, start, end);
        }
    }
}
