namespace ValvoVia.GarraNixIFAT {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_GetSessionInfoResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarraNixIFAT.GetSessionInfoResponse GetSessionInfoResponse;
        
        public EDM_GetSessionInfoResponseMessage() {
        }
        
        public EDM_GetSessionInfoResponseMessage(ValvoVia.GarraNixIFAT.GetSessionInfoResponse GetSessionInfoResponse) {
            this.GetSessionInfoResponse = GetSessionInfoResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_GetSessionInfoRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarraNixIFAT.GetSessionInfoRequest GetSessionInfoRequest;
        
        public EDM_GetSessionInfoRequestMessage() {
        }
        
        public EDM_GetSessionInfoRequestMessage(ValvoVia.GarraNixIFAT.GetSessionInfoRequest GetSessionInfoRequest) {
            this.GetSessionInfoRequest = GetSessionInfoRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_EmailInvoiceResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarraNixIFAT.EmailInvoiceResponse EmailInvoiceResponse;
        
        public EDM_EmailInvoiceResponseMessage() {
        }
        
        public EDM_EmailInvoiceResponseMessage(ValvoVia.GarraNixIFAT.EmailInvoiceResponse EmailInvoiceResponse) {
            this.EmailInvoiceResponse = EmailInvoiceResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_EmailInvoiceRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarraNixIFAT.EmailInvoiceRequest EmailInvoiceRequest;
        
        public EDM_EmailInvoiceRequestMessage() {
        }
        
        public EDM_EmailInvoiceRequestMessage(ValvoVia.GarraNixIFAT.EmailInvoiceRequest EmailInvoiceRequest) {
            this.EmailInvoiceRequest = EmailInvoiceRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_ArchiveInvoiceResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarraNixIFAT.ArchiveInvoiceResponse ArchiveInvoiceResponse;
        
        public EDM_ArchiveInvoiceResponseMessage() {
        }
        
        public EDM_ArchiveInvoiceResponseMessage(ValvoVia.GarraNixIFAT.ArchiveInvoiceResponse ArchiveInvoiceResponse) {
            this.ArchiveInvoiceResponse = ArchiveInvoiceResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_ArchiveInvoiceRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarraNixIFAT.ArchiveInvoiceRequest ArchiveInvoiceRequest;
        
        public EDM_ArchiveInvoiceRequestMessage() {
        }
        
        public EDM_ArchiveInvoiceRequestMessage(ValvoVia.GarraNixIFAT.ArchiveInvoiceRequest ArchiveInvoiceRequest) {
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
        public ValvoVia.GarraNixIFAT.CheckCounterResponse CheckCounterResponse;
        
        public EDM_CheckCounterResponse() {
        }
        
        public EDM_CheckCounterResponse(ValvoVia.GarraNixIFAT.CheckCounterResponse CheckCounterResponse) {
            this.CheckCounterResponse = CheckCounterResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_CheckCounterRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarraNixIFAT.CheckCounterRequest CheckCounterRequest;
        
        public EDM_CheckCounterRequestMessage() {
        }
        
        public EDM_CheckCounterRequestMessage(ValvoVia.GarraNixIFAT.CheckCounterRequest CheckCounterRequest) {
            this.CheckCounterRequest = CheckCounterRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_GetInvoiceSerialRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarraNixIFAT.GetInvoiceSerialRequest GetInvoiceSerialRequest;
        
        public EDM_GetInvoiceSerialRequestMessage() {
        }
        
        public EDM_GetInvoiceSerialRequestMessage(ValvoVia.GarraNixIFAT.GetInvoiceSerialRequest GetInvoiceSerialRequest) {
            this.GetInvoiceSerialRequest = GetInvoiceSerialRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_GetInvoiceResponseDateRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarraNixIFAT.GetInvoiceResponseDateRequest GetInvoiceResponseDateRequest;
        
        public EDM_GetInvoiceResponseDateRequestMessage() {
        }
        
        public EDM_GetInvoiceResponseDateRequestMessage(ValvoVia.GarraNixIFAT.GetInvoiceResponseDateRequest GetInvoiceResponseDateRequest) {
            this.GetInvoiceResponseDateRequest = GetInvoiceResponseDateRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_GetAlrarenResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarraNixIFAT.GetAlrarenResponse GetAlrarenResponse;
        
        public EDM_GetAlrarenResponseMessage() {
        }
        
        public EDM_GetAlrarenResponseMessage(ValvoVia.GarraNixIFAT.GetAlrarenResponse GetAlrarenResponse) {
            this.GetAlrarenResponse = GetAlrarenResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_GetErpRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarraNixIFAT.GetErpRequest GetErpRequest;
        
        public EDM_GetErpRequestMessage() {
        }
        
        public EDM_GetErpRequestMessage(ValvoVia.GarraNixIFAT.GetErpRequest GetErpRequest) {
            this.GetErpRequest = GetErpRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class VF_oRDERResponseMessage {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public ValvoVia.GarraNixIFAT.vfExtendedHeader vfExtendedHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarraNixIFAT.orderServiceResponse orderServiceResponse;
        
        public VF_oRDERResponseMessage() {
        }
        
        public VF_oRDERResponseMessage(ValvoVia.GarraNixIFAT.vfExtendedHeader vfExtendedHeader, ValvoVia.GarraNixIFAT.orderServiceResponse orderServiceResponse) {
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
        public ValvoVia.GarraNixIFAT.vfExtendedHeader vfExtendedHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarraNixIFAT.updateServiceResponse updateServiceResponse;
        
        public VF_updateResponseMessage() {
        }
        
        public VF_updateResponseMessage(ValvoVia.GarraNixIFAT.vfExtendedHeader vfExtendedHeader, ValvoVia.GarraNixIFAT.updateServiceResponse updateServiceResponse) {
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
        public ValvoVia.GarraNixIFAT.vfExtendedHeader vfExtendedHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarraNixIFAT.updateService updateService;
        
        public VF_updateRequestMessage() {
        }
        
        public VF_updateRequestMessage(ValvoVia.GarraNixIFAT.vfExtendedHeader vfExtendedHeader, ValvoVia.GarraNixIFAT.updateService updateService) {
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
        public ValvoVia.GarraNixIFAT.vfExtendedHeader vfExtendedHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarraNixIFAT.PostEventResponse PostEventResponse;
        
        public VF_eventResponseMessage() {
        }
        
        public VF_eventResponseMessage(ValvoVia.GarraNixIFAT.vfExtendedHeader vfExtendedHeader, ValvoVia.GarraNixIFAT.PostEventResponse PostEventResponse) {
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
        public ValvoVia.GarraNixIFAT.vfHeader vfHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarraNixIFAT.PostEventRequest PostEventRequest;
        
        public VF_eventRequestMessage() {
        }
        
        public VF_eventRequestMessage(ValvoVia.GarraNixIFAT.vfHeader vfHeader, ValvoVia.GarraNixIFAT.PostEventRequest PostEventRequest) {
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
        public ValvoVia.GarraNixIFAT.MaliMusavirListResponse MaliMusavirListResponse;
        
        public EDM_MaliMusavirListResponseMessage() {
        }
        
        public EDM_MaliMusavirListResponseMessage(ValvoVia.GarraNixIFAT.MaliMusavirListResponse MaliMusavirListResponse) {
            this.MaliMusavirListResponse = MaliMusavirListResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_MaliMusavirListRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarraNixIFAT.MaliMusavirListRequest MaliMusavirListRequest;
        
        public EDM_MaliMusavirListRequestMessage() {
        }
        
        public EDM_MaliMusavirListRequestMessage(ValvoVia.GarraNixIFAT.MaliMusavirListRequest MaliMusavirListRequest) {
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
        public ValvoVia.GarraNixIFAT.GetCompanyRequest GetCompanyRequest;
        
        public EDM_GetCompanyRequestMessage() {
        }
        
        public EDM_GetCompanyRequestMessage(ValvoVia.GarraNixIFAT.GetCompanyRequest GetCompanyRequest) {
            this.GetCompanyRequest = GetCompanyRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_GetEDefterResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarraNixIFAT.GetEDefterBasicResponse GetEDefterBasicResponse;
        
        public EDM_GetEDefterResponseMessage() {
        }
        
        public EDM_GetEDefterResponseMessage(ValvoVia.GarraNixIFAT.GetEDefterBasicResponse GetEDefterBasicResponse) {
            this.GetEDefterBasicResponse = GetEDefterBasicResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_GetEDefterRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarraNixIFAT.GetEDefterRequest GetEDefterRequest;
        
        public EDM_GetEDefterRequestMessage() {
        }
        
        public EDM_GetEDefterRequestMessage(ValvoVia.GarraNixIFAT.GetEDefterRequest GetEDefterRequest) {
            this.GetEDefterRequest = GetEDefterRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_LoadExpenseSlipRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarraNixIFAT.LoadExpenseSlipRequest LoadExpenseSlipRequest;
        
        public EDM_LoadExpenseSlipRequestMessage() {
        }
        
        public EDM_LoadExpenseSlipRequestMessage(ValvoVia.GarraNixIFAT.LoadExpenseSlipRequest LoadExpenseSlipRequest) {
            this.LoadExpenseSlipRequest = LoadExpenseSlipRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EDM_VerifityInvoiceResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.GarraNixIFAT.VerifityInvoiceResponse[] VerifityInvoiceResponse;
        
        public EDM_VerifityInvoiceResponseMessage() {
        }
        
        public EDM_VerifityInvoiceResponseMessage(ValvoVia.GarraNixIFAT.VerifityInvoiceResponse[] VerifityInvoiceResponse) {
            this.VerifityInvoiceResponse = VerifityInvoiceResponse;
        }
    }
}
