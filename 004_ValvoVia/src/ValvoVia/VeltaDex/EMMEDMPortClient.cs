namespace ValvoVia.VeltaDex {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class EMMEDMPortClient : System.ServiceModel.ClientBase<ValvoVia.VeltaDex.EMMEDMPort>, ValvoVia.VeltaDex.EMMEDMPort {
        
        public EMMEDMPortClient() : 
                base() {
        }
        
        public EMMEDMPortClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public EMMEDMPortClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public EMMEDMPortClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public EMMEDMPortClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.VeltaDex.EDM_LoginResponseMessage ValvoVia.VeltaDex.EMMEDMPort.Login(ValvoVia.VeltaDex.EDM_LoginRequestMessage request) {
            return base.Channel.Login(request);
        }
        
        public ValvoVia.VeltaDex.LoginResponse Login(ValvoVia.VeltaDex.LoginRequest LoginRequest1) {
            ValvoVia.VeltaDex.EDM_LoginRequestMessage inValue = new ValvoVia.VeltaDex.EDM_LoginRequestMessage();
            inValue.LoginRequest = LoginRequest1;
            ValvoVia.VeltaDex.EDM_LoginResponseMessage retVal = ((ValvoVia.VeltaDex.EMMEDMPort)(this)).Login(inValue);
            return retVal.LoginResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.VeltaDex.EDM_LogoutResponseMessage ValvoVia.VeltaDex.EMMEDMPort.Logout(ValvoVia.VeltaDex.EDM_LogoutRequestMessage request) {
            return base.Channel.Logout(request);
        }
        
        public ValvoVia.VeltaDex.LogoutResponse Logout(ValvoVia.VeltaDex.LogoutRequest LogoutRequest1) {
            ValvoVia.VeltaDex.EDM_LogoutRequestMessage inValue = new ValvoVia.VeltaDex.EDM_LogoutRequestMessage();
            inValue.LogoutRequest = LogoutRequest1;
            ValvoVia.VeltaDex.EDM_LogoutResponseMessage retVal = ((ValvoVia.VeltaDex.EMMEDMPort)(this)).Logout(inValue);
            return retVal.LogoutResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.VeltaDex.EDM_LoadMMResponseMessage ValvoVia.VeltaDex.EMMEDMPort.LoadMM(ValvoVia.VeltaDex.EDM_LoadMMRequestMessage request) {
            return base.Channel.LoadMM(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.VeltaDex.EDM_SendMMResponseMessage ValvoVia.VeltaDex.EMMEDMPort.SendMM(ValvoVia.VeltaDex.EDM_SendMMRequestMessage request) {
            return base.Channel.SendMM(request);
        }
        
        public ValvoVia.VeltaDex.SendMMResponse SendMM(ValvoVia.VeltaDex.SendMMRequest SendMMRequest1) {
            ValvoVia.VeltaDex.EDM_SendMMRequestMessage inValue = new ValvoVia.VeltaDex.EDM_SendMMRequestMessage();
            inValue.SendMMRequest = SendMMRequest1;
            ValvoVia.VeltaDex.EDM_SendMMResponseMessage retVal = ((ValvoVia.VeltaDex.EMMEDMPort)(this)).SendMM(inValue);
            return retVal.SendMMResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.VeltaDex.EDM_GetMMResponse ValvoVia.VeltaDex.EMMEDMPort.GetMM(ValvoVia.VeltaDex.EDM_GetMMRequestMessage request) {
            return base.Channel.GetMM(request);
        }
        
        public ValvoVia.VeltaDex.MM[] GetMM(ValvoVia.VeltaDex.GetMMRequest GetMMRequest1) {
            ValvoVia.VeltaDex.EDM_GetMMRequestMessage inValue = new ValvoVia.VeltaDex.EDM_GetMMRequestMessage();
            inValue.GetMMRequest = GetMMRequest1;
            ValvoVia.VeltaDex.EDM_GetMMResponse retVal = ((ValvoVia.VeltaDex.EMMEDMPort)(this)).GetMM(inValue);
            return retVal.GetMMResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.VeltaDex.EDM_MarkMMResponseMessage ValvoVia.VeltaDex.EMMEDMPort.MarkMM(ValvoVia.VeltaDex.EDM_MarkMMRequestMessage request) {
            return base.Channel.MarkMM(request);
        }
        
        public ValvoVia.VeltaDex.MarkMMResponse MarkMM(ValvoVia.VeltaDex.MarkMMRequest MarkMMRequest1) {
            ValvoVia.VeltaDex.EDM_MarkMMRequestMessage inValue = new ValvoVia.VeltaDex.EDM_MarkMMRequestMessage();
            inValue.MarkMMRequest = MarkMMRequest1;
            ValvoVia.VeltaDex.EDM_MarkMMResponseMessage retVal = ((ValvoVia.VeltaDex.EMMEDMPort)(this)).MarkMM(inValue);
            return retVal.MarkMMResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.VeltaDex.EDM_GetMMStatusResponseMessage ValvoVia.VeltaDex.EMMEDMPort.GetMMStatus(ValvoVia.VeltaDex.EDM_GetMMStatusRequestMessage request) {
            return base.Channel.GetMMStatus(request);
        }
        
        public ValvoVia.VeltaDex.GetMMStatusResponse GetMMStatus(ValvoVia.VeltaDex.GetMMStatusRequest GetMMStatusRequest1) {
            ValvoVia.VeltaDex.EDM_GetMMStatusRequestMessage inValue = new ValvoVia.VeltaDex.EDM_GetMMStatusRequestMessage();
            inValue.GetMMStatusRequest = GetMMStatusRequest1;
            ValvoVia.VeltaDex.EDM_GetMMStatusResponseMessage retVal = ((ValvoVia.VeltaDex.EMMEDMPort)(this)).GetMMStatus(inValue);
            return retVal.GetMMStatusResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.VeltaDex.EDM_CancelMMResponseMessage ValvoVia.VeltaDex.EMMEDMPort.CancelMM(ValvoVia.VeltaDex.EDM_CancelMMRequestMessage request) {
            return base.Channel.CancelMM(request);
        }
        
        public ValvoVia.VeltaDex.CancelMMResponse CancelMM(ValvoVia.VeltaDex.CancelMMRequest CancelMMRequest1) {
            ValvoVia.VeltaDex.EDM_CancelMMRequestMessage inValue = new ValvoVia.VeltaDex.EDM_CancelMMRequestMessage();
            inValue.CancelMMRequest = CancelMMRequest1;
            ValvoVia.VeltaDex.EDM_CancelMMResponseMessage retVal = ((ValvoVia.VeltaDex.EMMEDMPort)(this)).CancelMM(inValue);
            return retVal.CancelMMResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.VeltaDex.EDM_GetSessionInfoResponseMessage ValvoVia.VeltaDex.EMMEDMPort.GetSessionInfo(ValvoVia.VeltaDex.EDM_GetSessionInfoRequestMessage request) {
            return base.Channel.GetSessionInfo(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.VeltaDex.EDM_EmailMMResponseMessage ValvoVia.VeltaDex.EMMEDMPort.EmailMM(ValvoVia.VeltaDex.EDM_EmailMMRequestMessage request) {
            return base.Channel.EmailMM(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.VeltaDex.EDM_ArchiveMMResponseMessage ValvoVia.VeltaDex.EMMEDMPort.ArchiveMM(ValvoVia.VeltaDex.EDM_ArchiveMMRequestMessage request) {
            return base.Channel.ArchiveMM(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.VeltaDex.EDM_CheckCounterResponse ValvoVia.VeltaDex.EMMEDMPort.CheckCounter(ValvoVia.VeltaDex.EDM_CheckCounterRequestMessage request) {
            return base.Channel.CheckCounter(request);
        }
        
        public ValvoVia.VeltaDex.CheckCounterResponse CheckCounter(ValvoVia.VeltaDex.CheckCounterRequest CheckCounterRequest1) {
            ValvoVia.VeltaDex.EDM_CheckCounterRequestMessage inValue = new ValvoVia.VeltaDex.EDM_CheckCounterRequestMessage();
            inValue.CheckCounterRequest = CheckCounterRequest1;
            ValvoVia.VeltaDex.EDM_CheckCounterResponse retVal = ((ValvoVia.VeltaDex.EMMEDMPort)(this)).CheckCounter(inValue);
            return retVal.CheckCounterResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.VeltaDex.EDM_GetMMSerialResponseMessage ValvoVia.VeltaDex.EMMEDMPort.GetMMSerial(ValvoVia.VeltaDex.EDM_GetMMSerialRequestMessage request) {
            return base.Channel.GetMMSerial(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.VeltaDex.EDM_CheckUserResponse ValvoVia.VeltaDex.EMMEDMPort.CheckUser(ValvoVia.VeltaDex.EDM_CheckUserRequestMessage request) {
            return base.Channel.CheckUser(request);
        }
        
        public ValvoVia.VeltaDex.GIBUSER[] CheckUser(ValvoVia.VeltaDex.CheckUserRequest CheckUserRequest1) {
            ValvoVia.VeltaDex.EDM_CheckUserRequestMessage inValue = new ValvoVia.VeltaDex.EDM_CheckUserRequestMessage();
            inValue.CheckUserRequest = CheckUserRequest1;
            ValvoVia.VeltaDex.EDM_CheckUserResponse retVal = ((ValvoVia.VeltaDex.EMMEDMPort)(this)).CheckUser(inValue);
            return retVal.CheckUserResponse;
        }
    }
}
