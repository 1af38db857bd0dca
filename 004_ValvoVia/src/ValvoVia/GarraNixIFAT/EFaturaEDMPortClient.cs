namespace ValvoVia.GarraNixIFAT {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class EFaturaEDMPortClient : System.ServiceModel.ClientBase<ValvoVia.GarraNixIFAT.EFaturaEDMPort>, ValvoVia.GarraNixIFAT.EFaturaEDMPort {
        
        public EFaturaEDMPortClient() {
        }
        
        public EFaturaEDMPortClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public EFaturaEDMPortClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public EFaturaEDMPortClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public EFaturaEDMPortClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.GarraNixIFAT.EDM_LoginResponseMessage ValvoVia.GarraNixIFAT.EFaturaEDMPort.Login(ValvoVia.GarraNixIFAT.EDM_LoginRequestMessage request) {
            return base.Channel.Login(request);
        }
        
        public ValvoVia.GarraNixIFAT.LoginResponse Login(ValvoVia.GarraNixIFAT.LoginRequest LoginRequest) {
            ValvoVia.GarraNixIFAT.EDM_LoginRequestMessage inValue = new ValvoVia.GarraNixIFAT.EDM_LoginRequestMessage();
            inValue.LoginRequest = LoginRequest;
            ValvoVia.GarraNixIFAT.EDM_LoginResponseMessage retVal = ((ValvoVia.GarraNixIFAT.EFaturaEDMPort)(this)).Login(inValue);
            return retVal.LoginResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.GarraNixIFAT.EDM_LogoutResponseMessage ValvoVia.GarraNixIFAT.EFaturaEDMPort.Logout(ValvoVia.GarraNixIFAT.EDM_LogoutRequestMessage request) {
            return base.Channel.Logout(request);
        }
        
        public ValvoVia.GarraNixIFAT.LogoutResponse Logout(ValvoVia.GarraNixIFAT.LogoutRequest LogoutRequest) {
            ValvoVia.GarraNixIFAT.EDM_LogoutRequestMessage inValue = new ValvoVia.GarraNixIFAT.EDM_LogoutRequestMessage();
            inValue.LogoutRequest = LogoutRequest;
            ValvoVia.GarraNixIFAT.EDM_LogoutResponseMessage retVal = ((ValvoVia.GarraNixIFAT.EFaturaEDMPort)(this)).Logout(inValue);
            return retVal.LogoutResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.GarraNixIFAT.EDM_LoadInvoiceResponseMessage ValvoVia.GarraNixIFAT.EFaturaEDMPort.LoadInvoice(ValvoVia.GarraNixIFAT.EDM_LoadInvoiceRequestMessage request) {
            return base.Channel.LoadInvoice(request);
        }
        
        public ValvoVia.GarraNixIFAT.LoadInvoiceResponse LoadInvoice(ValvoVia.GarraNixIFAT.LoadInvoiceRequest LoadInvoiceRequest) {
            ValvoVia.GarraNixIFAT.EDM_LoadInvoiceRequestMessage inValue = new ValvoVia.GarraNixIFAT.EDM_LoadInvoiceRequestMessage();
            inValue.LoadInvoiceRequest = LoadInvoiceRequest;
            ValvoVia.GarraNixIFAT.EDM_LoadInvoiceResponseMessage retVal = ((ValvoVia.GarraNixIFAT.EFaturaEDMPort)(this)).LoadInvoice(inValue);
            return retVal.LoadInvoiceResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.GarraNixIFAT.EDM_LoadInvoiceModelResponseMessage ValvoVia.GarraNixIFAT.EFaturaEDMPort.LoadInvoiceModel(ValvoVia.GarraNixIFAT.EDM_LoadInvoiceModelRequestMessage request) {
            return base.Channel.LoadInvoiceModel(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.GarraNixIFAT.EDM_SendInvoiceResponseMessage ValvoVia.GarraNixIFAT.EFaturaEDMPort.SendInvoice(ValvoVia.GarraNixIFAT.EDM_SendInvoiceRequestMessage request) {
            return base.Channel.SendInvoice(request);
        }
        
        public ValvoVia.GarraNixIFAT.SendInvoiceResponse SendInvoice(ValvoVia.GarraNixIFAT.SendInvoiceRequest SendInvoiceRequest) {
            ValvoVia.GarraNixIFAT.EDM_SendInvoiceRequestMessage inValue = new ValvoVia.GarraNixIFAT.EDM_SendInvoiceRequestMessage();
            inValue.SendInvoiceRequest = SendInvoiceRequest;
            ValvoVia.GarraNixIFAT.EDM_SendInvoiceResponseMessage retVal = ((ValvoVia.GarraNixIFAT.EFaturaEDMPort)(this)).SendInvoice(inValue);
            return retVal.SendInvoiceResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.GarraNixIFAT.EDM_GetInvoiceResponse ValvoVia.GarraNixIFAT.EFaturaEDMPort.GetInvoice(ValvoVia.GarraNixIFAT.EDM_GetInvoiceRequestMessage request) {
            return base.Channel.GetInvoice(request);
        }
        
        public ValvoVia.GarraNixIFAT.INVOICE[] GetInvoice(ValvoVia.GarraNixIFAT.GetInvoiceRequest GetInvoiceRequest) {
            ValvoVia.GarraNixIFAT.EDM_GetInvoiceRequestMessage inValue = new ValvoVia.GarraNixIFAT.EDM_GetInvoiceRequestMessage();
            inValue.GetInvoiceRequest = GetInvoiceRequest;
            ValvoVia.GarraNixIFAT.EDM_GetInvoiceResponse retVal = ((ValvoVia.GarraNixIFAT.EFaturaEDMPort)(this)).GetInvoice(inValue);
            return retVal.GetInvoiceResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.GarraNixIFAT.EDM_MarkInvoiceResponseMessage ValvoVia.GarraNixIFAT.EFaturaEDMPort.MarkInvoice(ValvoVia.GarraNixIFAT.EDM_MarkInvoiceRequestMessage request) {
            return base.Channel.MarkInvoice(request);
        }
        
        public ValvoVia.GarraNixIFAT.MarkInvoiceResponse MarkInvoice(ValvoVia.GarraNixIFAT.MarkInvoiceRequest MarkInvoiceRequest) {
            ValvoVia.GarraNixIFAT.EDM_MarkInvoiceRequestMessage inValue = new ValvoVia.GarraNixIFAT.EDM_MarkInvoiceRequestMessage();
            inValue.MarkInvoiceRequest = MarkInvoiceRequest;
            ValvoVia.GarraNixIFAT.EDM_MarkInvoiceResponseMessage retVal = ((ValvoVia.GarraNixIFAT.EFaturaEDMPort)(this)).MarkInvoice(inValue);
            return retVal.MarkInvoiceResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.GarraNixIFAT.EDM_GetUserListResponseMessage ValvoVia.GarraNixIFAT.EFaturaEDMPort.GetUserList(ValvoVia.GarraNixIFAT.EDM_GetUserListRequestMessage request) {
            return base.Channel.GetUserList(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.GarraNixIFAT.EDM_GetUserListBinaryResponseMessage ValvoVia.GarraNixIFAT.EFaturaEDMPort.GetUserListBinary(ValvoVia.GarraNixIFAT.EDM_GetUserListBinaryRequestMessage request) {
            return base.Channel.GetUserListBinary(request);
        }
        
        public ValvoVia.GarraNixIFAT.GetUserListBinaryResponse GetUserListBinary(ValvoVia.GarraNixIFAT.GetUserListBinaryRequest GetUserListBinaryRequest) {
            ValvoVia.GarraNixIFAT.EDM_GetUserListBinaryRequestMessage inValue = new ValvoVia.GarraNixIFAT.EDM_GetUserListBinaryRequestMessage();
            inValue.GetUserListBinaryRequest = GetUserListBinaryRequest;
            ValvoVia.GarraNixIFAT.EDM_GetUserListBinaryResponseMessage retVal = ((ValvoVia.GarraNixIFAT.EFaturaEDMPort)(this)).GetUserListBinary(inValue);
            return retVal.GetUserListBinaryResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.GarraNixIFAT.EDM_CheckUserResponse ValvoVia.GarraNixIFAT.EFaturaEDMPort.CheckUser(ValvoVia.GarraNixIFAT.EDM_CheckUserRequestMessage request) {
            return base.Channel.CheckUser(request);
        }
        
        public ValvoVia.GarraNixIFAT.GIBUSER[] CheckUser(ValvoVia.GarraNixIFAT.CheckUserRequest CheckUserRequest) {
            ValvoVia.GarraNixIFAT.EDM_CheckUserRequestMessage inValue = new ValvoVia.GarraNixIFAT.EDM_CheckUserRequestMessage();
            inValue.CheckUserRequest = CheckUserRequest;
            ValvoVia.GarraNixIFAT.EDM_CheckUserResponse retVal = ((ValvoVia.GarraNixIFAT.EFaturaEDMPort)(this)).CheckUser(inValue);
            return retVal.CheckUserResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.GarraNixIFAT.EDM_GetInvoiceStatusResponseMessage ValvoVia.GarraNixIFAT.EFaturaEDMPort.GetInvoiceStatus(ValvoVia.GarraNixIFAT.EDM_GetInvoiceStatusRequestMessage request) {
            return base.Channel.GetInvoiceStatus(request);
        }
        
        public ValvoVia.GarraNixIFAT.GetInvoiceStatusResponse GetInvoiceStatus(ValvoVia.GarraNixIFAT.GetInvoiceStatusRequest GetInvoiceStatusRequest) {
            ValvoVia.GarraNixIFAT.EDM_GetInvoiceStatusRequestMessage inValue = new ValvoVia.GarraNixIFAT.EDM_GetInvoiceStatusRequestMessage();
            inValue.GetInvoiceStatusRequest = GetInvoiceStatusRequest;
            ValvoVia.GarraNixIFAT.EDM_GetInvoiceStatusResponseMessage retVal = ((ValvoVia.GarraNixIFAT.EFaturaEDMPort)(this)).GetInvoiceStatus(inValue);
            return retVal.GetInvoiceStatusResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.GarraNixIFAT.EDM_SetInvoiceStatusResponseMessage ValvoVia.GarraNixIFAT.EFaturaEDMPort.SetInvoiceStatus(ValvoVia.GarraNixIFAT.EDM_SetInvoiceStatusRequestMessage request) {
            return base.Channel.SetInvoiceStatus(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.GarraNixIFAT.EDM_PrepareInvoiceResponseResponse ValvoVia.GarraNixIFAT.EFaturaEDMPort.PrepareInvoiceResponse(ValvoVia.GarraNixIFAT.EDM_PrepareInvoiceResponseRequestMessage request) {
            return base.Channel.PrepareInvoiceResponse(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.GarraNixIFAT.EDM_SendInvoiceResponseResponseMessage ValvoVia.GarraNixIFAT.EFaturaEDMPort.SendInvoiceResponse(ValvoVia.GarraNixIFAT.EDM_SendInvoiceResponseRequestMessage request) {
            return base.Channel.SendInvoiceResponse(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.GarraNixIFAT.EDM_SendInvoiceResponseWithServerSignResponseMessage ValvoVia.GarraNixIFAT.EFaturaEDMPort.SendInvoiceResponseWithServerSign(ValvoVia.GarraNixIFAT.EDM_SendInvoiceResponseWithServerSignRequestMessage request) {
            return base.Channel.SendInvoiceResponseWithServerSign(request);
        }
        
        public ValvoVia.GarraNixIFAT.SendInvoiceResponseWithServerSignResponse SendInvoiceResponseWithServerSign(ValvoVia.GarraNixIFAT.SendInvoiceResponseWithServerSignRequest SendInvoiceResponseWithServerSignRequest) {
            ValvoVia.GarraNixIFAT.EDM_SendInvoiceResponseWithServerSignRequestMessage inValue = new ValvoVia.GarraNixIFAT.EDM_SendInvoiceResponseWithServerSignRequestMessage();
            inValue.SendInvoiceResponseWithServerSignRequest = SendInvoiceResponseWithServerSignRequest;
            ValvoVia.GarraNixIFAT.EDM_SendInvoiceResponseWithServerSignResponseMessage retVal = ((ValvoVia.GarraNixIFAT.EFaturaEDMPort)(this)).SendInvoiceResponseWithServerSign(inValue);
            return retVal.SendInvoiceResponseWithServerSignResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.GarraNixIFAT.EDM_GetEnvelopeResponse ValvoVia.GarraNixIFAT.EFaturaEDMPort.GetEnvelope(ValvoVia.GarraNixIFAT.EDM_GetEnvelopeRequestMessage request) {
            return base.Channel.GetEnvelope(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.GarraNixIFAT.EDM_MarkEnvelopeResponseMessage ValvoVia.GarraNixIFAT.EFaturaEDMPort.MarkEnvelope(ValvoVia.GarraNixIFAT.EDM_MarkEnvelopeRequestMessage request) {
            return base.Channel.MarkEnvelope(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.GarraNixIFAT.EDM_GetEnvelopeStatusResponse ValvoVia.GarraNixIFAT.EFaturaEDMPort.GetEnvelopeStatus(ValvoVia.GarraNixIFAT.EDM_GetEnvelopeStatusRequestMessage request) {
            return base.Channel.GetEnvelopeStatus(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.GarraNixIFAT.getApplicationResponseResponse ValvoVia.GarraNixIFAT.EFaturaEDMPort.getApplicationResponse(ValvoVia.GarraNixIFAT.getApplicationResponseRequest request) {
            return base.Channel.getApplicationResponse(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.GarraNixIFAT.EDM_CancelInvoiceResponseMessage ValvoVia.GarraNixIFAT.EFaturaEDMPort.CancelInvoice(ValvoVia.GarraNixIFAT.EDM_CancelInvoiceRequestMessage request) {
            return base.Channel.CancelInvoice(request);
        }
        
        public ValvoVia.GarraNixIFAT.CancelInvoiceResponse CancelInvoice(ValvoVia.GarraNixIFAT.CancelInvoiceRequest CancelInvoiceRequest) {
            ValvoVia.GarraNixIFAT.EDM_CancelInvoiceRequestMessage inValue = new ValvoVia.GarraNixIFAT.EDM_CancelInvoiceRequestMessage();
            inValue.CancelInvoiceRequest = CancelInvoiceRequest;
            ValvoVia.GarraNixIFAT.EDM_CancelInvoiceResponseMessage retVal = ((ValvoVia.GarraNixIFAT.EFaturaEDMPort)(this)).CancelInvoice(inValue);
            return retVal.CancelInvoiceResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.GarraNixIFAT.EDM_ObjectionInvoiceResponseMessage ValvoVia.GarraNixIFAT.EFaturaEDMPort.ObjectionInvoice(ValvoVia.GarraNixIFAT.EDM_ObjectionInvoiceRequestMessage request) {
            return base.Channel.ObjectionInvoice(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.GarraNixIFAT.EDM_GetSessionInfoResponseMessage ValvoVia.GarraNixIFAT.EFaturaEDMPort.GetSessionInfo(ValvoVia.GarraNixIFAT.EDM_GetSessionInfoRequestMessage request) {
            return base.Channel.GetSessionInfo(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.GarraNixIFAT.EDM_EmailInvoiceResponseMessage ValvoVia.GarraNixIFAT.EFaturaEDMPort.EmailInvoice(ValvoVia.GarraNixIFAT.EDM_EmailInvoiceRequestMessage request) {
            return base.Channel.EmailInvoice(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.GarraNixIFAT.EDM_ArchiveInvoiceResponseMessage ValvoVia.GarraNixIFAT.EFaturaEDMPort.ArchiveInvoice(ValvoVia.GarraNixIFAT.EDM_ArchiveInvoiceRequestMessage request) {
            return base.Channel.ArchiveInvoice(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.GarraNixIFAT.EDM_CheckCounterResponse ValvoVia.GarraNixIFAT.EFaturaEDMPort.CheckCounter(ValvoVia.GarraNixIFAT.EDM_CheckCounterRequestMessage request) {
            return base.Channel.CheckCounter(request);
        }
        
        public ValvoVia.GarraNixIFAT.CheckCounterResponse CheckCounter(ValvoVia.GarraNixIFAT.CheckCounterRequest CheckCounterRequest) {
            ValvoVia.GarraNixIFAT.EDM_CheckCounterRequestMessage inValue = new ValvoVia.GarraNixIFAT.EDM_CheckCounterRequestMessage();
            inValue.CheckCounterRequest = CheckCounterRequest;
            ValvoVia.GarraNixIFAT.EDM_CheckCounterResponse retVal = ((ValvoVia.GarraNixIFAT.EFaturaEDMPort)(this)).CheckCounter(inValue);
            return retVal.CheckCounterResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.GarraNixIFAT.EDM_GetInvoiceSerialResponseMessage ValvoVia.GarraNixIFAT.EFaturaEDMPort.GetInvoiceSerial(ValvoVia.GarraNixIFAT.EDM_GetInvoiceSerialRequestMessage request) {
            return base.Channel.GetInvoiceSerial(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.GarraNixIFAT.EDM_GetInvoiceResponseDateResponseMessage ValvoVia.GarraNixIFAT.EFaturaEDMPort.GetInvoiceResponseDate(ValvoVia.GarraNixIFAT.EDM_GetInvoiceResponseDateRequestMessage request) {
            return base.Channel.GetInvoiceResponseDate(request);
        }
    }
}
