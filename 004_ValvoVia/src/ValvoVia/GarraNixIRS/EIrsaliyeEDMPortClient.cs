namespace ValvoVia.GarraNixIRS {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class EIrsaliyeEDMPortClient : System.ServiceModel.ClientBase<ValvoVia.GarraNixIRS.EIrsaliyeEDMPort>, ValvoVia.GarraNixIRS.EIrsaliyeEDMPort {
        
        public EIrsaliyeEDMPortClient() : 
                base() {
        }
        
        public EIrsaliyeEDMPortClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public EIrsaliyeEDMPortClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public EIrsaliyeEDMPortClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public EIrsaliyeEDMPortClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.GarraNixIRS.EDM_LoginResponseMessage ValvoVia.GarraNixIRS.EIrsaliyeEDMPort.Login(ValvoVia.GarraNixIRS.EDM_LoginRequestMessage request) {
            return base.Channel.Login(request);
        }
        
        public ValvoVia.GarraNixIRS.LoginResponse Login(ValvoVia.GarraNixIRS.LoginRequest LoginRequest1) {
            ValvoVia.GarraNixIRS.EDM_LoginRequestMessage inValue = new ValvoVia.GarraNixIRS.EDM_LoginRequestMessage();
            inValue.LoginRequest = LoginRequest1;
            ValvoVia.GarraNixIRS.EDM_LoginResponseMessage retVal = ((ValvoVia.GarraNixIRS.EIrsaliyeEDMPort)(this)).Login(inValue);
            return retVal.LoginResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.GarraNixIRS.EDM_LogoutResponseMessage ValvoVia.GarraNixIRS.EIrsaliyeEDMPort.Logout(ValvoVia.GarraNixIRS.EDM_LogoutRequestMessage request) {
            return base.Channel.Logout(request);
        }
        
        public ValvoVia.GarraNixIRS.LogoutResponse Logout(ValvoVia.GarraNixIRS.LogoutRequest LogoutRequest1) {
            ValvoVia.GarraNixIRS.EDM_LogoutRequestMessage inValue = new ValvoVia.GarraNixIRS.EDM_LogoutRequestMessage();
            inValue.LogoutRequest = LogoutRequest1;
            ValvoVia.GarraNixIRS.EDM_LogoutResponseMessage retVal = ((ValvoVia.GarraNixIRS.EIrsaliyeEDMPort)(this)).Logout(inValue);
            return retVal.LogoutResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.GarraNixIRS.EDM_GetDespatchStatusResponseMessage ValvoVia.GarraNixIRS.EIrsaliyeEDMPort.GetDespatchStatus(ValvoVia.GarraNixIRS.EDM_GetDespatchStatusRequestMessage request) {
            return base.Channel.GetDespatchStatus(request);
        }
        
        public ValvoVia.GarraNixIRS.GetDespatchStatusResponse GetDespatchStatus(ValvoVia.GarraNixIRS.GetDespatchStatusRequest GetDespatchStatusRequest1) {
            ValvoVia.GarraNixIRS.EDM_GetDespatchStatusRequestMessage inValue = new ValvoVia.GarraNixIRS.EDM_GetDespatchStatusRequestMessage();
            inValue.GetDespatchStatusRequest = GetDespatchStatusRequest1;
            ValvoVia.GarraNixIRS.EDM_GetDespatchStatusResponseMessage retVal = ((ValvoVia.GarraNixIRS.EIrsaliyeEDMPort)(this)).GetDespatchStatus(inValue);
            return retVal.GetDespatchStatusResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.GarraNixIRS.EDM_GetDespatchResponseResponse ValvoVia.GarraNixIRS.EIrsaliyeEDMPort.GetDespatchResponse(ValvoVia.GarraNixIRS.EDM_GetDespatchResponseRequestMessage request) {
            return base.Channel.GetDespatchResponse(request);
        }
        
        public ValvoVia.GarraNixIRS.DESPATCHRESPONSE[] GetDespatchResponse(ValvoVia.GarraNixIRS.GetDespatchResponseRequest GetDespatchResponseRequest1) {
            ValvoVia.GarraNixIRS.EDM_GetDespatchResponseRequestMessage inValue = new ValvoVia.GarraNixIRS.EDM_GetDespatchResponseRequestMessage();
            inValue.GetDespatchResponseRequest = GetDespatchResponseRequest1;
            ValvoVia.GarraNixIRS.EDM_GetDespatchResponseResponse retVal = ((ValvoVia.GarraNixIRS.EIrsaliyeEDMPort)(this)).GetDespatchResponse(inValue);
            return retVal.GetDespatchResponseResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.GarraNixIRS.EDM_SendDespatchResponseMessage ValvoVia.GarraNixIRS.EIrsaliyeEDMPort.SendDespatch(ValvoVia.GarraNixIRS.EDM_SendDespatchRequestMessage request) {
            return base.Channel.SendDespatch(request);
        }
        
        public ValvoVia.GarraNixIRS.SendDespatchResponse SendDespatch(ValvoVia.GarraNixIRS.SendDespatchRequest SendDespatchRequest1) {
            ValvoVia.GarraNixIRS.EDM_SendDespatchRequestMessage inValue = new ValvoVia.GarraNixIRS.EDM_SendDespatchRequestMessage();
            inValue.SendDespatchRequest = SendDespatchRequest1;
            ValvoVia.GarraNixIRS.EDM_SendDespatchResponseMessage retVal = ((ValvoVia.GarraNixIRS.EIrsaliyeEDMPort)(this)).SendDespatch(inValue);
            return retVal.SendDespatchResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.GarraNixIRS.EDM_SendDespatchResponseWithServerSignResponseMessage ValvoVia.GarraNixIRS.EIrsaliyeEDMPort.SendDespatchResponseWithServerSign(ValvoVia.GarraNixIRS.EDM_SendDespatchResponseWithServerSignRequestMessage request) {
            return base.Channel.SendDespatchResponseWithServerSign(request);
        }
        
        public ValvoVia.GarraNixIRS.SendDespatchResponseWithServerSignResponse SendDespatchResponseWithServerSign(ValvoVia.GarraNixIRS.SendDespatchResponseWithServerSignRequest SendDespatchResponseWithServerSignRequest1) {
            ValvoVia.GarraNixIRS.EDM_SendDespatchResponseWithServerSignRequestMessage inValue = new ValvoVia.GarraNixIRS.EDM_SendDespatchResponseWithServerSignRequestMessage();
            inValue.SendDespatchResponseWithServerSignRequest = SendDespatchResponseWithServerSignRequest1;
            ValvoVia.GarraNixIRS.EDM_SendDespatchResponseWithServerSignResponseMessage retVal = ((ValvoVia.GarraNixIRS.EIrsaliyeEDMPort)(this)).SendDespatchResponseWithServerSign(inValue);
            return retVal.SendDespatchResponseWithServerSignResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.GarraNixIRS.EDM_GetDespatchResponse ValvoVia.GarraNixIRS.EIrsaliyeEDMPort.GetDespatch(ValvoVia.GarraNixIRS.EDM_GetDespatchRequestMessage request) {
            return base.Channel.GetDespatch(request);
        }
        
        public ValvoVia.GarraNixIRS.DESPATCH[] GetDespatch(ValvoVia.GarraNixIRS.GetDespatchRequest GetDespatchRequest1) {
            ValvoVia.GarraNixIRS.EDM_GetDespatchRequestMessage inValue = new ValvoVia.GarraNixIRS.EDM_GetDespatchRequestMessage();
            inValue.GetDespatchRequest = GetDespatchRequest1;
            ValvoVia.GarraNixIRS.EDM_GetDespatchResponse retVal = ((ValvoVia.GarraNixIRS.EIrsaliyeEDMPort)(this)).GetDespatch(inValue);
            return retVal.GetDespatchResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.GarraNixIRS.EDM_MarkDespatchResponseMessage ValvoVia.GarraNixIRS.EIrsaliyeEDMPort.MarkDespatch(ValvoVia.GarraNixIRS.EDM_MarkDespatchRequestMessage request) {
            return base.Channel.MarkDespatch(request);
        }
        
        public ValvoVia.GarraNixIRS.MarkDespatchResponse MarkDespatch(ValvoVia.GarraNixIRS.MarkDespatchRequest MarkDespatchRequest1) {
            ValvoVia.GarraNixIRS.EDM_MarkDespatchRequestMessage inValue = new ValvoVia.GarraNixIRS.EDM_MarkDespatchRequestMessage();
            inValue.MarkDespatchRequest = MarkDespatchRequest1;
            ValvoVia.GarraNixIRS.EDM_MarkDespatchResponseMessage retVal = ((ValvoVia.GarraNixIRS.EIrsaliyeEDMPort)(this)).MarkDespatch(inValue);
            return retVal.MarkDespatchResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.GarraNixIRS.EDM_CheckUserResponse ValvoVia.GarraNixIRS.EIrsaliyeEDMPort.CheckUser(ValvoVia.GarraNixIRS.EDM_CheckUserRequestMessage request) {
            return base.Channel.CheckUser(request);
        }
        
        public ValvoVia.GarraNixIRS.GIBUSER[] CheckUser(ValvoVia.GarraNixIRS.CheckUserRequest CheckUserRequest1) {
            ValvoVia.GarraNixIRS.EDM_CheckUserRequestMessage inValue = new ValvoVia.GarraNixIRS.EDM_CheckUserRequestMessage();
            inValue.CheckUserRequest = CheckUserRequest1;
            ValvoVia.GarraNixIRS.EDM_CheckUserResponse retVal = ((ValvoVia.GarraNixIRS.EIrsaliyeEDMPort)(this)).CheckUser(inValue);
            return retVal.CheckUserResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.GarraNixIRS.EDM_CancelDespatchResponseMessage ValvoVia.GarraNixIRS.EIrsaliyeEDMPort.CancelDespatch(ValvoVia.GarraNixIRS.EDM_CancelDespatchRequestMessage request) {
            return base.Channel.CancelDespatch(request);
        }
        
        public ValvoVia.GarraNixIRS.CancelDespatchResponse CancelDespatch(ValvoVia.GarraNixIRS.CancelDespatchRequest CancelDespatchRequest1) {
            ValvoVia.GarraNixIRS.EDM_CancelDespatchRequestMessage inValue = new ValvoVia.GarraNixIRS.EDM_CancelDespatchRequestMessage();
            inValue.CancelDespatchRequest = CancelDespatchRequest1;
            ValvoVia.GarraNixIRS.EDM_CancelDespatchResponseMessage retVal = ((ValvoVia.GarraNixIRS.EIrsaliyeEDMPort)(this)).CancelDespatch(inValue);
            return retVal.CancelDespatchResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.GarraNixIRS.EDM_CheckCounterResponse ValvoVia.GarraNixIRS.EIrsaliyeEDMPort.CheckCounter(ValvoVia.GarraNixIRS.EDM_CheckCounterRequestMessage request) {
            return base.Channel.CheckCounter(request);
        }
        
        public ValvoVia.GarraNixIRS.CheckCounterResponse CheckCounter(ValvoVia.GarraNixIRS.CheckCounterRequest CheckCounterRequest1) {
            ValvoVia.GarraNixIRS.EDM_CheckCounterRequestMessage inValue = new ValvoVia.GarraNixIRS.EDM_CheckCounterRequestMessage();
            inValue.CheckCounterRequest = CheckCounterRequest1;
            ValvoVia.GarraNixIRS.EDM_CheckCounterResponse retVal = ((ValvoVia.GarraNixIRS.EIrsaliyeEDMPort)(this)).CheckCounter(inValue);
            return retVal.CheckCounterResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.GarraNixIRS.EDM_GetUserListBinaryResponseMessage ValvoVia.GarraNixIRS.EIrsaliyeEDMPort.GetUserListBinary(ValvoVia.GarraNixIRS.EDM_GetUserListBinaryRequestMessage request) {
            return base.Channel.GetUserListBinary(request);
        }
        
        public ValvoVia.GarraNixIRS.GetUserListBinaryResponse GetUserListBinary(ValvoVia.GarraNixIRS.GetUserListBinaryRequest GetUserListBinaryRequest1) {
            ValvoVia.GarraNixIRS.EDM_GetUserListBinaryRequestMessage inValue = new ValvoVia.GarraNixIRS.EDM_GetUserListBinaryRequestMessage();
            inValue.GetUserListBinaryRequest = GetUserListBinaryRequest1;
            ValvoVia.GarraNixIRS.EDM_GetUserListBinaryResponseMessage retVal = ((ValvoVia.GarraNixIRS.EIrsaliyeEDMPort)(this)).GetUserListBinary(inValue);
            return retVal.GetUserListBinaryResponse;
        }
    }
}
