namespace SyvaVik.wsYKB {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://intf.service.electronicaccountsummary.eho.hmn.ykb.com/")]
    public partial class sorgula : object {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public SyvaVik.wsYKB.requestEhoAccountTransaction arg0 { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://intf.service.electronicaccountsummary.eho.hmn.ykb.com/")]
    public partial class sorgulaResponse : object {
        [System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public SyvaVik.wsYKB.responseEhoAccountTransaction @return { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://intf.service.electronicaccountsummary.eho.hmn.ykb.com/")]
    public partial class coreDTO : object {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://intf.service.electronicaccountsummary.eho.hmn.ykb.com/")]
    public partial class HmnServiceException : object {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://intf.service.electronicaccountsummary.eho.hmn.ykb.com/")]
    public partial class requestEhoAccountTransaction : object {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string baslangicSaat { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string baslangicTarih { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string bitisSaat { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string bitisTarih { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public string dovizKodu { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public string firmaKodu { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=6)]
        public string hesapNo { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://intf.service.electronicaccountsummary.eho.hmn.ykb.com/")]
    public partial class responseEhoAccountTransaction : object {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string hataAciklamasi { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string hataKodu { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public SyvaVik.wsYKB.responseEhoAccountTransactionHesaplar hesaplar { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://intf.service.electronicaccountsummary.eho.hmn.ykb.com/")]
    public partial class responseEhoAccountTransactionHesaplar : object {
        [System.Xml.Serialization.XmlElementAttribute("hesap", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public SyvaVik.wsYKB.ehoAccountTransactionHesapDTO[] hesap { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://intf.service.electronicaccountsummary.eho.hmn.ykb.com/")]
    public partial class ehoAccountTransactionHesapDTO : object {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string dovizTipi { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public SyvaVik.wsYKB.ehoAccountTransactionHesapDTOHareketler hareketler { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string hesapNo { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string kapanisBakiyesi { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public string subeAdi { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public string subeKodu { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://intf.service.electronicaccountsummary.eho.hmn.ykb.com/")]
    public partial class ehoAccountTransactionHesapDTOHareketler : object {
        [System.Xml.Serialization.XmlElementAttribute("hareket", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public SyvaVik.wsYKB.ehoAccountTransactionHareketDTO[] hareket { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://intf.service.electronicaccountsummary.eho.hmn.ykb.com/")]
    public partial class ehoAccountTransactionHareketDTO : object {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string aciklama { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string anlikBakiye { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string bilgi { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string borcAlacak { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public string dekontNo { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public string fizikselIslemTarihi { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=6)]
        public string gonderenAd { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=7)]
        public string gonderenBanka { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=8)]
        public string gonderenIbanNo { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=9)]
        public string gonderenSube { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=10)]
        public string hareketKey { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=11)]
        public string islemTipi { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=12)]
        public string karsiHesapVNo { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=13)]
        public string kontratNo { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=14)]
        public string muhasebeTarihi { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=15)]
        public string siraNo { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=16)]
        public string sorguNo { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=17)]
        public string tutar { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=18)]
        public string uzunAciklama { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=19)]
        public string valor { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class sorgula1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://intf.service.electronicaccountsummary.eho.hmn.ykb.com/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://intf.service.electronicaccountsummary.eho.hmn.ykb.com/")]
        public SyvaVik.wsYKB.sorgula sorgula;
        public sorgula1() {
        }
        public sorgula1(SyvaVik.wsYKB.sorgula sorgula) {
            this.sorgula = sorgula;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class sorgulaResponse1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://intf.service.electronicaccountsummary.eho.hmn.ykb.com/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://intf.service.electronicaccountsummary.eho.hmn.ykb.com/")]
        public SyvaVik.wsYKB.sorgulaResponse sorgulaResponse;
        public sorgulaResponse1() {
        }
        public sorgulaResponse1(SyvaVik.wsYKB.sorgulaResponse sorgulaResponse) {
            this.sorgulaResponse = sorgulaResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class EhoAccountTransactionServiceClient : System.ServiceModel.ClientBase<SyvaVik.wsYKB.IEhoAccountTransactionService>, SyvaVik.wsYKB.IEhoAccountTransactionService {

        public EhoAccountTransactionServiceClient() {
        }

        public EhoAccountTransactionServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        public EhoAccountTransactionServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public EhoAccountTransactionServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public EhoAccountTransactionServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SyvaVik.wsYKB.sorgulaResponse1 SyvaVik.wsYKB.IEhoAccountTransactionService.sorgula(SyvaVik.wsYKB.sorgula1 request) {
            return base.Channel.sorgula(request);
        }

        public SyvaVik.wsYKB.responseEhoAccountTransaction sorgula(SyvaVik.wsYKB.requestEhoAccountTransaction arg0) {
            SyvaVik.wsYKB.sorgula1 inValue = new SyvaVik.wsYKB.sorgula1();
            inValue.sorgula = new SyvaVik.wsYKB.sorgula();
            inValue.sorgula.arg0 = arg0;
            SyvaVik.wsYKB.sorgulaResponse1 retVal = ((SyvaVik.wsYKB.IEhoAccountTransactionService)(this)).sorgula(inValue);
            return retVal.sorgulaResponse.@return;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SyvaVik.wsYKB.sorgulaResponse1> SyvaVik.wsYKB.IEhoAccountTransactionService.sorgulaAsync(SyvaVik.wsYKB.sorgula1 request) {
            return base.Channel.sorgulaAsync(request);
        }
    }
}
