namespace ValvoVia.GarraNixIRS {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_LoginRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarraNixIRS.LoginRequest LoginRequest;
        
        public EDM_LoginRequestMessage() {
        }
        
        public EDM_LoginRequestMessage(ValvoVia.GarraNixIRS.LoginRequest LoginRequest) {
            this.LoginRequest = LoginRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_LoginResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarraNixIRS.LoginResponse LoginResponse;
        
        public EDM_LoginResponseMessage() {
        }
        
        public EDM_LoginResponseMessage(ValvoVia.GarraNixIRS.LoginResponse LoginResponse) {
            this.LoginResponse = LoginResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_LogoutRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarraNixIRS.LogoutRequest LogoutRequest;
        
        public EDM_LogoutRequestMessage() {
        }
        
        public EDM_LogoutRequestMessage(ValvoVia.GarraNixIRS.LogoutRequest LogoutRequest) {
            this.LogoutRequest = LogoutRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_LogoutResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarraNixIRS.LogoutResponse LogoutResponse;
        
        public EDM_LogoutResponseMessage() {
        }
        
        public EDM_LogoutResponseMessage(ValvoVia.GarraNixIRS.LogoutResponse LogoutResponse) {
            this.LogoutResponse = LogoutResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_GetDespatchStatusRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarraNixIRS.GetDespatchStatusRequest GetDespatchStatusRequest;
        
        public EDM_GetDespatchStatusRequestMessage() {
        }
        
        public EDM_GetDespatchStatusRequestMessage(ValvoVia.GarraNixIRS.GetDespatchStatusRequest GetDespatchStatusRequest) {
            this.GetDespatchStatusRequest = GetDespatchStatusRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_GetDespatchStatusResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarraNixIRS.GetDespatchStatusResponse GetDespatchStatusResponse;
        
        public EDM_GetDespatchStatusResponseMessage() {
        }
        
        public EDM_GetDespatchStatusResponseMessage(ValvoVia.GarraNixIRS.GetDespatchStatusResponse GetDespatchStatusResponse) {
            this.GetDespatchStatusResponse = GetDespatchStatusResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_GetDespatchResponseRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarraNixIRS.GetDespatchResponseRequest GetDespatchResponseRequest;
        
        public EDM_GetDespatchResponseRequestMessage() {
        }
        
        public EDM_GetDespatchResponseRequestMessage(ValvoVia.GarraNixIRS.GetDespatchResponseRequest GetDespatchResponseRequest) {
            this.GetDespatchResponseRequest = GetDespatchResponseRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_GetDespatchResponseResponse {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("DESPATCHRESPONSE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarraNixIRS.DESPATCHRESPONSE[] GetDespatchResponseResponse;
        
        public EDM_GetDespatchResponseResponse() {
        }
        
        public EDM_GetDespatchResponseResponse(ValvoVia.GarraNixIRS.DESPATCHRESPONSE[] GetDespatchResponseResponse) {
            this.GetDespatchResponseResponse = GetDespatchResponseResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_SendDespatchRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarraNixIRS.SendDespatchRequest SendDespatchRequest;
        
        public EDM_SendDespatchRequestMessage() {
        }
        
        public EDM_SendDespatchRequestMessage(ValvoVia.GarraNixIRS.SendDespatchRequest SendDespatchRequest) {
            this.SendDespatchRequest = SendDespatchRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_SendDespatchResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarraNixIRS.SendDespatchResponse SendDespatchResponse;
        
        public EDM_SendDespatchResponseMessage() {
        }
        
        public EDM_SendDespatchResponseMessage(ValvoVia.GarraNixIRS.SendDespatchResponse SendDespatchResponse) {
            this.SendDespatchResponse = SendDespatchResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_SendDespatchResponseWithServerSignRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarraNixIRS.SendDespatchResponseWithServerSignRequest SendDespatchResponseWithServerSignRequest;
        
        public EDM_SendDespatchResponseWithServerSignRequestMessage() {
        }
        
        public EDM_SendDespatchResponseWithServerSignRequestMessage(ValvoVia.GarraNixIRS.SendDespatchResponseWithServerSignRequest SendDespatchResponseWithServerSignRequest) {
            this.SendDespatchResponseWithServerSignRequest = SendDespatchResponseWithServerSignRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_SendDespatchResponseWithServerSignResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarraNixIRS.SendDespatchResponseWithServerSignResponse SendDespatchResponseWithServerSignResponse;
        
        public EDM_SendDespatchResponseWithServerSignResponseMessage() {
        }
        
        public EDM_SendDespatchResponseWithServerSignResponseMessage(ValvoVia.GarraNixIRS.SendDespatchResponseWithServerSignResponse SendDespatchResponseWithServerSignResponse) {
            this.SendDespatchResponseWithServerSignResponse = SendDespatchResponseWithServerSignResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_GetDespatchRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarraNixIRS.GetDespatchRequest GetDespatchRequest;
        
        public EDM_GetDespatchRequestMessage() {
        }
        
        public EDM_GetDespatchRequestMessage(ValvoVia.GarraNixIRS.GetDespatchRequest GetDespatchRequest) {
            this.GetDespatchRequest = GetDespatchRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_GetDespatchResponse {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("DESPATCH", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarraNixIRS.DESPATCH[] GetDespatchResponse;
        
        public EDM_GetDespatchResponse() {
        }
        
        public EDM_GetDespatchResponse(ValvoVia.GarraNixIRS.DESPATCH[] GetDespatchResponse) {
            this.GetDespatchResponse = GetDespatchResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_MarkDespatchRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarraNixIRS.MarkDespatchRequest MarkDespatchRequest;
        
        public EDM_MarkDespatchRequestMessage() {
        }
        
        public EDM_MarkDespatchRequestMessage(ValvoVia.GarraNixIRS.MarkDespatchRequest MarkDespatchRequest) {
            this.MarkDespatchRequest = MarkDespatchRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_MarkDespatchResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarraNixIRS.MarkDespatchResponse MarkDespatchResponse;
        
        public EDM_MarkDespatchResponseMessage() {
        }
        
        public EDM_MarkDespatchResponseMessage(ValvoVia.GarraNixIRS.MarkDespatchResponse MarkDespatchResponse) {
            this.MarkDespatchResponse = MarkDespatchResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_CheckUserRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarraNixIRS.CheckUserRequest CheckUserRequest;
        
        public EDM_CheckUserRequestMessage() {
        }
        
        public EDM_CheckUserRequestMessage(ValvoVia.GarraNixIRS.CheckUserRequest CheckUserRequest) {
            this.CheckUserRequest = CheckUserRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_CheckUserResponse {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("USER", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarraNixIRS.GIBUSER[] CheckUserResponse;
        
        public EDM_CheckUserResponse() {
        }
        
        public EDM_CheckUserResponse(ValvoVia.GarraNixIRS.GIBUSER[] CheckUserResponse) {
            this.CheckUserResponse = CheckUserResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_CancelDespatchRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarraNixIRS.CancelDespatchRequest CancelDespatchRequest;
        
        public EDM_CancelDespatchRequestMessage() {
        }
        
        public EDM_CancelDespatchRequestMessage(ValvoVia.GarraNixIRS.CancelDespatchRequest CancelDespatchRequest) {
            this.CancelDespatchRequest = CancelDespatchRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_CancelDespatchResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarraNixIRS.CancelDespatchResponse CancelDespatchResponse;
        
        public EDM_CancelDespatchResponseMessage() {
        }
        
        public EDM_CancelDespatchResponseMessage(ValvoVia.GarraNixIRS.CancelDespatchResponse CancelDespatchResponse) {
            this.CancelDespatchResponse = CancelDespatchResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_CheckCounterRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarraNixIRS.CheckCounterRequest CheckCounterRequest;
        
        public EDM_CheckCounterRequestMessage() {
        }
        
        public EDM_CheckCounterRequestMessage(ValvoVia.GarraNixIRS.CheckCounterRequest CheckCounterRequest) {
            this.CheckCounterRequest = CheckCounterRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_CheckCounterResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarraNixIRS.CheckCounterResponse CheckCounterResponse;
        
        public EDM_CheckCounterResponse() {
        }
        
        public EDM_CheckCounterResponse(ValvoVia.GarraNixIRS.CheckCounterResponse CheckCounterResponse) {
            this.CheckCounterResponse = CheckCounterResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_GetUserListBinaryRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarraNixIRS.GetUserListBinaryRequest GetUserListBinaryRequest;
        
        public EDM_GetUserListBinaryRequestMessage() {
        }
        
        public EDM_GetUserListBinaryRequestMessage(ValvoVia.GarraNixIRS.GetUserListBinaryRequest GetUserListBinaryRequest) {
            this.GetUserListBinaryRequest = GetUserListBinaryRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_GetUserListBinaryResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarraNixIRS.GetUserListBinaryResponse GetUserListBinaryResponse;
        
        public EDM_GetUserListBinaryResponseMessage() {
        }
        
        public EDM_GetUserListBinaryResponseMessage(ValvoVia.GarraNixIRS.GetUserListBinaryResponse GetUserListBinaryResponse) {
            this.GetUserListBinaryResponse = GetUserListBinaryResponse;
        }
    }
}
