namespace SyvaVik.wsHALK {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="HesapEkstreRequest", Namespace="http://schemas.datacontract.org/2004/07/HesapEkstreOrtakWS")]
    public partial class HesapEkstreRequest : object {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime BaslangicTarihi { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime BitisTarihi { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="HesapEkstreResponse", Namespace="http://schemas.datacontract.org/2004/07/HesapEkstreOrtakWS")]
    public partial class HesapEkstreResponse : object {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HataAciklama { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HataKodu { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SyvaVik.wsHALK.Hesap[] Hesaplar { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Hesap", Namespace="http://schemas.datacontract.org/2004/07/HesapEkstreOrtakWS")]
    public partial class Hesap : object {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Bakiye { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SyvaVik.wsHALK.Hareket[] Hareketler { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HesapAcilisTarihi { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HesapAdi { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HesapCinsi { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HesapNo { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HesapTuru { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IbanNo { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string KrediliKullanilabilirBakiye { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MusteriNo { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SonHareketTarihi { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SubeAdi { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SubeKodu { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Hareket", Namespace="http://schemas.datacontract.org/2004/07/HesapEkstreOrtakWS")]
    public partial class Hareket : object {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Aciklama { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AtmNo { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Bakiye { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DekontNo { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EkBilgi { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EkstreAciklama { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HareketTutari { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Iptal { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IslemKod { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IslemYapanAdSoyad { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IslemYapanKimlikNo { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string KarsiAdSoyad { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int KarsiBankaKod { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string KarsiHesapIBAN { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string KarsiKimlikNo { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string KarsiMusteriNo { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int KarsiSubeKod { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReferansNo { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Saat { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Sirano { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Tarih { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BagliHesapEkstreRequest", Namespace="http://schemas.datacontract.org/2004/07/HesapEkstreOrtakWS")]
    public partial class BagliHesapEkstreRequest : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DekontRequest", Namespace="http://schemas.datacontract.org/2004/07/HesapEkstreOrtakWS")]
    public partial class DekontRequest : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DekontResponse", Namespace="http://schemas.datacontract.org/2004/07/HesapEkstreOrtakWS")]
    public partial class DekontResponse : object {
    }
}
