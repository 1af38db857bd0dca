namespace ValvoVia.GarraNixIFAT {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_LoginRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarraNixIFAT.LoginRequest LoginRequest;
        
        public EDM_LoginRequestMessage() {
        }
        
        public EDM_LoginRequestMessage(ValvoVia.GarraNixIFAT.LoginRequest LoginRequest) {
            this.LoginRequest = LoginRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_LoginResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarraNixIFAT.LoginResponse LoginResponse;
        
        public EDM_LoginResponseMessage() {
        }
        
        public EDM_LoginResponseMessage(ValvoVia.GarraNixIFAT.LoginResponse LoginResponse) {
            this.LoginResponse = LoginResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_LogoutRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarraNixIFAT.LogoutRequest LogoutRequest;
        
        public EDM_LogoutRequestMessage() {
        }
        
        public EDM_LogoutRequestMessage(ValvoVia.GarraNixIFAT.LogoutRequest LogoutRequest) {
            this.LogoutRequest = LogoutRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_LogoutResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarraNixIFAT.LogoutResponse LogoutResponse;
        
        public EDM_LogoutResponseMessage() {
        }
        
        public EDM_LogoutResponseMessage(ValvoVia.GarraNixIFAT.LogoutResponse LogoutResponse) {
            this.LogoutResponse = LogoutResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_LoadInvoiceRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarraNixIFAT.LoadInvoiceRequest LoadInvoiceRequest;
        
        public EDM_LoadInvoiceRequestMessage() {
        }
        
        public EDM_LoadInvoiceRequestMessage(ValvoVia.GarraNixIFAT.LoadInvoiceRequest LoadInvoiceRequest) {
            this.LoadInvoiceRequest = LoadInvoiceRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_LoadInvoiceResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarraNixIFAT.LoadInvoiceResponse LoadInvoiceResponse;
        
        public EDM_LoadInvoiceResponseMessage() {
        }
        
        public EDM_LoadInvoiceResponseMessage(ValvoVia.GarraNixIFAT.LoadInvoiceResponse LoadInvoiceResponse) {
            this.LoadInvoiceResponse = LoadInvoiceResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_SendInvoiceRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarraNixIFAT.SendInvoiceRequest SendInvoiceRequest;
        
        public EDM_SendInvoiceRequestMessage() {
        }
        
        public EDM_SendInvoiceRequestMessage(ValvoVia.GarraNixIFAT.SendInvoiceRequest SendInvoiceRequest) {
            this.SendInvoiceRequest = SendInvoiceRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_SendInvoiceResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarraNixIFAT.SendInvoiceResponse SendInvoiceResponse;
        
        public EDM_SendInvoiceResponseMessage() {
        }
        
        public EDM_SendInvoiceResponseMessage(ValvoVia.GarraNixIFAT.SendInvoiceResponse SendInvoiceResponse) {
            this.SendInvoiceResponse = SendInvoiceResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_MarkInvoiceRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarraNixIFAT.MarkInvoiceRequest MarkInvoiceRequest;
        
        public EDM_MarkInvoiceRequestMessage() {
        }
        
        public EDM_MarkInvoiceRequestMessage(ValvoVia.GarraNixIFAT.MarkInvoiceRequest MarkInvoiceRequest) {
            this.MarkInvoiceRequest = MarkInvoiceRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_MarkInvoiceResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarraNixIFAT.MarkInvoiceResponse MarkInvoiceResponse;
        
        public EDM_MarkInvoiceResponseMessage() {
        }
        
        public EDM_MarkInvoiceResponseMessage(ValvoVia.GarraNixIFAT.MarkInvoiceResponse MarkInvoiceResponse) {
            this.MarkInvoiceResponse = MarkInvoiceResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_GetUserListBinaryRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarraNixIFAT.GetUserListBinaryRequest GetUserListBinaryRequest;
        
        public EDM_GetUserListBinaryRequestMessage() {
        }
        
        public EDM_GetUserListBinaryRequestMessage(ValvoVia.GarraNixIFAT.GetUserListBinaryRequest GetUserListBinaryRequest) {
            this.GetUserListBinaryRequest = GetUserListBinaryRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_GetUserListBinaryResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarraNixIFAT.GetUserListBinaryResponse GetUserListBinaryResponse;
        
        public EDM_GetUserListBinaryResponseMessage() {
        }
        
        public EDM_GetUserListBinaryResponseMessage(ValvoVia.GarraNixIFAT.GetUserListBinaryResponse GetUserListBinaryResponse) {
            this.GetUserListBinaryResponse = GetUserListBinaryResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_GetInvoiceStatusRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarraNixIFAT.GetInvoiceStatusRequest GetInvoiceStatusRequest;
        
        public EDM_GetInvoiceStatusRequestMessage() {
        }
        
        public EDM_GetInvoiceStatusRequestMessage(ValvoVia.GarraNixIFAT.GetInvoiceStatusRequest GetInvoiceStatusRequest) {
            this.GetInvoiceStatusRequest = GetInvoiceStatusRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_GetInvoiceStatusResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarraNixIFAT.GetInvoiceStatusResponse GetInvoiceStatusResponse;
        
        public EDM_GetInvoiceStatusResponseMessage() {
        }
        
        public EDM_GetInvoiceStatusResponseMessage(ValvoVia.GarraNixIFAT.GetInvoiceStatusResponse GetInvoiceStatusResponse) {
            this.GetInvoiceStatusResponse = GetInvoiceStatusResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_SendInvoiceResponseWithServerSignRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarraNixIFAT.SendInvoiceResponseWithServerSignRequest SendInvoiceResponseWithServerSignRequest;
        
        public EDM_SendInvoiceResponseWithServerSignRequestMessage() {
        }
        
        public EDM_SendInvoiceResponseWithServerSignRequestMessage(ValvoVia.GarraNixIFAT.SendInvoiceResponseWithServerSignRequest SendInvoiceResponseWithServerSignRequest) {
            this.SendInvoiceResponseWithServerSignRequest = SendInvoiceResponseWithServerSignRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_SendInvoiceResponseWithServerSignResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarraNixIFAT.SendInvoiceResponseWithServerSignResponse SendInvoiceResponseWithServerSignResponse;
        
        public EDM_SendInvoiceResponseWithServerSignResponseMessage() {
        }
        
        public EDM_SendInvoiceResponseWithServerSignResponseMessage(ValvoVia.GarraNixIFAT.SendInvoiceResponseWithServerSignResponse SendInvoiceResponseWithServerSignResponse) {
            this.SendInvoiceResponseWithServerSignResponse = SendInvoiceResponseWithServerSignResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_CancelInvoiceRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarraNixIFAT.CancelInvoiceRequest CancelInvoiceRequest;
        
        public EDM_CancelInvoiceRequestMessage() {
        }
        
        public EDM_CancelInvoiceRequestMessage(ValvoVia.GarraNixIFAT.CancelInvoiceRequest CancelInvoiceRequest) {
            this.CancelInvoiceRequest = CancelInvoiceRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_CancelInvoiceResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarraNixIFAT.CancelInvoiceResponse CancelInvoiceResponse;
        
        public EDM_CancelInvoiceResponseMessage() {
        }
        
        public EDM_CancelInvoiceResponseMessage(ValvoVia.GarraNixIFAT.CancelInvoiceResponse CancelInvoiceResponse) {
            this.CancelInvoiceResponse = CancelInvoiceResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_GetInvoiceRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarraNixIFAT.GetInvoiceRequest GetInvoiceRequest;
        
        public EDM_GetInvoiceRequestMessage() {
        }
        
        public EDM_GetInvoiceRequestMessage(ValvoVia.GarraNixIFAT.GetInvoiceRequest GetInvoiceRequest) {
            this.GetInvoiceRequest = GetInvoiceRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_GetInvoiceResponse {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("INVOICE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarraNixIFAT.INVOICE[] GetInvoiceResponse;
        
        public EDM_GetInvoiceResponse() {
        }
        
        public EDM_GetInvoiceResponse(ValvoVia.GarraNixIFAT.INVOICE[] GetInvoiceResponse) {
            this.GetInvoiceResponse = GetInvoiceResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_CheckUserRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarraNixIFAT.CheckUserRequest CheckUserRequest;
        
        public EDM_CheckUserRequestMessage() {
        }
        
        public EDM_CheckUserRequestMessage(ValvoVia.GarraNixIFAT.CheckUserRequest CheckUserRequest) {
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
        public ValvoVia.GarraNixIFAT.GIBUSER[] CheckUserResponse;
        
        public EDM_CheckUserResponse() {
        }
        
        public EDM_CheckUserResponse(ValvoVia.GarraNixIFAT.GIBUSER[] CheckUserResponse) {
            this.CheckUserResponse = CheckUserResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_LoadInvoiceModelRequestMessage {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_LoadInvoiceModelResponseMessage {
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
    public partial class EDM_SetInvoiceStatusRequestMessage {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_SetInvoiceStatusResponseMessage {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_PrepareInvoiceResponseRequestMessage {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_PrepareInvoiceResponseResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_SendInvoiceResponseRequestMessage {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_SendInvoiceResponseResponseMessage {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_GetEnvelopeRequestMessage {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_GetEnvelopeResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_MarkEnvelopeRequestMessage {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_MarkEnvelopeResponseMessage {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_GetEnvelopeStatusRequestMessage {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_GetEnvelopeStatusResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getApplicationResponseRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getApplicationResponseResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_ObjectionInvoiceRequestMessage {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_ObjectionInvoiceResponseMessage {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_GetInvoiceSerialResponseMessage {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_GetInvoiceResponseDateResponseMessage {
    }
}
