namespace SyvaVik.wsEMLAK {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Severity", Namespace="http://schemas.datacontract.org/2004/07/BOA.Integration.Base")]
    public enum Severity : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Error = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Warning = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Information = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BusinessError = 3,
    }
}

namespace SyvaVik.wsEMLAK {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://boa.net/BOA.Integration.CoreBanking.Teller/Service", ConfigurationName="wsEMLAK.IAccountStatementService")]
    public interface IAccountStatementService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://boa.net/BOA.Integration.CoreBanking.Teller/Service/IAccountStatementService" +
            "/GetAccountStatement", ReplyAction="http://boa.net/BOA.Integration.CoreBanking.Teller/Service/IAccountStatementService" +
            "/GetAccountStatementResponse")]
        SyvaVik.wsEMLAK.ResponseModelBaseOfArrayOfAccountContractNx15LZU3 GetAccountStatement(SyvaVik.wsEMLAK.AccountStatetmentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://boa.net/BOA.Integration.CoreBanking.Teller/Service/IAccountStatementService" +
            "/GetAccountStatement", ReplyAction="http://boa.net/BOA.Integration.CoreBanking.Teller/Service/IAccountStatementService" +
            "/GetAccountStatementResponse")]
        System.Threading.Tasks.Task<SyvaVik.wsEMLAK.ResponseModelBaseOfArrayOfAccountContractNx15LZU3> GetAccountStatementAsync(SyvaVik.wsEMLAK.AccountStatetmentRequest request);
    }
}
namespace SyvaVik.wsHALK {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="wsHALK.IHesapEkstreOrtak")]
    public interface IHesapEkstreOrtak {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHesapEkstreOrtak/EkstreSorgulama", ReplyAction="http://tempuri.org/IHesapEkstreOrtak/EkstreSorgulamaResponse")]
        SyvaVik.wsHALK.HesapEkstreResponse EkstreSorgulama(SyvaVik.wsHALK.HesapEkstreRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHesapEkstreOrtak/EkstreSorgulama", ReplyAction="http://tempuri.org/IHesapEkstreOrtak/EkstreSorgulamaResponse")]
        System.Threading.Tasks.Task<SyvaVik.wsHALK.HesapEkstreResponse> EkstreSorgulamaAsync(SyvaVik.wsHALK.HesapEkstreRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHesapEkstreOrtak/BagliMusteriEkstreSorgulama", ReplyAction="http://tempuri.org/IHesapEkstreOrtak/BagliMusteriEkstreSorgulamaResponse")]
        SyvaVik.wsHALK.HesapEkstreResponse BagliMusteriEkstreSorgulama(SyvaVik.wsHALK.BagliHesapEkstreRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHesapEkstreOrtak/BagliMusteriEkstreSorgulama", ReplyAction="http://tempuri.org/IHesapEkstreOrtak/BagliMusteriEkstreSorgulamaResponse")]
        System.Threading.Tasks.Task<SyvaVik.wsHALK.HesapEkstreResponse> BagliMusteriEkstreSorgulamaAsync(SyvaVik.wsHALK.BagliHesapEkstreRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHesapEkstreOrtak/DekontSorgulama", ReplyAction="http://tempuri.org/IHesapEkstreOrtak/DekontSorgulamaResponse")]
        SyvaVik.wsHALK.DekontResponse DekontSorgulama(SyvaVik.wsHALK.DekontRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHesapEkstreOrtak/DekontSorgulama", ReplyAction="http://tempuri.org/IHesapEkstreOrtak/DekontSorgulamaResponse")]
        System.Threading.Tasks.Task<SyvaVik.wsHALK.DekontResponse> DekontSorgulamaAsync(SyvaVik.wsHALK.DekontRequest request);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="wsHALK.IHesapEkstreOrtakBasic")]
    public interface IHesapEkstreOrtakBasic {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHesapEkstreOrtakBasic/EkstreSorgulamaBasic", ReplyAction="http://tempuri.org/IHesapEkstreOrtakBasic/EkstreSorgulamaBasicResponse")]
        SyvaVik.wsHALK.HesapEkstreResponse EkstreSorgulamaBasic(SyvaVik.wsHALK.HesapEkstreRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHesapEkstreOrtakBasic/EkstreSorgulamaBasic", ReplyAction="http://tempuri.org/IHesapEkstreOrtakBasic/EkstreSorgulamaBasicResponse")]
        System.Threading.Tasks.Task<SyvaVik.wsHALK.HesapEkstreResponse> EkstreSorgulamaBasicAsync(SyvaVik.wsHALK.HesapEkstreRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHesapEkstreOrtakBasic/BagliMusteriEkstreSorgulamaBasic", ReplyAction="http://tempuri.org/IHesapEkstreOrtakBasic/BagliMusteriEkstreSorgulamaBasicRespon" +
            "se")]
        SyvaVik.wsHALK.HesapEkstreResponse BagliMusteriEkstreSorgulamaBasic(SyvaVik.wsHALK.BagliHesapEkstreRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHesapEkstreOrtakBasic/BagliMusteriEkstreSorgulamaBasic", ReplyAction="http://tempuri.org/IHesapEkstreOrtakBasic/BagliMusteriEkstreSorgulamaBasicRespon" +
            "se")]
        System.Threading.Tasks.Task<SyvaVik.wsHALK.HesapEkstreResponse> BagliMusteriEkstreSorgulamaBasicAsync(SyvaVik.wsHALK.BagliHesapEkstreRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHesapEkstreOrtakBasic/DekontSorgulamaBasic", ReplyAction="http://tempuri.org/IHesapEkstreOrtakBasic/DekontSorgulamaBasicResponse")]
        SyvaVik.wsHALK.DekontResponse DekontSorgulamaBasic(SyvaVik.wsHALK.DekontRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHesapEkstreOrtakBasic/DekontSorgulamaBasic", ReplyAction="http://tempuri.org/IHesapEkstreOrtakBasic/DekontSorgulamaBasicResponse")]
        System.Threading.Tasks.Task<SyvaVik.wsHALK.DekontResponse> DekontSorgulamaBasicAsync(SyvaVik.wsHALK.DekontRequest request);
    }
}
namespace SyvaVik.wsKUVEYTTURK {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Severity", Namespace="http://schemas.datacontract.org/2004/07/BOA.Integration.Base")]
    public enum Severity : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Error = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Warning = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Information = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BusinessError = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LowerError = 4,
    }
}

namespace SyvaVik.wsKUVEYTTURK {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://boa.net/BOA.Integration.CoreBanking.Teller/Service", ConfigurationName="wsKUVEYTTURK.IAccountStatementService")]
    public interface IAccountStatementService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://boa.net/BOA.Integration.CoreBanking.Teller/Service/IAccountStatementService" +
            "/GetAccountStatement", ReplyAction="http://boa.net/BOA.Integration.CoreBanking.Teller/Service/IAccountStatementService" +
            "/GetAccountStatementResponse")]
        SyvaVik.wsKUVEYTTURK.ResponseModelBaseOfArrayOfAccountContractNx15LZU3 GetAccountStatement(SyvaVik.wsKUVEYTTURK.AccountStatetmentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://boa.net/BOA.Integration.CoreBanking.Teller/Service/IAccountStatementService" +
            "/GetAccountStatement", ReplyAction="http://boa.net/BOA.Integration.CoreBanking.Teller/Service/IAccountStatementService" +
            "/GetAccountStatementResponse")]
        System.Threading.Tasks.Task<SyvaVik.wsKUVEYTTURK.ResponseModelBaseOfArrayOfAccountContractNx15LZU3> GetAccountStatementAsync(SyvaVik.wsKUVEYTTURK.AccountStatetmentRequest request);
    }
}
namespace SyvaVik.wsQNBFINANS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://kentnettelekomekstre.genericekstre.driver.maestro.ibtech.com", ConfigurationName="wsQNBFINANS.KentnetTelekomServicePortType")]
    public interface KentnetTelekomServicePortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:getTransactionInfo", ReplyAction="urn:getTransactionInfoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SyvaVik.wsQNBFINANS.KentnetTelekomServiceException), Action="urn:getTransactionInfoKentnetTelekomServiceException", Name="KentnetTelekomServiceException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        SyvaVik.wsQNBFINANS.getTransactionInfoResponse getTransactionInfo(SyvaVik.wsQNBFINANS.getTransactionInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:getTransactionInfo", ReplyAction="urn:getTransactionInfoResponse")]
        System.Threading.Tasks.Task<SyvaVik.wsQNBFINANS.getTransactionInfoResponse> getTransactionInfoAsync(SyvaVik.wsQNBFINANS.getTransactionInfoRequest request);
    }
}
namespace SyvaVik.wsVAKIFKATILIM {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Severity", Namespace="http://schemas.datacontract.org/2004/07/BOA.Integration.Base")]
    public enum Severity : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Error = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Warning = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Information = 2,
    }
}

namespace SyvaVik.wsVAKIFKATILIM {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DebitCreditCode", Namespace="http://schemas.datacontract.org/2004/07/BOA.Integration.Model.CustomerTransaction" +
        "")]
    public enum DebitCreditCode : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        All = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Debit = 450,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Credit = 950,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://boa.net/BOA.Integration.CustomerTransaction/CustomerTransactionService", ConfigurationName="wsVAKIFKATILIM.ICustomerTransactionService")]
    public interface ICustomerTransactionService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://boa.net/BOA.Integration.CustomerTransaction/CustomerTransactionService/ICusto" +
            "merTransactionService/GetCustomerTransactions", ReplyAction="http://boa.net/BOA.Integration.CustomerTransaction/CustomerTransactionService/ICusto" +
            "merTransactionService/GetCustomerTransactionsResponse")]
        SyvaVik.wsVAKIFKATILIM.ResponseModelBaseOfArrayOfCustomerTransactionResponseModel_P6CyoERI GetCustomerTransactions(SyvaVik.wsVAKIFKATILIM.CustomerTransactionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://boa.net/BOA.Integration.CustomerTransaction/CustomerTransactionService/ICusto" +
            "merTransactionService/GetCustomerTransactions", ReplyAction="http://boa.net/BOA.Integration.CustomerTransaction/CustomerTransactionService/ICusto" +
            "merTransactionService/GetCustomerTransactionsResponse")]
        System.Threading.Tasks.Task<SyvaVik.wsVAKIFKATILIM.ResponseModelBaseOfArrayOfCustomerTransactionResponseModel_P6CyoERI> GetCustomerTransactionsAsync(SyvaVik.wsVAKIFKATILIM.CustomerTransactionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://boa.net/BOA.Integration.CustomerTransaction/CustomerTransactionService/ICusto" +
            "merTransactionService/GetCustomerTransactionDetails", ReplyAction="http://boa.net/BOA.Integration.CustomerTransaction/CustomerTransactionService/ICusto" +
            "merTransactionService/GetCustomerTransactionDetailsResponse")]
        SyvaVik.wsVAKIFKATILIM.ResponseModelBaseOfArrayOfCustomerTransactionDetailResponseModel_P6CyoERI GetCustomerTransactionDetails(SyvaVik.wsVAKIFKATILIM.CustomerTransactionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://boa.net/BOA.Integration.CustomerTransaction/CustomerTransactionService/ICusto" +
            "merTransactionService/GetCustomerTransactionDetails", ReplyAction="http://boa.net/BOA.Integration.CustomerTransaction/CustomerTransactionService/ICusto" +
            "merTransactionService/GetCustomerTransactionDetailsResponse")]
        System.Threading.Tasks.Task<SyvaVik.wsVAKIFKATILIM.ResponseModelBaseOfArrayOfCustomerTransactionDetailResponseModel_P6CyoERI> GetCustomerTransactionDetailsAsync(SyvaVik.wsVAKIFKATILIM.CustomerTransactionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://boa.net/BOA.Integration.CustomerTransaction/CustomerTransactionService/ICusto" +
            "merTransactionService/GetAccountBalance", ReplyAction="http://boa.net/BOA.Integration.CustomerTransaction/CustomerTransactionService/ICusto" +
            "merTransactionService/GetAccountBalanceResponse")]
        SyvaVik.wsVAKIFKATILIM.ResponseModelBaseOfAccountBalanceResponseModel_P6CyoERI GetAccountBalance(SyvaVik.wsVAKIFKATILIM.AccountBalanceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://boa.net/BOA.Integration.CustomerTransaction/CustomerTransactionService/ICusto" +
            "merTransactionService/GetAccountBalance", ReplyAction="http://boa.net/BOA.Integration.CustomerTransaction/CustomerTransactionService/ICusto" +
            "merTransactionService/GetAccountBalanceResponse")]
        System.Threading.Tasks.Task<SyvaVik.wsVAKIFKATILIM.ResponseModelBaseOfAccountBalanceResponseModel_P6CyoERI> GetAccountBalanceAsync(SyvaVik.wsVAKIFKATILIM.AccountBalanceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://boa.net/BOA.Integration.CustomerTransaction/CustomerTransactionService/ICusto" +
            "merTransactionService/GetAccountList", ReplyAction="http://boa.net/BOA.Integration.CustomerTransaction/CustomerTransactionService/ICusto" +
            "merTransactionService/GetAccountListResponse")]
        SyvaVik.wsVAKIFKATILIM.ResponseModelBaseOfArrayOfAccountListResponseModel_P6CyoERI GetAccountList(SyvaVik.wsVAKIFKATILIM.AccountListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://boa.net/BOA.Integration.CustomerTransaction/CustomerTransactionService/ICusto" +
            "merTransactionService/GetAccountList", ReplyAction="http://boa.net/BOA.Integration.CustomerTransaction/CustomerTransactionService/ICusto" +
            "merTransactionService/GetAccountListResponse")]
        System.Threading.Tasks.Task<SyvaVik.wsVAKIFKATILIM.ResponseModelBaseOfArrayOfAccountListResponseModel_P6CyoERI> GetAccountListAsync(SyvaVik.wsVAKIFKATILIM.AccountListRequest request);
    }
}
namespace SyvaVik.wsYKB {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://intf.service.electronicaccountsummary.eho.hmn.ykb.com/", ConfigurationName="wsYKB.IEhoAccountTransactionService")]
    public interface IEhoAccountTransactionService {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(SyvaVik.wsYKB.HmnServiceException), Action="", Name="HmnServiceException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SyvaVik.wsYKB.sorgulaResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SyvaVik.wsYKB.sorgula))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SyvaVik.wsYKB.coreDTO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        SyvaVik.wsYKB.sorgulaResponse1 sorgula(SyvaVik.wsYKB.sorgula1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<SyvaVik.wsYKB.sorgulaResponse1> sorgulaAsync(SyvaVik.wsYKB.sorgula1 request);
    }
}
namespace SyvaVik.wsGARANTI {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://odemeler.garanti.com.tr/", ConfigurationName="wsGARANTI.FirmAccountActivitySoap")]
    public interface FirmAccountActivitySoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://odemeler.garanti.com.tr/services/FirmAccountActivitySoap", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SyvaVik.wsGARANTI.FirmAccountActivityResponse1 FirmAccountActivity(SyvaVik.wsGARANTI.FirmAccountActivityRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://odemeler.garanti.com.tr/services/FirmAccountActivitySoap", ReplyAction="*")]
        System.Threading.Tasks.Task<SyvaVik.wsGARANTI.FirmAccountActivityResponse1> FirmAccountActivityAsync(SyvaVik.wsGARANTI.FirmAccountActivityRequest request);
    }
}

namespace SyvaVik.wsTEB {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://prjwebservice/", ConfigurationName="wsTEB.TEBWebServices")]
    public interface TEBWebServices {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        SyvaVik.wsTEB.TEBWebServiceResult TEBWebSrv(string UserName, string Password, string ServiceID, string Environment, string InputDataXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        System.Threading.Tasks.Task<SyvaVik.wsTEB.TEBWebServiceResult> TEBWebSrvAsync(string UserName, string Password, string ServiceID, string Environment, string InputDataXML);
    }
}
namespace SyvaVik.wsVAKIF {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="Peak.Integration.ExternalInbound.Ekstre", ConfigurationName="wsVAKIF.ISOnlineEkstreServis")]
    public interface ISOnlineEkstreServis {
        
        [System.ServiceModel.OperationContractAttribute(Action="Peak.Integration.ExternalInbound.Ekstre/ISOnlineEkstreServis/GetirHareket", ReplyAction="Peak.Integration.ExternalInbound.Ekstre/ISOnlineEkstreServis/GetirHareketRespon" +
            "se")]
        SyvaVik.wsVAKIF.DtoEkstreCevap GetirHareket(SyvaVik.wsVAKIF.DtoEkstreSorgu sorgu);
        
        [System.ServiceModel.OperationContractAttribute(Action="Peak.Integration.ExternalInbound.Ekstre/ISOnlineEkstreServis/GetirHareket", ReplyAction="Peak.Integration.ExternalInbound.Ekstre/ISOnlineEkstreServis/GetirHareketRespon" +
            "se")]
        System.Threading.Tasks.Task<SyvaVik.wsVAKIF.DtoEkstreCevap> GetirHareketAsync(SyvaVik.wsVAKIF.DtoEkstreSorgu sorgu);
        
        [System.ServiceModel.OperationContractAttribute(Action="Peak.Integration.ExternalInbound.Ekstre/ISOnlineEkstreServis/GetirHareketOzet", ReplyAction="Peak.Integration.ExternalInbound.Ekstre/ISOnlineEkstreServis/GetirHareketOzetRes" +
            "ponse")]
        SyvaVik.wsVAKIF.DtoEkstreOzetCevap GetirHareketOzet(SyvaVik.wsVAKIF.DtoEkstreSorgu sorgu);
        
        [System.ServiceModel.OperationContractAttribute(Action="Peak.Integration.ExternalInbound.Ekstre/ISOnlineEkstreServis/GetirHareketOzet", ReplyAction="Peak.Integration.ExternalInbound.Ekstre/ISOnlineEkstreServis/GetirHareketOzetRes" +
            "ponse")]
        System.Threading.Tasks.Task<SyvaVik.wsVAKIF.DtoEkstreOzetCevap> GetirHareketOzetAsync(SyvaVik.wsVAKIF.DtoEkstreSorgu sorgu);
        
        [System.ServiceModel.OperationContractAttribute(Action="Peak.Integration.ExternalInbound.Ekstre/ISOnlineEkstreServis/GetirDekont", ReplyAction="Peak.Integration.ExternalInbound.Ekstre/ISOnlineEkstreServis/GetirDekontResp" +
            "onse")]
        SyvaVik.wsVAKIF.DtoDekontCevap GetirDekont(SyvaVik.wsVAKIF.DtoDekontSorgu sorgu);
        
        [System.ServiceModel.OperationContractAttribute(Action="Peak.Integration.ExternalInbound.Ekstre/ISOnlineEkstreServis/GetirDekont", ReplyAction="Peak.Integration.ExternalInbound.Ekstre/ISOnlineEkstreServis/GetirDekontResp" +
            "onse")]
        System.Threading.Tasks.Task<SyvaVik.wsVAKIF.DtoDekontCevap> GetirDekontAsync(SyvaVik.wsVAKIF.DtoDekontSorgu sorgu);
        
        [System.ServiceModel.OperationContractAttribute(Action="Peak.Integration.ExternalInbound.Ekstre/ISOnlineEkstreServis/GetirYatirimHareket", ReplyAction="Peak.Integration.ExternalInbound.Ekstre/ISOnlineEkstreServis/GetirYatirimHareke" +
            "tResponse")]
        SyvaVik.wsVAKIF.DtoEkstreYatirimSonuc GetirYatirimHareket(SyvaVik.wsVAKIF.DtoEkstreSorgu sorgu);
        
        [System.ServiceModel.OperationContractAttribute(Action="Peak.Integration.ExternalInbound.Ekstre/ISOnlineEkstreServis/GetirYatirimHareket", ReplyAction="Peak.Integration.ExternalInbound.Ekstre/ISOnlineEkstreServis/GetirYatirimHareke" +
            "tResponse")]
        System.Threading.Tasks.Task<SyvaVik.wsVAKIF.DtoEkstreYatirimSonuc> GetirYatirimHareketAsync(SyvaVik.wsVAKIF.DtoEkstreSorgu sorgu);
        
        [System.ServiceModel.OperationContractAttribute(Action="Peak.Integration.ExternalInbound.Ekstre/ISOnlineEkstreServis/GetirUyeIsyeriHareke" +
            "t", ReplyAction="Peak.Integration.ExternalInbound.Ekstre/ISOnlineEkstreServis/GetirUyeIsyeriHareke" +
            "tResponse")]
        SyvaVik.wsVAKIF.DtoOnlineEkstreUyeIsYeriSonuc GetirUyeIsyeriHareket(SyvaVik.wsVAKIF.DtoEkstreSorgu sorgu);
        
        [System.ServiceModel.OperationContractAttribute(Action="Peak.Integration.ExternalInbound.Ekstre/ISOnlineEkstreServis/GetirUyeIsyeriHareke" +
            "t", ReplyAction="Peak.Integration.ExternalInbound.Ekstre/ISOnlineEkstreServis/GetirUyeIsyeriHareke" +
            "tResponse")]
        System.Threading.Tasks.Task<SyvaVik.wsVAKIF.DtoOnlineEkstreUyeIsYeriSonuc> GetirUyeIsyeriHareketAsync(SyvaVik.wsVAKIF.DtoEkstreSorgu sorgu);
    }
}
