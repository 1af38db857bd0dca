namespace ValvoVia.TorsaLix {
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetInvoiceSummaryWithDateRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetInvoiceSummaryWithDate", Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.TorsaLix.GetInvoiceSummaryWithDateRequestBody Body;

        public GetInvoiceSummaryWithDateRequest() {
        }

        public GetInvoiceSummaryWithDateRequest(ValvoVia.TorsaLix.GetInvoiceSummaryWithDateRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetCustomerDifferenceXmlResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetCustomerDifferenceXmlResponse", Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.TorsaLix.GetCustomerDifferenceXmlResponseBody Body;

        public GetCustomerDifferenceXmlResponse() {
        }

        public GetCustomerDifferenceXmlResponse(ValvoVia.TorsaLix.GetCustomerDifferenceXmlResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetCustomerDifferenceXmlRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetCustomerDifferenceXml", Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.TorsaLix.GetCustomerDifferenceXmlRequestBody Body;

        public GetCustomerDifferenceXmlRequest() {
        }

        public GetCustomerDifferenceXmlRequest(ValvoVia.TorsaLix.GetCustomerDifferenceXmlRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class LogServerStatusRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="LogServerStatus", Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.TorsaLix.LogServerStatusRequestBody Body;

        public LogServerStatusRequest() {
        }

        public LogServerStatusRequest(ValvoVia.TorsaLix.LogServerStatusRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetAvailableSentInvoicesByDateRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetAvailableSentInvoicesByDate", Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.TorsaLix.GetAvailableSentInvoicesByDateRequestBody Body;

        public GetAvailableSentInvoicesByDateRequest() {
        }

        public GetAvailableSentInvoicesByDateRequest(ValvoVia.TorsaLix.GetAvailableSentInvoicesByDateRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetAvailableSentInvoicesByIssueDateResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetAvailableSentInvoicesByIssueDateResponse", Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.TorsaLix.GetAvailableSentInvoicesByIssueDateResponseBody Body;

        public GetAvailableSentInvoicesByIssueDateResponse() {
        }

        public GetAvailableSentInvoicesByIssueDateResponse(ValvoVia.TorsaLix.GetAvailableSentInvoicesByIssueDateResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ProcessDataWithCodeResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ProcessDataWithCodeResponse", Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.TorsaLix.ProcessDataWithCodeResponseBody Body;

        public ProcessDataWithCodeResponse() {
        }

        public ProcessDataWithCodeResponse(ValvoVia.TorsaLix.ProcessDataWithCodeResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ProcessDataWithCodeRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ProcessDataWithCode", Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.TorsaLix.ProcessDataWithCodeRequestBody Body;

        public ProcessDataWithCodeRequest() {
        }

        public ProcessDataWithCodeRequest(ValvoVia.TorsaLix.ProcessDataWithCodeRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetHashOfInvoiceResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetHashOfInvoiceResponse", Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.TorsaLix.GetHashOfInvoiceResponseBody Body;

        public GetHashOfInvoiceResponse() {
        }

        public GetHashOfInvoiceResponse(ValvoVia.TorsaLix.GetHashOfInvoiceResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetHashOfInvoiceRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetHashOfInvoice", Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.TorsaLix.GetHashOfInvoiceRequestBody Body;

        public GetHashOfInvoiceRequest() {
        }

        public GetHashOfInvoiceRequest(ValvoVia.TorsaLix.GetHashOfInvoiceRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetEArchiveInvoicesByDateRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetEArchiveInvoicesByDate", Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.TorsaLix.GetEArchiveInvoicesByDateRequestBody Body;

        public GetEArchiveInvoicesByDateRequest() {
        }

        public GetEArchiveInvoicesByDateRequest(ValvoVia.TorsaLix.GetEArchiveInvoicesByDateRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetEArchiveInvoicesWithDateResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetEArchiveInvoicesWithDateResponse", Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.TorsaLix.GetEArchiveInvoicesWithDateResponseBody Body;

        public GetEArchiveInvoicesWithDateResponse() {
        }

        public GetEArchiveInvoicesWithDateResponse(ValvoVia.TorsaLix.GetEArchiveInvoicesWithDateResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetEArchiveInvoicesWithIssueDateAndTaxNumberRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetEArchiveInvoicesWithIssueDateAndTaxNumber", Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.TorsaLix.GetEArchiveInvoicesWithIssueDateAndTaxNumberRequestBody Body;

        public GetEArchiveInvoicesWithIssueDateAndTaxNumberRequest() {
        }

        public GetEArchiveInvoicesWithIssueDateAndTaxNumberRequest(ValvoVia.TorsaLix.GetEArchiveInvoicesWithIssueDateAndTaxNumberRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetInvoiceHTMLResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetInvoiceHTMLResponse", Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.TorsaLix.GetInvoiceHTMLResponseBody Body;

        public GetInvoiceHTMLResponse() {
        }

        public GetInvoiceHTMLResponse(ValvoVia.TorsaLix.GetInvoiceHTMLResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetEArchiveInvoicesByReportNoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetEArchiveInvoicesByReportNoResponse", Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.TorsaLix.GetEArchiveInvoicesByReportNoResponseBody Body;

        public GetEArchiveInvoicesByReportNoResponse() {
        }

        public GetEArchiveInvoicesByReportNoResponse(ValvoVia.TorsaLix.GetEArchiveInvoicesByReportNoResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetEArchiveInvoicesByReportNoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetEArchiveInvoicesByReportNo", Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.TorsaLix.GetEArchiveInvoicesByReportNoRequestBody Body;

        public GetEArchiveInvoicesByReportNoRequest() {
        }

        public GetEArchiveInvoicesByReportNoRequest(ValvoVia.TorsaLix.GetEArchiveInvoicesByReportNoRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SendInvoiceAsEmailRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SendInvoiceAsEmail", Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.TorsaLix.SendInvoiceAsEmailRequestBody Body;

        public SendInvoiceAsEmailRequest() {
        }

        public SendInvoiceAsEmailRequest(ValvoVia.TorsaLix.SendInvoiceAsEmailRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetNewInvoiceIdResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetNewInvoiceIdResponse", Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.TorsaLix.GetNewInvoiceIdResponseBody Body;

        public GetNewInvoiceIdResponse() {
        }

        public GetNewInvoiceIdResponse(ValvoVia.TorsaLix.GetNewInvoiceIdResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetReconciliationEArchiveByDateResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetReconciliationEArchiveByDateResponse", Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.TorsaLix.GetReconciliationEArchiveByDateResponseBody Body;

        public GetReconciliationEArchiveByDateResponse() {
        }

        public GetReconciliationEArchiveByDateResponse(ValvoVia.TorsaLix.GetReconciliationEArchiveByDateResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetReconciliationEArchiveByDateRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetReconciliationEArchiveByDate", Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.TorsaLix.GetReconciliationEArchiveByDateRequestBody Body;

        public GetReconciliationEArchiveByDateRequest() {
        }

        public GetReconciliationEArchiveByDateRequest(ValvoVia.TorsaLix.GetReconciliationEArchiveByDateRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetReconciliationEArchiveByDateExtendedResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetReconciliationEArchiveByDateExtendedResponse", Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.TorsaLix.GetReconciliationEArchiveByDateExtendedResponseBody Body;

        public GetReconciliationEArchiveByDateExtendedResponse() {
        }

        public GetReconciliationEArchiveByDateExtendedResponse(ValvoVia.TorsaLix.GetReconciliationEArchiveByDateExtendedResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetReconciliationEArchiveByDateExtendedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetReconciliationEArchiveByDateExtended", Namespace="http://tempuri.org/", Order=0)]
        public ValvoVia.TorsaLix.GetReconciliationEArchiveByDateExtendedRequestBody Body;

        public GetReconciliationEArchiveByDateExtendedRequest() {
        }

        public GetReconciliationEArchiveByDateExtendedRequest(ValvoVia.TorsaLix.GetReconciliationEArchiveByDateExtendedRequestBody Body) {
            this.Body = Body;
        }
    }
}
