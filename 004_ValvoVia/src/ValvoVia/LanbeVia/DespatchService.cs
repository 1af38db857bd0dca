namespace ValvoVia.LanbeVia {
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using ValvoVia;


    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetFormsAuthenticationTicketRequestBody {
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string CorporateCode;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string LoginName;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string Password;
        
        public GetFormsAuthenticationTicketRequestBody() {
        }
        
        public GetFormsAuthenticationTicketRequestBody(string CorporateCode, string LoginName, string Password) {
            this.CorporateCode = CorporateCode;
            this.LoginName = LoginName;
            this.Password = Password;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetFormsAuthenticationTicketResponseBody {
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string GetFormsAuthenticationTicketResult;
        
        public GetFormsAuthenticationTicketResponseBody() {
        }
        
        public GetFormsAuthenticationTicketResponseBody(string GetFormsAuthenticationTicketResult) {
            this.GetFormsAuthenticationTicketResult = GetFormsAuthenticationTicketResult;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public class SendDespatchDataRequestBody {
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string Ticket;
        
        [DataMemberAttribute(Order=1)]
        public FileType FileType;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public byte[] despatchRawData;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string CorporateCode;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string MapCode;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string ReceiverPostboxName;
        
        public SendDespatchDataRequestBody() {
        }
        
        public SendDespatchDataRequestBody(string Ticket, FileType FileType, byte[] despatchRawData, string CorporateCode, string MapCode, string ReceiverPostboxName) {
            this.Ticket = Ticket;
            this.FileType = FileType;
            this.despatchRawData = despatchRawData;
            this.CorporateCode = CorporateCode;
            this.MapCode = MapCode;
            this.ReceiverPostboxName = ReceiverPostboxName;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public class SendDespatchDataWithTemplateCodeRequestBody {
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string Ticket;
        
        [DataMemberAttribute(Order=1)]
        public FileType FileType;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public byte[] despatchRawData;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string CorporateCode;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string MapCode;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string receiverPostboxName;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string templateCode;
        
        public SendDespatchDataWithTemplateCodeRequestBody() {
        }
        
        public SendDespatchDataWithTemplateCodeRequestBody(string Ticket, FileType FileType, byte[] despatchRawData, string CorporateCode, string MapCode, string receiverPostboxName, string templateCode) {
            this.Ticket = Ticket;
            this.FileType = FileType;
            this.despatchRawData = despatchRawData;
            this.CorporateCode = CorporateCode;
            this.MapCode = MapCode;
            this.receiverPostboxName = receiverPostboxName;
            this.templateCode = templateCode;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public class SendDespatchDataWithOutComplexTypeRequestBody {
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string Ticket;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string FileType;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public byte[] despatchRawData;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string CorporateCode;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string MapCode;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string ReceiverPostboxName;
        
        public SendDespatchDataWithOutComplexTypeRequestBody() {
        }
        
        public SendDespatchDataWithOutComplexTypeRequestBody(string Ticket, string FileType, byte[] despatchRawData, string CorporateCode, string MapCode, string ReceiverPostboxName) {
            this.Ticket = Ticket;
            this.FileType = FileType;
            this.despatchRawData = despatchRawData;
            this.CorporateCode = CorporateCode;
            this.MapCode = MapCode;
            this.ReceiverPostboxName = ReceiverPostboxName;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public class SendDespatchDataWithOutComplexTypeResponseBody {
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public EnvelopeStateResult SendDespatchDataWithOutComplexTypeResult;
        
        public SendDespatchDataWithOutComplexTypeResponseBody() {
        }
        
        public SendDespatchDataWithOutComplexTypeResponseBody(EnvelopeStateResult SendDespatchDataWithOutComplexTypeResult) {
            this.SendDespatchDataWithOutComplexTypeResult = SendDespatchDataWithOutComplexTypeResult;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public class SendDespatchDataWithTemplateCodeWithOutComplexTypeRequestBody {
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string Ticket;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string FileType;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public byte[] despatchRawData;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string CorporateCode;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string MapCode;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string receiverPostboxName;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string templateCode;
        
        public SendDespatchDataWithTemplateCodeWithOutComplexTypeRequestBody() {
        }
        
        public SendDespatchDataWithTemplateCodeWithOutComplexTypeRequestBody(string Ticket, string FileType, byte[] despatchRawData, string CorporateCode, string MapCode, string receiverPostboxName, string templateCode) {
            this.Ticket = Ticket;
            this.FileType = FileType;
            this.despatchRawData = despatchRawData;
            this.CorporateCode = CorporateCode;
            this.MapCode = MapCode;
            this.receiverPostboxName = receiverPostboxName;
            this.templateCode = templateCode;
        }
    }
    
    [MessageContractAttribute(IsWrapped=false)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class GetAvailableDespatchesWithDateRequest {

        [MessageBodyMemberAttribute(Name = "GetAvailableDespatchesWithDate", Namespace = "http://tempuri.org/", Order=0)]
        public GetAvailableDespatchesWithDateRequestBody Body;
        
        public GetAvailableDespatchesWithDateRequest() {
        }
        
        public GetAvailableDespatchesWithDateRequest(GetAvailableDespatchesWithDateRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [MessageContractAttribute(IsWrapped=false)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class GetAvailableReceiptsRequest {

        [MessageBodyMemberAttribute(Name = "GetAvailableReceipts", Namespace = "http://tempuri.org/", Order=0)]
        public GetAvailableReceiptsRequestBody Body;
        
        public GetAvailableReceiptsRequest() {
        }
        
        public GetAvailableReceiptsRequest(GetAvailableReceiptsRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [MessageContractAttribute(IsWrapped=false)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class GetAvailableReceiptsResponse {

        [MessageBodyMemberAttribute(Name = "GetAvailableReceiptsResponse", Namespace = "http://tempuri.org/", Order=0)]
        public GetAvailableReceiptsResponseBody Body;
        
        public GetAvailableReceiptsResponse() {
        }
        
        public GetAvailableReceiptsResponse(GetAvailableReceiptsResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [MessageContractAttribute(IsWrapped=false)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class GetAvailableReceiptsWithDateRequest {

        [MessageBodyMemberAttribute(Name = "GetAvailableReceiptsWithDate", Namespace = "http://tempuri.org/", Order=0)]
        public GetAvailableReceiptsWithDateRequestBody Body;
        
        public GetAvailableReceiptsWithDateRequest() {
        }
        
        public GetAvailableReceiptsWithDateRequest(GetAvailableReceiptsWithDateRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [MessageContractAttribute(IsWrapped=false)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class GetAvailableReceiptsWithDateResponse {

        [MessageBodyMemberAttribute(Name = "GetAvailableReceiptsWithDateResponse", Namespace = "http://tempuri.org/", Order=0)]
        public GetAvailableReceiptsWithDateResponseBody Body;
        
        public GetAvailableReceiptsWithDateResponse() {
        }
        
        public GetAvailableReceiptsWithDateResponse(GetAvailableReceiptsWithDateResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [MessageContractAttribute(IsWrapped=false)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class GetDespatchRequest {

        [MessageBodyMemberAttribute(Name = "GetDespatch", Namespace = "http://tempuri.org/", Order=0)]
        public GetDespatchRequestBody Body;
        
        public GetDespatchRequest() {
        }
        
        public GetDespatchRequest(GetDespatchRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [MessageContractAttribute(IsWrapped=false)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class GetDespatchResponse {

        [MessageBodyMemberAttribute(Name = "GetDespatchResponse", Namespace = "http://tempuri.org/", Order=0)]
        public GetDespatchResponseBody Body;
        
        public GetDespatchResponse() {
        }
        
        public GetDespatchResponse(GetDespatchResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [MessageContractAttribute(IsWrapped=false)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class GetReceiptAdviceWithOutComplexTypeRequest {

        [MessageBodyMemberAttribute(Name = "GetReceiptAdviceWithOutComplexType", Namespace = "http://tempuri.org/", Order=0)]
        public GetReceiptAdviceWithOutComplexTypeRequestBody Body;
        
        public GetReceiptAdviceWithOutComplexTypeRequest() {
        }
        
        public GetReceiptAdviceWithOutComplexTypeRequest(GetReceiptAdviceWithOutComplexTypeRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [MessageContractAttribute(IsWrapped=false)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class GetReceiptAdviceResponse {

        [MessageBodyMemberAttribute(Name = "GetReceiptAdviceResponse", Namespace = "http://tempuri.org/", Order=0)]
        public GetReceiptAdviceResponseBody Body;
        
        public GetReceiptAdviceResponse() {
        }
        
        public GetReceiptAdviceResponse(GetReceiptAdviceResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public class SendReceiptAdviceDataRequestBody {
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string Ticket;
        
        [DataMemberAttribute(Order=1)]
        public FileType FileType;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public byte[] despatchRawData;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string CorporateCode;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string MapCode;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string ReceiverPostboxName;
        
        public SendReceiptAdviceDataRequestBody() {
        }
        
        public SendReceiptAdviceDataRequestBody(string Ticket, FileType FileType, byte[] despatchRawData, string CorporateCode, string MapCode, string ReceiverPostboxName) {
            this.Ticket = Ticket;
            this.FileType = FileType;
            this.despatchRawData = despatchRawData;
            this.CorporateCode = CorporateCode;
            this.MapCode = MapCode;
            this.ReceiverPostboxName = ReceiverPostboxName;
        }
    }
    
    [MessageContractAttribute(IsWrapped=false)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class CheckCustomerTaxIdResponse {

        [MessageBodyMemberAttribute(Name = "CheckCustomerTaxIdResponse", Namespace = "http://tempuri.org/", Order=0)]
        public CheckCustomerTaxIdResponseBody Body;
        
        public CheckCustomerTaxIdResponse() {
        }
        
        public CheckCustomerTaxIdResponse(CheckCustomerTaxIdResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [MessageContractAttribute(IsWrapped=false)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class CheckGibStatusRequest {

        [MessageBodyMemberAttribute(Name = "CheckGibStatus", Namespace = "http://tempuri.org/", Order=0)]
        public CheckGibStatusRequestBody Body;
        
        public CheckGibStatusRequest() {
        }
        
        public CheckGibStatusRequest(CheckGibStatusRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [MessageContractAttribute(IsWrapped=false)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class CheckGibStatusResponse {

        [MessageBodyMemberAttribute(Name = "CheckGibStatusResponse", Namespace = "http://tempuri.org/", Order=0)]
        public CheckGibStatusResponseBody Body;
        
        public CheckGibStatusResponse() {
        }
        
        public CheckGibStatusResponse(CheckGibStatusResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [MessageContractAttribute(IsWrapped=false)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class GetEDespatchCustomerFullListRequest {

        [MessageBodyMemberAttribute(Name = "GetEDespatchCustomerFullList", Namespace = "http://tempuri.org/", Order=0)]
        public GetEDespatchCustomerFullListRequestBody Body;
        
        public GetEDespatchCustomerFullListRequest() {
        }
        
        public GetEDespatchCustomerFullListRequest(GetEDespatchCustomerFullListRequestBody Body) {
            this.Body = Body;
        }
    }
}
