namespace ValvoVia.GarraNix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_GetSessionInfoResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarraNix.GetSessionInfoResponse GetSessionInfoResponse;
        
        public EDM_GetSessionInfoResponseMessage() {
        }
        
        public EDM_GetSessionInfoResponseMessage(ValvoVia.GarraNix.GetSessionInfoResponse GetSessionInfoResponse) {
            this.GetSessionInfoResponse = GetSessionInfoResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_GetSessionInfoRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarraNix.GetSessionInfoRequest GetSessionInfoRequest;
        
        public EDM_GetSessionInfoRequestMessage() {
        }
        
        public EDM_GetSessionInfoRequestMessage(ValvoVia.GarraNix.GetSessionInfoRequest GetSessionInfoRequest) {
            this.GetSessionInfoRequest = GetSessionInfoRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_EmailInvoiceResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarraNix.EmailInvoiceResponse EmailInvoiceResponse;
        
        public EDM_EmailInvoiceResponseMessage() {
        }
        
        public EDM_EmailInvoiceResponseMessage(ValvoVia.GarraNix.EmailInvoiceResponse EmailInvoiceResponse) {
            this.EmailInvoiceResponse = EmailInvoiceResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_EmailInvoiceRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarraNix.EmailInvoiceRequest EmailInvoiceRequest;
        
        public EDM_EmailInvoiceRequestMessage() {
        }
        
        public EDM_EmailInvoiceRequestMessage(ValvoVia.GarraNix.EmailInvoiceRequest EmailInvoiceRequest) {
            this.EmailInvoiceRequest = EmailInvoiceRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_ArchiveInvoiceResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarraNix.ArchiveInvoiceResponse ArchiveInvoiceResponse;
        
        public EDM_ArchiveInvoiceResponseMessage() {
        }
        
        public EDM_ArchiveInvoiceResponseMessage(ValvoVia.GarraNix.ArchiveInvoiceResponse ArchiveInvoiceResponse) {
            this.ArchiveInvoiceResponse = ArchiveInvoiceResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_ArchiveInvoiceRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarraNix.ArchiveInvoiceRequest ArchiveInvoiceRequest;
        
        public EDM_ArchiveInvoiceRequestMessage() {
        }
        
        public EDM_ArchiveInvoiceRequestMessage(ValvoVia.GarraNix.ArchiveInvoiceRequest ArchiveInvoiceRequest) {
            this.ArchiveInvoiceRequest = ArchiveInvoiceRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_SetArchiveInvoiceResponseMessage {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("REQUEST_RETURN", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public SetArchiveInvoiceResponseList[] SetArchiveInvoiceResponse;
        
        public EDM_SetArchiveInvoiceResponseMessage() {
        }
        
        public EDM_SetArchiveInvoiceResponseMessage(SetArchiveInvoiceResponseList[] SetArchiveInvoiceResponse) {
            this.SetArchiveInvoiceResponse = SetArchiveInvoiceResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_CheckCounterResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarraNix.CheckCounterResponse CheckCounterResponse;
        
        public EDM_CheckCounterResponse() {
        }
        
        public EDM_CheckCounterResponse(ValvoVia.GarraNix.CheckCounterResponse CheckCounterResponse) {
            this.CheckCounterResponse = CheckCounterResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_CheckCounterRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarraNix.CheckCounterRequest CheckCounterRequest;
        
        public EDM_CheckCounterRequestMessage() {
        }
        
        public EDM_CheckCounterRequestMessage(ValvoVia.GarraNix.CheckCounterRequest CheckCounterRequest) {
            this.CheckCounterRequest = CheckCounterRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_GetInvoiceSerialRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarraNix.GetInvoiceSerialRequest GetInvoiceSerialRequest;
        
        public EDM_GetInvoiceSerialRequestMessage() {
        }
        
        public EDM_GetInvoiceSerialRequestMessage(ValvoVia.GarraNix.GetInvoiceSerialRequest GetInvoiceSerialRequest) {
            this.GetInvoiceSerialRequest = GetInvoiceSerialRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_GetInvoiceResponseDateRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarraNix.GetInvoiceResponseDateRequest GetInvoiceResponseDateRequest;
        
        public EDM_GetInvoiceResponseDateRequestMessage() {
        }
        
        public EDM_GetInvoiceResponseDateRequestMessage(ValvoVia.GarraNix.GetInvoiceResponseDateRequest GetInvoiceResponseDateRequest) {
            this.GetInvoiceResponseDateRequest = GetInvoiceResponseDateRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_GetAlrarenResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarraNix.GetAlrarenResponse GetAlrarenResponse;
        
        public EDM_GetAlrarenResponseMessage() {
        }
        
        public EDM_GetAlrarenResponseMessage(ValvoVia.GarraNix.GetAlrarenResponse GetAlrarenResponse) {
            this.GetAlrarenResponse = GetAlrarenResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_GetErpRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarraNix.GetErpRequest GetErpRequest;
        
        public EDM_GetErpRequestMessage() {
        }
        
        public EDM_GetErpRequestMessage(ValvoVia.GarraNix.GetErpRequest GetErpRequest) {
            this.GetErpRequest = GetErpRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class VF_oRDERResponseMessage {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public ValvoVia.GarraNix.vfExtendedHeader vfExtendedHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarraNix.orderServiceResponse orderServiceResponse;
        
        public VF_oRDERResponseMessage() {
        }
        
        public VF_oRDERResponseMessage(ValvoVia.GarraNix.vfExtendedHeader vfExtendedHeader, ValvoVia.GarraNix.orderServiceResponse orderServiceResponse) {
            this.vfExtendedHeader = vfExtendedHeader;
            this.orderServiceResponse = orderServiceResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class VF_updateResponseMessage {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public ValvoVia.GarraNix.vfExtendedHeader vfExtendedHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarraNix.updateServiceResponse updateServiceResponse;
        
        public VF_updateResponseMessage() {
        }
        
        public VF_updateResponseMessage(ValvoVia.GarraNix.vfExtendedHeader vfExtendedHeader, ValvoVia.GarraNix.updateServiceResponse updateServiceResponse) {
            this.vfExtendedHeader = vfExtendedHeader;
            this.updateServiceResponse = updateServiceResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class VF_updateRequestMessage {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public ValvoVia.GarraNix.vfExtendedHeader vfExtendedHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarraNix.updateService updateService;
        
        public VF_updateRequestMessage() {
        }
        
        public VF_updateRequestMessage(ValvoVia.GarraNix.vfExtendedHeader vfExtendedHeader, ValvoVia.GarraNix.updateService updateService) {
            this.vfExtendedHeader = vfExtendedHeader;
            this.updateService = updateService;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class VF_eventResponseMessage {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public ValvoVia.GarraNix.vfExtendedHeader vfExtendedHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarraNix.PostEventResponse PostEventResponse;
        
        public VF_eventResponseMessage() {
        }
        
        public VF_eventResponseMessage(ValvoVia.GarraNix.vfExtendedHeader vfExtendedHeader, ValvoVia.GarraNix.PostEventResponse PostEventResponse) {
            this.vfExtendedHeader = vfExtendedHeader;
            this.PostEventResponse = PostEventResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class VF_eventRequestMessage {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public ValvoVia.GarraNix.vfHeader vfHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarraNix.PostEventRequest PostEventRequest;
        
        public VF_eventRequestMessage() {
        }
        
        public VF_eventRequestMessage(ValvoVia.GarraNix.vfHeader vfHeader, ValvoVia.GarraNix.PostEventRequest PostEventRequest) {
            this.vfHeader = vfHeader;
            this.PostEventRequest = PostEventRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_MaliMusavirListResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarraNix.MaliMusavirListResponse MaliMusavirListResponse;
        
        public EDM_MaliMusavirListResponseMessage() {
        }
        
        public EDM_MaliMusavirListResponseMessage(ValvoVia.GarraNix.MaliMusavirListResponse MaliMusavirListResponse) {
            this.MaliMusavirListResponse = MaliMusavirListResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_MaliMusavirListRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarraNix.MaliMusavirListRequest MaliMusavirListRequest;
        
        public EDM_MaliMusavirListRequestMessage() {
        }
        
        public EDM_MaliMusavirListRequestMessage(ValvoVia.GarraNix.MaliMusavirListRequest MaliMusavirListRequest) {
            this.MaliMusavirListRequest = MaliMusavirListRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_GetCompanyBasicResponseMessage {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("GetCompanyBasicList", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public GetCompanyBasicResponseList[] GetCompanyBasicResponse;
        
        public EDM_GetCompanyBasicResponseMessage() {
        }
        
        public EDM_GetCompanyBasicResponseMessage(GetCompanyBasicResponseList[] GetCompanyBasicResponse) {
            this.GetCompanyBasicResponse = GetCompanyBasicResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_GetCompanyRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarraNix.GetCompanyRequest GetCompanyRequest;
        
        public EDM_GetCompanyRequestMessage() {
        }
        
        public EDM_GetCompanyRequestMessage(ValvoVia.GarraNix.GetCompanyRequest GetCompanyRequest) {
            this.GetCompanyRequest = GetCompanyRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_GetEDefterResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarraNix.GetEDefterBasicResponse GetEDefterBasicResponse;
        
        public EDM_GetEDefterResponseMessage() {
        }
        
        public EDM_GetEDefterResponseMessage(ValvoVia.GarraNix.GetEDefterBasicResponse GetEDefterBasicResponse) {
            this.GetEDefterBasicResponse = GetEDefterBasicResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_GetEDefterRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarraNix.GetEDefterRequest GetEDefterRequest;
        
        public EDM_GetEDefterRequestMessage() {
        }
        
        public EDM_GetEDefterRequestMessage(ValvoVia.GarraNix.GetEDefterRequest GetEDefterRequest) {
            this.GetEDefterRequest = GetEDefterRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_LoadExpenseSlipRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarraNix.LoadExpenseSlipRequest LoadExpenseSlipRequest;
        
        public EDM_LoadExpenseSlipRequestMessage() {
        }
        
        public EDM_LoadExpenseSlipRequestMessage(ValvoVia.GarraNix.LoadExpenseSlipRequest LoadExpenseSlipRequest) {
            this.LoadExpenseSlipRequest = LoadExpenseSlipRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_VerifityInvoiceResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarraNix.VerifityInvoiceResponse[] VerifityInvoiceResponse;
        
        public EDM_VerifityInvoiceResponseMessage() {
        }
        
        public EDM_VerifityInvoiceResponseMessage(ValvoVia.GarraNix.VerifityInvoiceResponse[] VerifityInvoiceResponse) {
            this.VerifityInvoiceResponse = VerifityInvoiceResponse;
        }
    }
}
