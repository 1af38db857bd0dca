namespace ValvoVia.GarteLor {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_LoginRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarteLor.LoginRequest LoginRequest;
        
        public EDM_LoginRequestMessage() {
        }
        
        public EDM_LoginRequestMessage(ValvoVia.GarteLor.LoginRequest LoginRequest) {
            this.LoginRequest = LoginRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_LoginResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarteLor.LoginResponse LoginResponse;
        
        public EDM_LoginResponseMessage() {
        }
        
        public EDM_LoginResponseMessage(ValvoVia.GarteLor.LoginResponse LoginResponse) {
            this.LoginResponse = LoginResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_LogoutRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarteLor.LogoutRequest LogoutRequest;
        
        public EDM_LogoutRequestMessage() {
        }
        
        public EDM_LogoutRequestMessage(ValvoVia.GarteLor.LogoutRequest LogoutRequest) {
            this.LogoutRequest = LogoutRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_LogoutResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarteLor.LogoutResponse LogoutResponse;
        
        public EDM_LogoutResponseMessage() {
        }
        
        public EDM_LogoutResponseMessage(ValvoVia.GarteLor.LogoutResponse LogoutResponse) {
            this.LogoutResponse = LogoutResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_LoadSMMRequestMessage {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_LoadSMMResponseMessage {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_SendSMMRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarteLor.SendSMMRequest SendSMMRequest;
        
        public EDM_SendSMMRequestMessage() {
        }
        
        public EDM_SendSMMRequestMessage(ValvoVia.GarteLor.SendSMMRequest SendSMMRequest) {
            this.SendSMMRequest = SendSMMRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_SendSMMResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarteLor.SendSMMResponse SendSMMResponse;
        
        public EDM_SendSMMResponseMessage() {
        }
        
        public EDM_SendSMMResponseMessage(ValvoVia.GarteLor.SendSMMResponse SendSMMResponse) {
            this.SendSMMResponse = SendSMMResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_GetSMMRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarteLor.GetSMMRequest GetSMMRequest;
        
        public EDM_GetSMMRequestMessage() {
        }
        
        public EDM_GetSMMRequestMessage(ValvoVia.GarteLor.GetSMMRequest GetSMMRequest) {
            this.GetSMMRequest = GetSMMRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_GetSMMResponse {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("SMM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarteLor.SMM[] GetSMMResponse;
        
        public EDM_GetSMMResponse() {
        }
        
        public EDM_GetSMMResponse(ValvoVia.GarteLor.SMM[] GetSMMResponse) {
            this.GetSMMResponse = GetSMMResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_MarkSMMRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarteLor.MarkSMMRequest MarkSMMRequest;
        
        public EDM_MarkSMMRequestMessage() {
        }
        
        public EDM_MarkSMMRequestMessage(ValvoVia.GarteLor.MarkSMMRequest MarkSMMRequest) {
            this.MarkSMMRequest = MarkSMMRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_MarkSMMResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarteLor.MarkSMMResponse MarkSMMResponse;
        
        public EDM_MarkSMMResponseMessage() {
        }
        
        public EDM_MarkSMMResponseMessage(ValvoVia.GarteLor.MarkSMMResponse MarkSMMResponse) {
            this.MarkSMMResponse = MarkSMMResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_GetUserListRequestMessage {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_GetUserListResponseMessage {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_GetUserListBinaryRequestMessage {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_GetUserListBinaryResponseMessage {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_CheckUserRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarteLor.CheckUserRequest CheckUserRequest;
        
        public EDM_CheckUserRequestMessage() {
        }
        
        public EDM_CheckUserRequestMessage(ValvoVia.GarteLor.CheckUserRequest CheckUserRequest) {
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
        public ValvoVia.GarteLor.GIBUSER[] CheckUserResponse;
        
        public EDM_CheckUserResponse() {
        }
        
        public EDM_CheckUserResponse(ValvoVia.GarteLor.GIBUSER[] CheckUserResponse) {
            this.CheckUserResponse = CheckUserResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_GetSMMStatusRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarteLor.GetSMMStatusRequest GetSMMStatusRequest;
        
        public EDM_GetSMMStatusRequestMessage() {
        }
        
        public EDM_GetSMMStatusRequestMessage(ValvoVia.GarteLor.GetSMMStatusRequest GetSMMStatusRequest) {
            this.GetSMMStatusRequest = GetSMMStatusRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_GetSMMStatusResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarteLor.GetSMMStatusResponse GetSMMStatusResponse;
        
        public EDM_GetSMMStatusResponseMessage() {
        }
        
        public EDM_GetSMMStatusResponseMessage(ValvoVia.GarteLor.GetSMMStatusResponse GetSMMStatusResponse) {
            this.GetSMMStatusResponse = GetSMMStatusResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_CancelSMMRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarteLor.CancelSMMRequest CancelSMMRequest;
        
        public EDM_CancelSMMRequestMessage() {
        }
        
        public EDM_CancelSMMRequestMessage(ValvoVia.GarteLor.CancelSMMRequest CancelSMMRequest) {
            this.CancelSMMRequest = CancelSMMRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_CancelSMMResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarteLor.CancelSMMResponse CancelSMMResponse;
        
        public EDM_CancelSMMResponseMessage() {
        }
        
        public EDM_CancelSMMResponseMessage(ValvoVia.GarteLor.CancelSMMResponse CancelSMMResponse) {
            this.CancelSMMResponse = CancelSMMResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_GetSessionInfoRequestMessage {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_GetSessionInfoResponseMessage {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_EmailSMMRequestMessage {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_EmailSMMResponseMessage {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_CheckCounterRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarteLor.CheckCounterRequest CheckCounterRequest;
        
        public EDM_CheckCounterRequestMessage() {
        }
        
        public EDM_CheckCounterRequestMessage(ValvoVia.GarteLor.CheckCounterRequest CheckCounterRequest) {
            this.CheckCounterRequest = CheckCounterRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_CheckCounterResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarteLor.CheckCounterResponse CheckCounterResponse;
        
        public EDM_CheckCounterResponse() {
        }
        
        public EDM_CheckCounterResponse(ValvoVia.GarteLor.CheckCounterResponse CheckCounterResponse) {
            this.CheckCounterResponse = CheckCounterResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_GetSMMSerialRequestMessage {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_GetSMMSerialResponseMessage {
    }
}
