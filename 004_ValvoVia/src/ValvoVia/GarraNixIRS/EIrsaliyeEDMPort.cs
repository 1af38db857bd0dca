namespace ValvoVia.GarraNixIRS {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="GarraNixIRS.EIrsaliyeEDMPort")]
    public interface EIrsaliyeEDMPort {
        
        [System.ServiceModel.OperationContractAttribute(Action="LoginRequest", ReplyAction="LoginResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvoVia.GarraNixIRS.REQUEST_ERRORType), Action="LoginRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIRS.REQUEST))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValvoVia.GarraNixIRS.EDM_LoginResponseMessage Login(ValvoVia.GarraNixIRS.EDM_LoginRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="LogoutRequest", ReplyAction="LogoutResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvoVia.GarraNixIRS.REQUEST_ERRORType), Action="LogoutRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIRS.REQUEST))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValvoVia.GarraNixIRS.EDM_LogoutResponseMessage Logout(ValvoVia.GarraNixIRS.EDM_LogoutRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetDespatchStatusRequest", ReplyAction="GetDespatchStatusResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvoVia.GarraNixIRS.REQUEST_ERRORType), Action="GetDespatchStatusRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIRS.REQUEST))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValvoVia.GarraNixIRS.EDM_GetDespatchStatusResponseMessage GetDespatchStatus(ValvoVia.GarraNixIRS.EDM_GetDespatchStatusRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetDespatchResponseRequest", ReplyAction="GetDespatchResponseResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvoVia.GarraNixIRS.REQUEST_ERRORType), Action="GetDespatchResponseRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIRS.REQUEST))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValvoVia.GarraNixIRS.EDM_GetDespatchResponseResponse GetDespatchResponse(ValvoVia.GarraNixIRS.EDM_GetDespatchResponseRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="SendDespatchRequest", ReplyAction="SendDespatchResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvoVia.GarraNixIRS.REQUEST_ERRORType), Action="SendDespatchRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIRS.REQUEST))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValvoVia.GarraNixIRS.EDM_SendDespatchResponseMessage SendDespatch(ValvoVia.GarraNixIRS.EDM_SendDespatchRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="SendDespatchResponseWithServerSignRequest", ReplyAction="SendDespatchResponseWithServerSignResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvoVia.GarraNixIRS.REQUEST_ERRORType), Action="SendDespatchResponseWithServerSignRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIRS.REQUEST))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValvoVia.GarraNixIRS.EDM_SendDespatchResponseWithServerSignResponseMessage SendDespatchResponseWithServerSign(ValvoVia.GarraNixIRS.EDM_SendDespatchResponseWithServerSignRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetDespatchRequest", ReplyAction="GetDespatchResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvoVia.GarraNixIRS.REQUEST_ERRORType), Action="GetDespatchRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIRS.REQUEST))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValvoVia.GarraNixIRS.EDM_GetDespatchResponse GetDespatch(ValvoVia.GarraNixIRS.EDM_GetDespatchRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="MarkDespatchRequest", ReplyAction="MarkDespatchResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvoVia.GarraNixIRS.REQUEST_ERRORType), Action="MarkDespatchRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIRS.REQUEST))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValvoVia.GarraNixIRS.EDM_MarkDespatchResponseMessage MarkDespatch(ValvoVia.GarraNixIRS.EDM_MarkDespatchRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="CheckUserRequest", ReplyAction="CheckUserResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvoVia.GarraNixIRS.REQUEST_ERRORType), Action="CheckUserRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIRS.REQUEST))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValvoVia.GarraNixIRS.EDM_CheckUserResponse CheckUser(ValvoVia.GarraNixIRS.EDM_CheckUserRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="CancelDespatchRequest", ReplyAction="CancelDespatchResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvoVia.GarraNixIRS.REQUEST_ERRORType), Action="CancelDespatchRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIRS.REQUEST))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValvoVia.GarraNixIRS.EDM_CancelDespatchResponseMessage CancelDespatch(ValvoVia.GarraNixIRS.EDM_CancelDespatchRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="CheckCounterRequest", ReplyAction="CheckCounterResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvoVia.GarraNixIRS.REQUEST_ERRORType), Action="CheckCounterRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIRS.REQUEST))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValvoVia.GarraNixIRS.EDM_CheckCounterResponse CheckCounter(ValvoVia.GarraNixIRS.EDM_CheckCounterRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetUserListBinaryRequest", ReplyAction="GetUserListBinaryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvoVia.GarraNixIRS.REQUEST_ERRORType), Action="GetUserListBinaryRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIRS.REQUEST))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValvoVia.GarraNixIRS.EDM_GetUserListBinaryResponseMessage GetUserListBinary(ValvoVia.GarraNixIRS.EDM_GetUserListBinaryRequestMessage request);
    }
}
