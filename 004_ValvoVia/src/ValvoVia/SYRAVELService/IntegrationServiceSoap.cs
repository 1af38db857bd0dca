namespace ValvoVia.SYRAVELService {
    using System.Diagnostics.CodeAnalysis;
    using System.Xml.Serialization;
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://schemas.brilelor.com/", ConfigurationName="SYRAVELService.IntegrationServiceSoap")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IntegrationServiceSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.brilelor.com/ZALMEROLogin", ReplyAction="*")]
        ValvoVia.SYRAVELService.ZALMEROLoginResponse ZALMEROLogin(ValvoVia.SYRAVELService.ZALMEROLoginRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.brilelor.com/ZALMEROLogout", ReplyAction="*")]
        ValvoVia.SYRAVELService.ZALMEROLogoutResponse ZALMEROLogout(ValvoVia.SYRAVELService.ZALMEROLogoutRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.brilelor.com/ZALMEROSendGibInvoice", ReplyAction="*")]
        ValvoVia.SYRAVELService.ZALMEROSendGibInvoiceResponse ZALMEROSendGibInvoice(ValvoVia.SYRAVELService.ZALMEROSendGibInvoiceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.brilelor.com/ZALMEROGetGibInvoiceStatus", ReplyAction="*")]
        ValvoVia.SYRAVELService.ZALMEROGetGibInvoiceStatusResponse ZALMEROGetGibInvoiceStatus(ValvoVia.SYRAVELService.ZALMEROGetGibInvoiceStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.brilelor.com/ZALMEROGetGibInvoice", ReplyAction="*")]
        ValvoVia.SYRAVELService.ZALMEROGetGibInvoiceResponse ZALMEROGetGibInvoice(ValvoVia.SYRAVELService.ZALMEROGetGibInvoiceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.brilelor.com/ZALMEROMarkGibInvoice", ReplyAction="*")]
        ValvoVia.SYRAVELService.ZALMEROMarkGibInvoiceResponse ZALMEROMarkGibInvoice(ValvoVia.SYRAVELService.ZALMEROMarkGibInvoiceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.brilelor.com/ZALMEROSendGibInvoiceResponseWithServerSign", ReplyAction="*")]
        ValvoVia.SYRAVELService.ZALMEROSendGibInvoiceResponseWithServerSignResponse ZALMEROSendGibInvoiceResponseWithServerSign(ValvoVia.SYRAVELService.ZALMEROSendGibInvoiceResponseWithServerSignRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.brilelor.com/ZALMEROGetInvoiceCount", ReplyAction="*")]
        ValvoVia.SYRAVELService.ZALMEROGetInvoiceCountResponse ZALMEROGetInvoiceCount(ValvoVia.SYRAVELService.ZALMEROGetInvoiceCountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.brilelor.com/ZALMEROGetGibUserList", ReplyAction="*")]
        ValvoVia.SYRAVELService.ZALMEROGetGibUserListResponse ZALMEROGetGibUserList(ValvoVia.SYRAVELService.ZALMEROGetGibUserListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.brilelor.com/ZALMEROCheckGibUser", ReplyAction="*")]
        ValvoVia.SYRAVELService.ZALMEROCheckGibUserResponse ZALMEROCheckGibUser(ValvoVia.SYRAVELService.ZALMEROCheckGibUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.brilelor.com/ZALMEROUploadArchiveInvoice", ReplyAction="*")]
        ValvoVia.SYRAVELService.ZALMEROUploadArchiveInvoiceResponse ZALMEROUploadArchiveInvoice(ValvoVia.SYRAVELService.ZALMEROUploadArchiveInvoiceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.brilelor.com/ZALMEROSendEArchiveInvoice", ReplyAction="*")]
        ValvoVia.SYRAVELService.ZALMEROSendEArchiveInvoiceResponse ZALMEROSendEArchiveInvoice(ValvoVia.SYRAVELService.ZALMEROSendEArchiveInvoiceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.brilelor.com/ZALMEROCancelEArchiveInvoice", ReplyAction="*")]
        ValvoVia.SYRAVELService.ZALMEROCancelEArchiveInvoiceResponse ZALMEROCancelEArchiveInvoice(ValvoVia.SYRAVELService.ZALMEROCancelEArchiveInvoiceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.brilelor.com/ZALMEROGetEArchiveInvoiceStatus", ReplyAction="*")]
        ValvoVia.SYRAVELService.ZALMEROGetEArchiveInvoiceStatusResponse ZALMEROGetEArchiveInvoiceStatus(ValvoVia.SYRAVELService.ZALMEROGetEArchiveInvoiceStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.brilelor.com/ZALMEROReadFromArchive", ReplyAction="*")]
        ValvoVia.SYRAVELService.ZALMEROReadFromArchiveResponse ZALMEROReadFromArchive(ValvoVia.SYRAVELService.ZALMEROReadFromArchiveRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.brilelor.com/ZALMEROGetEArchiveReport", ReplyAction="*")]
        ValvoVia.SYRAVELService.ZALMEROGetEArchiveReportResponse ZALMEROGetEArchiveReport(ValvoVia.SYRAVELService.ZALMEROGetEArchiveReportRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.brilelor.com/ZALMEROReadEArchiveReport", ReplyAction="*")]
        ValvoVia.SYRAVELService.ZALMEROReadEArchiveReportResponse ZALMEROReadEArchiveReport(ValvoVia.SYRAVELService.ZALMEROReadEArchiveReportRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.brilelor.com/ZALMEROGetEArchiveInvoiceList", ReplyAction="*")]
        ValvoVia.SYRAVELService.ZALMEROGetEArchiveInvoiceListResponse ZALMEROGetEArchiveInvoiceList(ValvoVia.SYRAVELService.ZALMEROGetEArchiveInvoiceListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.brilelor.com/ZALMEROMarkEArchiveInvoice", ReplyAction="*")]
        ValvoVia.SYRAVELService.ZALMEROMarkEArchiveInvoiceResponse ZALMEROMarkEArchiveInvoice(ValvoVia.SYRAVELService.ZALMEROMarkEArchiveInvoiceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.brilelor.com/ZALMEROGetEArchiveInvoiceCount", ReplyAction="*")]
        ValvoVia.SYRAVELService.ZALMEROGetEArchiveInvoiceCountResponse ZALMEROGetEArchiveInvoiceCount(ValvoVia.SYRAVELService.ZALMEROGetEArchiveInvoiceCountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.brilelor.com/ZALMEROSendELedger", ReplyAction="*")]
        ValvoVia.SYRAVELService.ZALMEROSendELedgerResponse ZALMEROSendELedger(ValvoVia.SYRAVELService.ZALMEROSendELedgerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.brilelor.com/ZALMEROCancelELedger", ReplyAction="*")]
        ValvoVia.SYRAVELService.ZALMEROCancelELedgerResponse ZALMEROCancelELedger(ValvoVia.SYRAVELService.ZALMEROCancelELedgerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.brilelor.com/ZALMEROGetELedgerByPeriod", ReplyAction="*")]
        ValvoVia.SYRAVELService.ZALMEROGetELedgerByPeriodResponse ZALMEROGetELedgerByPeriod(ValvoVia.SYRAVELService.ZALMEROGetELedgerByPeriodRequest request);
    }
}
