namespace ValvoVia.GarteLor {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ESmmEDMPortClient : System.ServiceModel.ClientBase<ValvoVia.GarteLor.ESmmEDMPort>, ValvoVia.GarteLor.ESmmEDMPort {
        
        public ESmmEDMPortClient() : 
                base() {
        }
        
        public ESmmEDMPortClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ESmmEDMPortClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ESmmEDMPortClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ESmmEDMPortClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.GarteLor.EDM_LoginResponseMessage ValvoVia.GarteLor.ESmmEDMPort.Login(ValvoVia.GarteLor.EDM_LoginRequestMessage request) {
            return base.Channel.Login(request);
        }
        
        public ValvoVia.GarteLor.LoginResponse Login(ValvoVia.GarteLor.LoginRequest LoginRequest1) {
            ValvoVia.GarteLor.EDM_LoginRequestMessage inValue = new ValvoVia.GarteLor.EDM_LoginRequestMessage();
            inValue.LoginRequest = LoginRequest1;
            ValvoVia.GarteLor.EDM_LoginResponseMessage retVal = ((ValvoVia.GarteLor.ESmmEDMPort)(this)).Login(inValue);
            return retVal.LoginResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.GarteLor.EDM_LogoutResponseMessage ValvoVia.GarteLor.ESmmEDMPort.Logout(ValvoVia.GarteLor.EDM_LogoutRequestMessage request) {
            return base.Channel.Logout(request);
        }
        
        public ValvoVia.GarteLor.LogoutResponse Logout(ValvoVia.GarteLor.LogoutRequest LogoutRequest1) {
            ValvoVia.GarteLor.EDM_LogoutRequestMessage inValue = new ValvoVia.GarteLor.EDM_LogoutRequestMessage();
            inValue.LogoutRequest = LogoutRequest1;
            ValvoVia.GarteLor.EDM_LogoutResponseMessage retVal = ((ValvoVia.GarteLor.ESmmEDMPort)(this)).Logout(inValue);
            return retVal.LogoutResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.GarteLor.EDM_LoadSMMResponseMessage ValvoVia.GarteLor.ESmmEDMPort.LoadSMM(ValvoVia.GarteLor.EDM_LoadSMMRequestMessage request) {
            return base.Channel.LoadSMM(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.GarteLor.EDM_SendSMMResponseMessage ValvoVia.GarteLor.ESmmEDMPort.SendSMM(ValvoVia.GarteLor.EDM_SendSMMRequestMessage request) {
            return base.Channel.SendSMM(request);
        }
        
        public ValvoVia.GarteLor.SendSMMResponse SendSMM(ValvoVia.GarteLor.SendSMMRequest SendSMMRequest1) {
            ValvoVia.GarteLor.EDM_SendSMMRequestMessage inValue = new ValvoVia.GarteLor.EDM_SendSMMRequestMessage();
            inValue.SendSMMRequest = SendSMMRequest1;
            ValvoVia.GarteLor.EDM_SendSMMResponseMessage retVal = ((ValvoVia.GarteLor.ESmmEDMPort)(this)).SendSMM(inValue);
            return retVal.SendSMMResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.GarteLor.EDM_GetSMMResponse ValvoVia.GarteLor.ESmmEDMPort.GetSMM(ValvoVia.GarteLor.EDM_GetSMMRequestMessage request) {
            return base.Channel.GetSMM(request);
        }
        
        public ValvoVia.GarteLor.SMM[] GetSMM(ValvoVia.GarteLor.GetSMMRequest GetSMMRequest1) {
            ValvoVia.GarteLor.EDM_GetSMMRequestMessage inValue = new ValvoVia.GarteLor.EDM_GetSMMRequestMessage();
            inValue.GetSMMRequest = GetSMMRequest1;
            ValvoVia.GarteLor.EDM_GetSMMResponse retVal = ((ValvoVia.GarteLor.ESmmEDMPort)(this)).GetSMM(inValue);
            return retVal.GetSMMResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.GarteLor.EDM_MarkSMMResponseMessage ValvoVia.GarteLor.ESmmEDMPort.MarkSMM(ValvoVia.GarteLor.EDM_MarkSMMRequestMessage request) {
            return base.Channel.MarkSMM(request);
        }
        
        public ValvoVia.GarteLor.MarkSMMResponse MarkSMM(ValvoVia.GarteLor.MarkSMMRequest MarkSMMRequest1) {
            ValvoVia.GarteLor.EDM_MarkSMMRequestMessage inValue = new ValvoVia.GarteLor.EDM_MarkSMMRequestMessage();
            inValue.MarkSMMRequest = MarkSMMRequest1;
            ValvoVia.GarteLor.EDM_MarkSMMResponseMessage retVal = ((ValvoVia.GarteLor.ESmmEDMPort)(this)).MarkSMM(inValue);
            return retVal.MarkSMMResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.GarteLor.EDM_GetUserListResponseMessage ValvoVia.GarteLor.ESmmEDMPort.GetUserList(ValvoVia.GarteLor.EDM_GetUserListRequestMessage request) {
            return base.Channel.GetUserList(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.GarteLor.EDM_GetUserListBinaryResponseMessage ValvoVia.GarteLor.ESmmEDMPort.GetUserListBinary(ValvoVia.GarteLor.EDM_GetUserListBinaryRequestMessage request) {
            return base.Channel.GetUserListBinary(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.GarteLor.EDM_CheckUserResponse ValvoVia.GarteLor.ESmmEDMPort.CheckUser(ValvoVia.GarteLor.EDM_CheckUserRequestMessage request) {
            return base.Channel.CheckUser(request);
        }
        
        public ValvoVia.GarteLor.GIBUSER[] CheckUser(ValvoVia.GarteLor.CheckUserRequest CheckUserRequest1) {
            ValvoVia.GarteLor.EDM_CheckUserRequestMessage inValue = new ValvoVia.GarteLor.EDM_CheckUserRequestMessage();
            inValue.CheckUserRequest = CheckUserRequest1;
            ValvoVia.GarteLor.EDM_CheckUserResponse retVal = ((ValvoVia.GarteLor.ESmmEDMPort)(this)).CheckUser(inValue);
            return retVal.CheckUserResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.GarteLor.EDM_GetSMMStatusResponseMessage ValvoVia.GarteLor.ESmmEDMPort.GetSMMStatus(ValvoVia.GarteLor.EDM_GetSMMStatusRequestMessage request) {
            return base.Channel.GetSMMStatus(request);
        }
        
        public ValvoVia.GarteLor.GetSMMStatusResponse GetSMMStatus(ValvoVia.GarteLor.GetSMMStatusRequest GetSMMStatusRequest1) {
            ValvoVia.GarteLor.EDM_GetSMMStatusRequestMessage inValue = new ValvoVia.GarteLor.EDM_GetSMMStatusRequestMessage();
            inValue.GetSMMStatusRequest = GetSMMStatusRequest1;
            ValvoVia.GarteLor.EDM_GetSMMStatusResponseMessage retVal = ((ValvoVia.GarteLor.ESmmEDMPort)(this)).GetSMMStatus(inValue);
            return retVal.GetSMMStatusResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.GarteLor.EDM_CancelSMMResponseMessage ValvoVia.GarteLor.ESmmEDMPort.CancelSMM(ValvoVia.GarteLor.EDM_CancelSMMRequestMessage request) {
            return base.Channel.CancelSMM(request);
        }
        
        public ValvoVia.GarteLor.CancelSMMResponse CancelSMM(ValvoVia.GarteLor.CancelSMMRequest CancelSMMRequest1) {
            ValvoVia.GarteLor.EDM_CancelSMMRequestMessage inValue = new ValvoVia.GarteLor.EDM_CancelSMMRequestMessage();
            inValue.CancelSMMRequest = CancelSMMRequest1;
            ValvoVia.GarteLor.EDM_CancelSMMResponseMessage retVal = ((ValvoVia.GarteLor.ESmmEDMPort)(this)).CancelSMM(inValue);
            return retVal.CancelSMMResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.GarteLor.EDM_GetSessionInfoResponseMessage ValvoVia.GarteLor.ESmmEDMPort.GetSessionInfo(ValvoVia.GarteLor.EDM_GetSessionInfoRequestMessage request) {
            return base.Channel.GetSessionInfo(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.GarteLor.EDM_EmailSMMResponseMessage ValvoVia.GarteLor.ESmmEDMPort.EmailSMM(ValvoVia.GarteLor.EDM_EmailSMMRequestMessage request) {
            return base.Channel.EmailSMM(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.GarteLor.EDM_CheckCounterResponse ValvoVia.GarteLor.ESmmEDMPort.CheckCounter(ValvoVia.GarteLor.EDM_CheckCounterRequestMessage request) {
            return base.Channel.CheckCounter(request);
        }
        
        public ValvoVia.GarteLor.CheckCounterResponse CheckCounter(ValvoVia.GarteLor.CheckCounterRequest CheckCounterRequest1) {
            ValvoVia.GarteLor.EDM_CheckCounterRequestMessage inValue = new ValvoVia.GarteLor.EDM_CheckCounterRequestMessage();
            inValue.CheckCounterRequest = CheckCounterRequest1;
            ValvoVia.GarteLor.EDM_CheckCounterResponse retVal = ((ValvoVia.GarteLor.ESmmEDMPort)(this)).CheckCounter(inValue);
            return retVal.CheckCounterResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.GarteLor.EDM_GetSMMSerialResponseMessage ValvoVia.GarteLor.ESmmEDMPort.GetSMMSerial(ValvoVia.GarteLor.EDM_GetSMMSerialRequestMessage request) {
            return base.Channel.GetSMMSerial(request);
        }
    }
}
