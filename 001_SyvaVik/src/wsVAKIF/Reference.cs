namespace SyvaVik.wsVAKIF {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DtoEkstreSorgu", Namespace="http://schemas.datacontract.org/2004/07/Peak.Integration.ExternalInbound.Ekstre.Dto")]
    public partial class DtoEkstreSorgu : object {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HesapNo { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string KurumKullanici { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MusteriNo { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Sifre { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SorguBaslangicTarihi { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SorguBitisTarihi { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DtoEkstreCevap", Namespace="http://schemas.datacontract.org/2004/07/Peak.Integration.ExternalInbound.Ekstre.Dto")]
    public partial class DtoEkstreCevap : object {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SyvaVik.wsVAKIF.DtoEkstreHesap[] Hesaplar { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IslemAciklamasi { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IslemKodu { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DtoEkstreHesap", Namespace="http://schemas.datacontract.org/2004/07/Peak.Integration.ExternalInbound.Ekstre.Dto")]
    public partial class DtoEkstreHesap : object {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal CariBakiye { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DovizTipi { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SyvaVik.wsVAKIF.DtoEkstreHareket[] Hareketler { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int HesapDurumu { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HesapNo { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HesapNoIban { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HesapRumuzu { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int HesapTipi { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal KullanilabilirBakiye { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SonHareketTarihi { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SubeAdi { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SubeKodu { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DtoEkstreHareket", Namespace="http://schemas.datacontract.org/2004/07/Peak.Integration.ExternalInbound.Ekstre.Dto")]
    public partial class DtoEkstreHareket : object {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Aciklama { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.Dictionary<string, string> Detaylar { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long Id { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IslemAdi { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IslemKanal { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IslemKodu { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IslemNo { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal IslemSonrasıBakiye { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IslemTarihi { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IslemYeri { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string KartNo { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Tutar { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DtoEkstreOzetCevap", Namespace="http://schemas.datacontract.org/2004/07/Peak.Integration.ExternalInbound.Ekstre.Dto")]
    public partial class DtoEkstreOzetCevap : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DtoDekontSorgu", Namespace="http://schemas.datacontract.org/2004/07/Peak.Integration.ExternalInbound.Ekstre.Dto")]
    public partial class DtoDekontSorgu : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DtoDekontCevap", Namespace="http://schemas.datacontract.org/2004/07/Peak.Integration.ExternalInbound.Ekstre.Dto")]
    public partial class DtoDekontCevap : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DtoEkstreYatirimSonuc", Namespace="http://schemas.datacontract.org/2004/07/Peak.Integration.ExternalInbound.Ekstre.Dto")]
    public partial class DtoEkstreYatirimSonuc : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DtoOnlineEkstreUyeIsYeriSonuc", Namespace="http://schemas.datacontract.org/2004/07/Peak.Integration.ExternalInbound.Ekstre.Dto")]
    public partial class DtoOnlineEkstreUyeIsYeriSonuc : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class SOnlineEkstreServisClient : System.ServiceModel.ClientBase<ISOnlineEkstreServis>, ISOnlineEkstreServis {

        public SOnlineEkstreServisClient() {
        }

        public SOnlineEkstreServisClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        public SOnlineEkstreServisClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public SOnlineEkstreServisClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public SOnlineEkstreServisClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public DtoEkstreCevap GetirHareket(DtoEkstreSorgu sorgu) {
            return base.Channel.GetirHareket(sorgu);
        }

        public System.Threading.Tasks.Task<DtoEkstreCevap> GetirHareketAsync(DtoEkstreSorgu sorgu) {
            return base.Channel.GetirHareketAsync(sorgu);
        }

        public DtoEkstreOzetCevap GetirHareketOzet(DtoEkstreSorgu sorgu) {
            return base.Channel.GetirHareketOzet(sorgu);
        }

        public System.Threading.Tasks.Task<DtoEkstreOzetCevap> GetirHareketOzetAsync(DtoEkstreSorgu sorgu) {
            return base.Channel.GetirHareketOzetAsync(sorgu);
        }

        public DtoDekontCevap GetirDekont(DtoDekontSorgu sorgu) {
            return base.Channel.GetirDekont(sorgu);
        }

        public System.Threading.Tasks.Task<DtoDekontCevap> GetirDekontAsync(DtoDekontSorgu sorgu) {
            return base.Channel.GetirDekontAsync(sorgu);
        }

        public DtoEkstreYatirimSonuc GetirYatirimHareket(DtoEkstreSorgu sorgu) {
            return base.Channel.GetirYatirimHareket(sorgu);
        }

        public System.Threading.Tasks.Task<DtoEkstreYatirimSonuc> GetirYatirimHareketAsync(DtoEkstreSorgu sorgu) {
            return base.Channel.GetirYatirimHareketAsync(sorgu);
        }

        public DtoOnlineEkstreUyeIsYeriSonuc GetirUyeIsyeriHareket(DtoEkstreSorgu sorgu) {
            return base.Channel.GetirUyeIsyeriHareket(sorgu);
        }

        public System.Threading.Tasks.Task<DtoOnlineEkstreUyeIsYeriSonuc> GetirUyeIsyeriHareketAsync(DtoEkstreSorgu sorgu) {
            return base.Channel.GetirUyeIsyeriHareketAsync(sorgu);
        }
    }
}
