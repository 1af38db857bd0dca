namespace PridaNor.TorsaLix {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Result", Namespace="http://schemas.datacontract.org/2004/07/DigitalPlanet.NetBook")]
    public enum Result : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Successful = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Error = 1,
    }
}

namespace PridaNor.TorsaLix
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="TorsaLix.IArchiveService")]
    public interface IArchiveService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IArchiveService/GetFormsAuthenticationTicket", ReplyAction="http://tempuri.org/IArchiveService/GetFormsAuthenticationTicketResponse")]
        string GetFormsAuthenticationTicket(string corporateCode, string loginName, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IArchiveService/ArchiveNetbook", ReplyAction="http://tempuri.org/IArchiveService/ArchiveNetbookResponse")]
        PridaNor.TorsaLix.WsServiceResult ArchiveNetbook(string ticket, PridaNor.TorsaLix.NetbookDocument document);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IArchiveService/ArchiveNetbookLegacy", ReplyAction="http://tempuri.org/IArchiveService/ArchiveNetbookLegacyResponse")]
        PridaNor.TorsaLix.WsServiceResult ArchiveNetbookLegacy(string ticket, string uniqueId, string documentName, string gibCertificateName, string certicateName, string documentData, string gibCertificateData, string certificateData, string documentHash, string gibCertificateHash, string certificateHash, string periodStartDate, string periodEndDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IArchiveService/ArchiveNetbookReport", ReplyAction="http://tempuri.org/IArchiveService/ArchiveNetbookReportResponse")]
        PridaNor.TorsaLix.WsServiceResult ArchiveNetbookReport(string ticket, byte[] DocumentHash, byte[] NetbookReport, string DocumentName, System.DateTime StartDate, System.DateTime EndDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IArchiveService/DeleteNetbookByDate", ReplyAction="http://tempuri.org/IArchiveService/DeleteNetbookByDateResponse")]
        PridaNor.TorsaLix.WsServiceResult DeleteNetbookByDate(string ticket, System.DateTime StartDate, System.DateTime EndDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IArchiveService/GetAvailableNetbook", ReplyAction="http://tempuri.org/IArchiveService/GetAvailableNetbookResponse")]
        PridaNor.TorsaLix.WsNetbookListResult GetAvailableNetbook(string ticket, System.DateTime StartDate, System.DateTime EndDate);
    }
}

namespace PridaNor.GarraNix {


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="GarraNix.IBackupService")]
    public interface IBackupService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBackupService/Login", ReplyAction="http://tempuri.org/IBackupService/LoginResponse")]
        PridaNor.GarraNix.Login_Response Login(PridaNor.GarraNix.Login_Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBackupService/Logout", ReplyAction="http://tempuri.org/IBackupService/LogoutResponse")]
        PridaNor.GarraNix.Logout_Response Logout(PridaNor.GarraNix.Logout_Request request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBackupService/BackupFile", ReplyAction="http://tempuri.org/IBackupService/BackupFileResponse")]
        PridaNor.GarraNix.BackupFile_Response BackupFile(PridaNor.GarraNix.BackupFile_Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBackupService/GetFile", ReplyAction="http://tempuri.org/IBackupService/GetFileResponse")]
        PridaNor.GarraNix.GetFile_Response GetFile(PridaNor.GarraNix.GetFile_Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBackupService/UpdateGibStatus", ReplyAction="http://tempuri.org/IBackupService/UpdateGibStatusResponse")]
        PridaNor.GarraNix.UpdateGibStatus_Response UpdateGibStatus(PridaNor.GarraNix.UpdateGibStatus_Request request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBackupService/EledgerSendBackupFile", ReplyAction="http://tempuri.org/IBackupService/EledgerSendBackupFileResponse")]
        PridaNor.GarraNix.EledgerSend_BackupFile_Response EledgerSendBackupFile(PridaNor.GarraNix.EledgerSend_BackupFile_Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBackupService/EledgerSendStatusQuery", ReplyAction="http://tempuri.org/IBackupService/EledgerSendStatusQueryResponse")]
        string EledgerSendStatusQuery(PridaNor.GarraNix.EledgerSendStatusQueryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBackupService/EledgerSendGIBDowlandFile", ReplyAction="http://tempuri.org/IBackupService/EledgerSendGIBDowlandFileResponse")]
        PridaNor.GarraNix.EledgerSendGIBDownloadFileResponse EledgerSendGIBDowlandFile(PridaNor.GarraNix.EledgerSendGIBDownloadFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBackupService/EledgerSendGIBDownloadByte", ReplyAction="http://tempuri.org/IBackupService/EledgerSendGIBDownloadByteResponse")]
        PridaNor.GarraNix.EledgerSendGIBDownloadByteResponse EledgerSendGIBDownloadByte(PridaNor.GarraNix.EledgerSendGIBDownloadByteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBackupService/EledgerSendGIBCancel", ReplyAction="http://tempuri.org/IBackupService/EledgerSendGIBCancelResponse")]
        string EledgerSendGIBCancel(PridaNor.GarraNix.EledgerSendGIBCancelRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBackupService/EledgerSendGIBStatusQuery", ReplyAction="http://tempuri.org/IBackupService/EledgerSendGIBStatusQueryResponse")]
        PridaNor.GarraNix.EledgerSendGIBStatusQueryResponse EledgerSendGIBStatusQuery(PridaNor.GarraNix.EledgerSendGIBStatusQueryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBackupService/LimitControlEledgerSendGIBStatusQuery", ReplyAction="http://tempuri.org/IBackupService/LimitControlEledgerSendGIBStatusQueryResponse")]
        PridaNor.GarraNix.EledgerSendLimitControlQueryResponse LimitControlEledgerSendGIBStatusQuery(PridaNor.GarraNix.EledgerSendLimitControlQueryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBackupService/LimitControlBackupQuery", ReplyAction="http://tempuri.org/IBackupService/LimitControlBackupQueryResponse")]
        PridaNor.GarraNix.EledgerSendLimitControlQueryResponse LimitControlBackupQuery(PridaNor.GarraNix.EledgerSendLimitControlQueryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBackupService/LimitControlInventoryEledgerQuery", ReplyAction="http://tempuri.org/IBackupService/LimitControlInventoryEledgerQueryResponse")]
        PridaNor.GarraNix.EledgerSendLimitControlQueryResponse LimitControlInventoryEledgerQuery(PridaNor.GarraNix.EledgerSendLimitControlQueryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBackupService/EledgerGIBTrigger", ReplyAction="http://tempuri.org/IBackupService/EledgerGIBTriggerResponse")]
        bool EledgerGIBTrigger();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBackupService/EledgerClientGIBTrigger", ReplyAction="http://tempuri.org/IBackupService/EledgerClientGIBTriggerResponse")]
        bool EledgerClientGIBTrigger(PridaNor.GarraNix.EledgerSendClientGIBTriggerRequest request);
    }
}
