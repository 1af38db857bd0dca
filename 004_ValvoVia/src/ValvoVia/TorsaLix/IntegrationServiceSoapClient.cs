namespace ValvoVia.TorsaLix {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class IntegrationServiceSoapClient : System.ServiceModel.ClientBase<ValvoVia.TorsaLix.IntegrationServiceSoap>, ValvoVia.TorsaLix.IntegrationServiceSoap {
        
        public IntegrationServiceSoapClient() {
        }
        
        public IntegrationServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public IntegrationServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public IntegrationServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public IntegrationServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.TorsaLix.GetAvailableApplicationResponsesResponse ValvoVia.TorsaLix.IntegrationServiceSoap.GetAvailableApplicationResponses(ValvoVia.TorsaLix.GetAvailableApplicationResponsesRequest request) {
            return base.Channel.GetAvailableApplicationResponses(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.TorsaLix.SendApplicationResponseResponse ValvoVia.TorsaLix.IntegrationServiceSoap.SendApplicationResponse(ValvoVia.TorsaLix.SendApplicationResponseRequest request) {
            return base.Channel.SendApplicationResponse(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.TorsaLix.SendMailQueueAgainResponseResponse ValvoVia.TorsaLix.IntegrationServiceSoap.SendMailQueueAgainResponse(ValvoVia.TorsaLix.SendMailQueueAgainResponseRequest request) {
            return base.Channel.SendMailQueueAgainResponse(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.TorsaLix.SendInvoiceDataResponse ValvoVia.TorsaLix.IntegrationServiceSoap.SendInvoiceData(ValvoVia.TorsaLix.SendInvoiceDataRequest request) {
            return base.Channel.SendInvoiceData(request);
        }
        
        public ValvoVia.TorsaLix.EnvelopeStateResult SendInvoiceData(string Ticket, ValvoVia.TorsaLix.File FileType, byte[] invoiceRawData, string CorporateCode, string MapCode, string ReceiverPostboxName) {
            ValvoVia.TorsaLix.SendInvoiceDataRequest inValue = new ValvoVia.TorsaLix.SendInvoiceDataRequest();
            inValue.Body = new ValvoVia.TorsaLix.SendInvoiceDataRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.FileType = FileType;
            inValue.Body.invoiceRawData = invoiceRawData;
            inValue.Body.CorporateCode = CorporateCode;
            inValue.Body.MapCode = MapCode;
            inValue.Body.ReceiverPostboxName = ReceiverPostboxName;
            ValvoVia.TorsaLix.SendInvoiceDataResponse retVal = ((ValvoVia.TorsaLix.IntegrationServiceSoap)(this)).SendInvoiceData(inValue);
            return retVal.Body.SendInvoiceDataResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.TorsaLix.SendEArchiveDataResponse ValvoVia.TorsaLix.IntegrationServiceSoap.SendEArchiveData(ValvoVia.TorsaLix.SendEArchiveDataRequest request) {
            return base.Channel.SendEArchiveData(request);
        }
        
        public ValvoVia.TorsaLix.EArchiveStateResult SendEArchiveData(string Ticket, ValvoVia.TorsaLix.File FileType, byte[] invoiceRawData, string CorporateCode, string MapCode) {
            ValvoVia.TorsaLix.SendEArchiveDataRequest inValue = new ValvoVia.TorsaLix.SendEArchiveDataRequest();
            inValue.Body = new ValvoVia.TorsaLix.SendEArchiveDataRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.FileType = FileType;
            inValue.Body.invoiceRawData = invoiceRawData;
            inValue.Body.CorporateCode = CorporateCode;
            inValue.Body.MapCode = MapCode;
            ValvoVia.TorsaLix.SendEArchiveDataResponse retVal = ((ValvoVia.TorsaLix.IntegrationServiceSoap)(this)).SendEArchiveData(inValue);
            return retVal.Body.SendEArchiveDataResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.TorsaLix.SendBase64StringEArchiveDataResponse ValvoVia.TorsaLix.IntegrationServiceSoap.SendBase64StringEArchiveData(ValvoVia.TorsaLix.SendBase64StringEArchiveDataRequest request) {
            return base.Channel.SendBase64StringEArchiveData(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.TorsaLix.ReSendInvoiceDataResponse ValvoVia.TorsaLix.IntegrationServiceSoap.ReSendInvoiceData(ValvoVia.TorsaLix.ReSendInvoiceDataRequest request) {
            return base.Channel.ReSendInvoiceData(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.TorsaLix.SendInvoiceDataWithTemplateCodeResponse ValvoVia.TorsaLix.IntegrationServiceSoap.SendInvoiceDataWithTemplateCode(ValvoVia.TorsaLix.SendInvoiceDataWithTemplateCodeRequest request) {
            return base.Channel.SendInvoiceDataWithTemplateCode(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.TorsaLix.SendEArchiveDataWithTemplateCodeResponse ValvoVia.TorsaLix.IntegrationServiceSoap.SendEArchiveDataWithTemplateCode(ValvoVia.TorsaLix.SendEArchiveDataWithTemplateCodeRequest request) {
            return base.Channel.SendEArchiveDataWithTemplateCode(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.TorsaLix.SendBase64StringEArchiveDataWithTemplateCodeResponse ValvoVia.TorsaLix.IntegrationServiceSoap.SendBase64StringEArchiveDataWithTemplateCode(ValvoVia.TorsaLix.SendBase64StringEArchiveDataWithTemplateCodeRequest request) {
            return base.Channel.SendBase64StringEArchiveDataWithTemplateCode(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.TorsaLix.CancelEArchiveInvoiceResponse ValvoVia.TorsaLix.IntegrationServiceSoap.CancelEArchiveInvoice(ValvoVia.TorsaLix.CancelEArchiveInvoiceRequest request) {
            return base.Channel.CancelEArchiveInvoice(request);
        }
        
        public ValvoVia.TorsaLix.InvoiceInfoResult CancelEArchiveInvoice(string Ticket, string Value, string ValueType, decimal CancelAmount, System.DateTime CancelDate) {
            ValvoVia.TorsaLix.CancelEArchiveInvoiceRequest inValue = new ValvoVia.TorsaLix.CancelEArchiveInvoiceRequest();
            inValue.Body = new ValvoVia.TorsaLix.CancelEArchiveInvoiceRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.Value = Value;
            inValue.Body.ValueType = ValueType;
            inValue.Body.CancelAmount = CancelAmount;
            inValue.Body.CancelDate = CancelDate;
            ValvoVia.TorsaLix.CancelEArchiveInvoiceResponse retVal = ((ValvoVia.TorsaLix.IntegrationServiceSoap)(this)).CancelEArchiveInvoice(inValue);
            return retVal.Body.CancelEArchiveInvoiceResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.TorsaLix.CancelInvoiceNumberResponse ValvoVia.TorsaLix.IntegrationServiceSoap.CancelInvoiceNumber(ValvoVia.TorsaLix.CancelInvoiceNumberRequest request) {
            return base.Channel.CancelInvoiceNumber(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.TorsaLix.CancelEArchiveInvoiceStringDateResponse ValvoVia.TorsaLix.IntegrationServiceSoap.CancelEArchiveInvoiceStringDate(ValvoVia.TorsaLix.CancelEArchiveInvoiceStringDateRequest request) {
            return base.Channel.CancelEArchiveInvoiceStringDate(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.TorsaLix.CancelEArchiveInvoiceStringDateAndAmountResponse ValvoVia.TorsaLix.IntegrationServiceSoap.CancelEArchiveInvoiceStringDateAndAmount(ValvoVia.TorsaLix.CancelEArchiveInvoiceStringDateAndAmountRequest request) {
            return base.Channel.CancelEArchiveInvoiceStringDateAndAmount(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.TorsaLix.SendBase64StringInvoiceResponse ValvoVia.TorsaLix.IntegrationServiceSoap.SendBase64StringInvoice(ValvoVia.TorsaLix.SendBase64StringInvoiceRequest request) {
            return base.Channel.SendBase64StringInvoice(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.TorsaLix.SendBase64StringInvoiceWithTemplateCodeResponse ValvoVia.TorsaLix.IntegrationServiceSoap.SendBase64StringInvoiceWithTemplateCode(ValvoVia.TorsaLix.SendBase64StringInvoiceWithTemplateCodeRequest request) {
            return base.Channel.SendBase64StringInvoiceWithTemplateCode(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.TorsaLix.SendXmlInvoiceResponse ValvoVia.TorsaLix.IntegrationServiceSoap.SendXmlInvoice(ValvoVia.TorsaLix.SendXmlInvoiceRequest request) {
            return base.Channel.SendXmlInvoice(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.TorsaLix.SendUBLInvoiceResponse ValvoVia.TorsaLix.IntegrationServiceSoap.SendUBLInvoice(ValvoVia.TorsaLix.SendUBLInvoiceRequest request) {
            return base.Channel.SendUBLInvoice(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.TorsaLix.UploadFromArchiveOutgoingResponse ValvoVia.TorsaLix.IntegrationServiceSoap.UploadFromArchiveOutgoing(ValvoVia.TorsaLix.UploadFromArchiveOutgoingRequest request) {
            return base.Channel.UploadFromArchiveOutgoing(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.TorsaLix.UploadFromArchiveUBLOutgoingResponse ValvoVia.TorsaLix.IntegrationServiceSoap.UploadFromArchiveUBLOutgoing(ValvoVia.TorsaLix.UploadFromArchiveUBLOutgoingRequest request) {
            return base.Channel.UploadFromArchiveUBLOutgoing(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.TorsaLix.UploadFromArchiveEnvelopeOutgoingResponse ValvoVia.TorsaLix.IntegrationServiceSoap.UploadFromArchiveEnvelopeOutgoing(ValvoVia.TorsaLix.UploadFromArchiveEnvelopeOutgoingRequest request) {
            return base.Channel.UploadFromArchiveEnvelopeOutgoing(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.TorsaLix.UploadFromArchiveIncomingResponse ValvoVia.TorsaLix.IntegrationServiceSoap.UploadFromArchiveIncoming(ValvoVia.TorsaLix.UploadFromArchiveIncomingRequest request) {
            return base.Channel.UploadFromArchiveIncoming(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.TorsaLix.UploadFromArchiveUBLIncomingResponse ValvoVia.TorsaLix.IntegrationServiceSoap.UploadFromArchiveUBLIncoming(ValvoVia.TorsaLix.UploadFromArchiveUBLIncomingRequest request) {
            return base.Channel.UploadFromArchiveUBLIncoming(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.TorsaLix.UploadFromArchiveEnvelopeIncomingResponse ValvoVia.TorsaLix.IntegrationServiceSoap.UploadFromArchiveEnvelopeIncoming(ValvoVia.TorsaLix.UploadFromArchiveEnvelopeIncomingRequest request) {
            return base.Channel.UploadFromArchiveEnvelopeIncoming(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.TorsaLix.SendCumulativeInvoiceDataResponse ValvoVia.TorsaLix.IntegrationServiceSoap.SendCumulativeInvoiceData(ValvoVia.TorsaLix.SendCumulativeInvoiceDataRequest request) {
            return base.Channel.SendCumulativeInvoiceData(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.TorsaLix.CheckGibStatusResponse ValvoVia.TorsaLix.IntegrationServiceSoap.CheckGibStatus(ValvoVia.TorsaLix.CheckGibStatusRequest request) {
            return base.Channel.CheckGibStatus(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.TorsaLix.GetEInvoiceSenderListUpdatesResponse ValvoVia.TorsaLix.IntegrationServiceSoap.GetEInvoiceSenderListUpdates(ValvoVia.TorsaLix.GetEInvoiceSenderListUpdatesRequest request) {
            return base.Channel.GetEInvoiceSenderListUpdates(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.TorsaLix.GetEInvoiceReceiverListUpdatesResponse ValvoVia.TorsaLix.IntegrationServiceSoap.GetEInvoiceReceiverListUpdates(ValvoVia.TorsaLix.GetEInvoiceReceiverListUpdatesRequest request) {
            return base.Channel.GetEInvoiceReceiverListUpdates(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.TorsaLix.AcceptInvoiceResponse ValvoVia.TorsaLix.IntegrationServiceSoap.AcceptInvoice(ValvoVia.TorsaLix.AcceptInvoiceRequest request) {
            return base.Channel.AcceptInvoice(request);
        }
        
        public ValvoVia.TorsaLix.ResponseResult AcceptInvoice(string Ticket, string UUID) {
            ValvoVia.TorsaLix.AcceptInvoiceRequest inValue = new ValvoVia.TorsaLix.AcceptInvoiceRequest();
            inValue.Body = new ValvoVia.TorsaLix.AcceptInvoiceRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.UUID = UUID;
            ValvoVia.TorsaLix.AcceptInvoiceResponse retVal = ((ValvoVia.TorsaLix.IntegrationServiceSoap)(this)).AcceptInvoice(inValue);
            return retVal.Body.AcceptInvoiceResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.TorsaLix.RejectInvoiceResponse ValvoVia.TorsaLix.IntegrationServiceSoap.RejectInvoice(ValvoVia.TorsaLix.RejectInvoiceRequest request) {
            return base.Channel.RejectInvoice(request);
        }
        
        public ValvoVia.TorsaLix.ResponseResult RejectInvoice(string Ticket, string UUID, string RejectMessage) {
            ValvoVia.TorsaLix.RejectInvoiceRequest inValue = new ValvoVia.TorsaLix.RejectInvoiceRequest();
            inValue.Body = new ValvoVia.TorsaLix.RejectInvoiceRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.UUID = UUID;
            inValue.Body.RejectMessage = RejectMessage;
            ValvoVia.TorsaLix.RejectInvoiceResponse retVal = ((ValvoVia.TorsaLix.IntegrationServiceSoap)(this)).RejectInvoice(inValue);
            return retVal.Body.RejectInvoiceResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.TorsaLix.RejectInvoiceWithNotifyResponse ValvoVia.TorsaLix.IntegrationServiceSoap.RejectInvoiceWithNotify(ValvoVia.TorsaLix.RejectInvoiceWithNotifyRequest request) {
            return base.Channel.RejectInvoiceWithNotify(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.TorsaLix.CheckInvoiceStateResponse ValvoVia.TorsaLix.IntegrationServiceSoap.CheckInvoiceState(ValvoVia.TorsaLix.CheckInvoiceStateRequest request) {
            return base.Channel.CheckInvoiceState(request);
        }
        
        public ValvoVia.TorsaLix.InvoiceStateResult CheckInvoiceState(string Ticket, string UUID) {
            ValvoVia.TorsaLix.CheckInvoiceStateRequest inValue = new ValvoVia.TorsaLix.CheckInvoiceStateRequest();
            inValue.Body = new ValvoVia.TorsaLix.CheckInvoiceStateRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.UUID = UUID;
            ValvoVia.TorsaLix.CheckInvoiceStateResponse retVal = ((ValvoVia.TorsaLix.IntegrationServiceSoap)(this)).CheckInvoiceState(inValue);
            return retVal.Body.CheckInvoiceStateResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.TorsaLix.GetAvailableInvoiceReturnStatusResponse ValvoVia.TorsaLix.IntegrationServiceSoap.GetAvailableInvoiceReturnStatus(ValvoVia.TorsaLix.GetAvailableInvoiceReturnStatusRequest request) {
            return base.Channel.GetAvailableInvoiceReturnStatus(request);
        }
        
        public ValvoVia.TorsaLix.InvoiceStateResult GetAvailableInvoiceReturnStatus(string Ticket, string UUID) {
            ValvoVia.TorsaLix.GetAvailableInvoiceReturnStatusRequest inValue = new ValvoVia.TorsaLix.GetAvailableInvoiceReturnStatusRequest();
            inValue.Body = new ValvoVia.TorsaLix.GetAvailableInvoiceReturnStatusRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.UUID = UUID;
            ValvoVia.TorsaLix.GetAvailableInvoiceReturnStatusResponse retVal = ((ValvoVia.TorsaLix.IntegrationServiceSoap)(this)).GetAvailableInvoiceReturnStatus(inValue);
            return retVal.Body.GetAvailableInvoiceReturnStatusResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.TorsaLix.GetInvoiceByInvoiceIDResponse ValvoVia.TorsaLix.IntegrationServiceSoap.GetInvoiceByInvoiceID(ValvoVia.TorsaLix.GetInvoiceByInvoiceIDRequest request) {
            return base.Channel.GetInvoiceByInvoiceID(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.TorsaLix.GetInboundInvoiceByMapCodeResponse ValvoVia.TorsaLix.IntegrationServiceSoap.GetInboundInvoiceByMapCode(ValvoVia.TorsaLix.GetInboundInvoiceByMapCodeRequest request) {
            return base.Channel.GetInboundInvoiceByMapCode(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.TorsaLix.CheckEArchiveInvoiceStateResponse ValvoVia.TorsaLix.IntegrationServiceSoap.CheckEArchiveInvoiceState(ValvoVia.TorsaLix.CheckEArchiveInvoiceStateRequest request) {
            return base.Channel.CheckEArchiveInvoiceState(request);
        }
        
        public ValvoVia.TorsaLix.EArchiveInvoiceStateResult CheckEArchiveInvoiceState(string Ticket, string Value, string ValueType) {
            ValvoVia.TorsaLix.CheckEArchiveInvoiceStateRequest inValue = new ValvoVia.TorsaLix.CheckEArchiveInvoiceStateRequest();
            inValue.Body = new ValvoVia.TorsaLix.CheckEArchiveInvoiceStateRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.Value = Value;
            inValue.Body.ValueType = ValueType;
            ValvoVia.TorsaLix.CheckEArchiveInvoiceStateResponse retVal = ((ValvoVia.TorsaLix.IntegrationServiceSoap)(this)).CheckEArchiveInvoiceState(inValue);
            return retVal.Body.CheckEArchiveInvoiceStateResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.TorsaLix.CheckEArchiveReportStateResponse ValvoVia.TorsaLix.IntegrationServiceSoap.CheckEArchiveReportState(ValvoVia.TorsaLix.CheckEArchiveReportStateRequest request) {
            return base.Channel.CheckEArchiveReportState(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.TorsaLix.DeleteEArchiveInvoiceResponse ValvoVia.TorsaLix.IntegrationServiceSoap.DeleteEArchiveInvoice(ValvoVia.TorsaLix.DeleteEArchiveInvoiceRequest request) {
            return base.Channel.DeleteEArchiveInvoice(request);
        }
        
        public ValvoVia.TorsaLix.InvoiceInfoResult DeleteEArchiveInvoice(string Ticket, string Value, string ValueType) {
            ValvoVia.TorsaLix.DeleteEArchiveInvoiceRequest inValue = new ValvoVia.TorsaLix.DeleteEArchiveInvoiceRequest();
            inValue.Body = new ValvoVia.TorsaLix.DeleteEArchiveInvoiceRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.Value = Value;
            inValue.Body.ValueType = ValueType;
            ValvoVia.TorsaLix.DeleteEArchiveInvoiceResponse retVal = ((ValvoVia.TorsaLix.IntegrationServiceSoap)(this)).DeleteEArchiveInvoice(inValue);
            return retVal.Body.DeleteEArchiveInvoiceResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.TorsaLix.DeleteEArchiveReportResponse ValvoVia.TorsaLix.IntegrationServiceSoap.DeleteEArchiveReport(ValvoVia.TorsaLix.DeleteEArchiveReportRequest request) {
            return base.Channel.DeleteEArchiveReport(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.TorsaLix.CheckInvoiceStateWithReconciliationIDResponse ValvoVia.TorsaLix.IntegrationServiceSoap.CheckInvoiceStateWithReconciliationID(ValvoVia.TorsaLix.CheckInvoiceStateWithReconciliationIDRequest request) {
            return base.Channel.CheckInvoiceStateWithReconciliationID(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.TorsaLix.CheckEnvelopeStateResponse ValvoVia.TorsaLix.IntegrationServiceSoap.CheckEnvelopeState(ValvoVia.TorsaLix.CheckEnvelopeStateRequest request) {
            return base.Channel.CheckEnvelopeState(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.TorsaLix.GetAvailableInvoicesResponse ValvoVia.TorsaLix.IntegrationServiceSoap.GetAvailableInvoices(ValvoVia.TorsaLix.GetAvailableInvoicesRequest request) {
            return base.Channel.GetAvailableInvoices(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.TorsaLix.GetAvailableCompletedInvoicesResponse ValvoVia.TorsaLix.IntegrationServiceSoap.GetAvailableCompletedInvoices(ValvoVia.TorsaLix.GetAvailableCompletedInvoicesRequest request) {
            return base.Channel.GetAvailableCompletedInvoices(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.TorsaLix.GetAvailableInvoicesByDateResponse ValvoVia.TorsaLix.IntegrationServiceSoap.GetAvailableInvoicesByDate(ValvoVia.TorsaLix.GetAvailableInvoicesByDateRequest request) {
            return base.Channel.GetAvailableInvoicesByDate(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.TorsaLix.GetAvailableInvoicesWithDateResponse ValvoVia.TorsaLix.IntegrationServiceSoap.GetAvailableInvoicesWithDate(ValvoVia.TorsaLix.GetAvailableInvoicesWithDateRequest request) {
            return base.Channel.GetAvailableInvoicesWithDate(request);
        }
        
        public ValvoVia.TorsaLix.InvoicePackResult GetAvailableInvoicesWithDate(string Ticket, string CorporateCode, System.DateTime StartDate, System.DateTime EndDate) {
            ValvoVia.TorsaLix.GetAvailableInvoicesWithDateRequest inValue = new ValvoVia.TorsaLix.GetAvailableInvoicesWithDateRequest();
            inValue.Body = new ValvoVia.TorsaLix.GetAvailableInvoicesWithDateRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.CorporateCode = CorporateCode;
            inValue.Body.StartDate = StartDate;
            inValue.Body.EndDate = EndDate;
            ValvoVia.TorsaLix.GetAvailableInvoicesWithDateResponse retVal = ((ValvoVia.TorsaLix.IntegrationServiceSoap)(this)).GetAvailableInvoicesWithDate(inValue);
            return retVal.Body.GetAvailableInvoicesWithDateResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.TorsaLix.GetIncomingInvoicesByIssueDateResponse ValvoVia.TorsaLix.IntegrationServiceSoap.GetIncomingInvoicesByIssueDate(ValvoVia.TorsaLix.GetIncomingInvoicesByIssueDateRequest request) {
            return base.Channel.GetIncomingInvoicesByIssueDate(request);
        }
        
        public ValvoVia.TorsaLix.InvoicePackResult GetIncomingInvoicesByIssueDate(string Ticket, string CorporateCode, System.DateTime StartDate, System.DateTime EndDate) {
            ValvoVia.TorsaLix.GetIncomingInvoicesByIssueDateRequest inValue = new ValvoVia.TorsaLix.GetIncomingInvoicesByIssueDateRequest();
            inValue.Body = new ValvoVia.TorsaLix.GetIncomingInvoicesByIssueDateRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.CorporateCode = CorporateCode;
            inValue.Body.StartDate = StartDate;
            inValue.Body.EndDate = EndDate;
            ValvoVia.TorsaLix.GetIncomingInvoicesByIssueDateResponse retVal = ((ValvoVia.TorsaLix.IntegrationServiceSoap)(this)).GetIncomingInvoicesByIssueDate(inValue);
            return retVal.Body.GetIncomingInvoicesByIssueDateResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.TorsaLix.GetEArchiveReportListResponse ValvoVia.TorsaLix.IntegrationServiceSoap.GetEArchiveReportList(ValvoVia.TorsaLix.GetEArchiveReportListRequest request) {
            return base.Channel.GetEArchiveReportList(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.TorsaLix.GetInvoiceResponse ValvoVia.TorsaLix.IntegrationServiceSoap.GetInvoice(ValvoVia.TorsaLix.GetInvoiceRequest request) {
            return base.Channel.GetInvoice(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.TorsaLix.GetInvoiceAllDirectionResponse ValvoVia.TorsaLix.IntegrationServiceSoap.GetInvoiceAllDirection(ValvoVia.TorsaLix.GetInvoiceAllDirectionRequest request) {
            return base.Channel.GetInvoiceAllDirection(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.TorsaLix.GetInvoicePDFResponse ValvoVia.TorsaLix.IntegrationServiceSoap.GetInvoicePDF(ValvoVia.TorsaLix.GetInvoicePDFRequest request) {
            return base.Channel.GetInvoicePDF(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.TorsaLix.GetInvoicePDFByInvoiceIdResponse ValvoVia.TorsaLix.IntegrationServiceSoap.GetInvoicePDFByInvoiceId(ValvoVia.TorsaLix.GetInvoicePDFByInvoiceIdRequest request) {
            return base.Channel.GetInvoicePDFByInvoiceId(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.TorsaLix.GetInvoicePDFByInvoiceIdWithoutDirectionResponse ValvoVia.TorsaLix.IntegrationServiceSoap.GetInvoicePDFByInvoiceIdWithoutDirection(ValvoVia.TorsaLix.GetInvoicePDFByInvoiceIdWithoutDirectionRequest request) {
            return base.Channel.GetInvoicePDFByInvoiceIdWithoutDirection(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.TorsaLix.GetInvoiceImageResponse ValvoVia.TorsaLix.IntegrationServiceSoap.GetInvoiceImage(ValvoVia.TorsaLix.GetInvoiceImageRequest request) {
            return base.Channel.GetInvoiceImage(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.TorsaLix.GetInvoiceTemplateResponse ValvoVia.TorsaLix.IntegrationServiceSoap.GetInvoiceTemplate(ValvoVia.TorsaLix.GetInvoiceTemplateRequest request) {
            return base.Channel.GetInvoiceTemplate(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.TorsaLix.GetEArchiveInvoiceResponse ValvoVia.TorsaLix.IntegrationServiceSoap.GetEArchiveInvoice(ValvoVia.TorsaLix.GetEArchiveInvoiceRequest request) {
            return base.Channel.GetEArchiveInvoice(request);
        }
        
        public ValvoVia.TorsaLix.InvoiceInfoResult GetEArchiveInvoice(string Ticket, string Value, string ValueType, string FileType) {
            ValvoVia.TorsaLix.GetEArchiveInvoiceRequest inValue = new ValvoVia.TorsaLix.GetEArchiveInvoiceRequest();
            inValue.Body = new ValvoVia.TorsaLix.GetEArchiveInvoiceRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.Value = Value;
            inValue.Body.ValueType = ValueType;
            inValue.Body.FileType = FileType;
            ValvoVia.TorsaLix.GetEArchiveInvoiceResponse retVal = ((ValvoVia.TorsaLix.IntegrationServiceSoap)(this)).GetEArchiveInvoice(inValue);
            return retVal.Body.GetEArchiveInvoiceResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.TorsaLix.GetEArchiveIncomingInvoiceResponse ValvoVia.TorsaLix.IntegrationServiceSoap.GetEArchiveIncomingInvoice(ValvoVia.TorsaLix.GetEArchiveIncomingInvoiceRequest request) {
            return base.Channel.GetEArchiveIncomingInvoice(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.TorsaLix.GetEArchiveReportResponse ValvoVia.TorsaLix.IntegrationServiceSoap.GetEArchiveReport(ValvoVia.TorsaLix.GetEArchiveReportRequest request) {
            return base.Channel.GetEArchiveReport(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.TorsaLix.GetInvoiceXMLResponse ValvoVia.TorsaLix.IntegrationServiceSoap.GetInvoiceXML(ValvoVia.TorsaLix.GetInvoiceXMLRequest request) {
            return base.Channel.GetInvoiceXML(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.TorsaLix.GetInvoiceXMLWithOutFlagResponse ValvoVia.TorsaLix.IntegrationServiceSoap.GetInvoiceXMLWithOutFlag(ValvoVia.TorsaLix.GetInvoiceXMLWithOutFlagRequest request) {
            return base.Channel.GetInvoiceXMLWithOutFlag(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.TorsaLix.GetInvoiceWithOutFlagResponse ValvoVia.TorsaLix.IntegrationServiceSoap.GetInvoiceWithOutFlag(ValvoVia.TorsaLix.GetInvoiceWithOutFlagRequest request) {
            return base.Channel.GetInvoiceWithOutFlag(request);
        }
        
        public ValvoVia.TorsaLix.InvoiceInfoResult GetInvoiceWithOutFlag(string Ticket, string UUID) {
            ValvoVia.TorsaLix.GetInvoiceWithOutFlagRequest inValue = new ValvoVia.TorsaLix.GetInvoiceWithOutFlagRequest();
            inValue.Body = new ValvoVia.TorsaLix.GetInvoiceWithOutFlagRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.UUID = UUID;
            ValvoVia.TorsaLix.GetInvoiceWithOutFlagResponse retVal = ((ValvoVia.TorsaLix.IntegrationServiceSoap)(this)).GetInvoiceWithOutFlag(inValue);
            return retVal.Body.GetInvoiceWithOutFlagResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.TorsaLix.CheckTaxIdListFromExcelFileResponse ValvoVia.TorsaLix.IntegrationServiceSoap.CheckTaxIdListFromExcelFile(ValvoVia.TorsaLix.CheckTaxIdListFromExcelFileRequest request) {
            return base.Channel.CheckTaxIdListFromExcelFile(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.TorsaLix.CheckCustomerTaxIdResponse ValvoVia.TorsaLix.IntegrationServiceSoap.CheckCustomerTaxId(ValvoVia.TorsaLix.CheckCustomerTaxIdRequest request) {
            return base.Channel.CheckCustomerTaxId(request);
        }
        
        public ValvoVia.TorsaLix.EInvoiceCustomerListResult CheckCustomerTaxId(string Ticket, string TaxId) {
            ValvoVia.TorsaLix.CheckCustomerTaxIdRequest inValue = new ValvoVia.TorsaLix.CheckCustomerTaxIdRequest();
            inValue.Body = new ValvoVia.TorsaLix.CheckCustomerTaxIdRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.TaxId = TaxId;
            ValvoVia.TorsaLix.CheckCustomerTaxIdResponse retVal = ((ValvoVia.TorsaLix.IntegrationServiceSoap)(this)).CheckCustomerTaxId(inValue);
            return retVal.Body.CheckCustomerTaxIdResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.TorsaLix.CheckCustomerTaxIdbyDateResponse ValvoVia.TorsaLix.IntegrationServiceSoap.CheckCustomerTaxIdbyDate(ValvoVia.TorsaLix.CheckCustomerTaxIdbyDateRequest request) {
            return base.Channel.CheckCustomerTaxIdbyDate(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.TorsaLix.GetTaxIdListbyDateResponse ValvoVia.TorsaLix.IntegrationServiceSoap.GetTaxIdListbyDate(ValvoVia.TorsaLix.GetTaxIdListbyDateRequest request) {
            return base.Channel.GetTaxIdListbyDate(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.TorsaLix.GetEInvoiceCustomerListByDateResponse ValvoVia.TorsaLix.IntegrationServiceSoap.GetEInvoiceCustomerListByDate(ValvoVia.TorsaLix.GetEInvoiceCustomerListByDateRequest request) {
            return base.Channel.GetEInvoiceCustomerListByDate(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.TorsaLix.GetEInvoiceCustomerFullListResponse ValvoVia.TorsaLix.IntegrationServiceSoap.GetEInvoiceCustomerFullList(ValvoVia.TorsaLix.GetEInvoiceCustomerFullListRequest request) {
            return base.Channel.GetEInvoiceCustomerFullList(request);
        }
        
        public ValvoVia.TorsaLix.EInvoiceCustomerFullListResult GetEInvoiceCustomerFullList(string Ticket) {
            ValvoVia.TorsaLix.GetEInvoiceCustomerFullListRequest inValue = new ValvoVia.TorsaLix.GetEInvoiceCustomerFullListRequest();
            inValue.Body = new ValvoVia.TorsaLix.GetEInvoiceCustomerFullListRequestBody();
            inValue.Body.Ticket = Ticket;
            ValvoVia.TorsaLix.GetEInvoiceCustomerFullListResponse retVal = ((ValvoVia.TorsaLix.IntegrationServiceSoap)(this)).GetEInvoiceCustomerFullList(inValue);
            return retVal.Body.GetEInvoiceCustomerFullListResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.TorsaLix.GetFormsAuthenticationTicketResponse ValvoVia.TorsaLix.IntegrationServiceSoap.GetFormsAuthenticationTicket(ValvoVia.TorsaLix.GetFormsAuthenticationTicketRequest request) {
            return base.Channel.GetFormsAuthenticationTicket(request);
        }
        
        public string GetFormsAuthenticationTicket(string CorporateCode, string LoginName, string Password) {
            ValvoVia.TorsaLix.GetFormsAuthenticationTicketRequest inValue = new ValvoVia.TorsaLix.GetFormsAuthenticationTicketRequest();
            inValue.Body = new ValvoVia.TorsaLix.GetFormsAuthenticationTicketRequestBody();
            inValue.Body.CorporateCode = CorporateCode;
            inValue.Body.LoginName = LoginName;
            inValue.Body.Password = Password;
            ValvoVia.TorsaLix.GetFormsAuthenticationTicketResponse retVal = ((ValvoVia.TorsaLix.IntegrationServiceSoap)(this)).GetFormsAuthenticationTicket(inValue);
            return retVal.Body.GetFormsAuthenticationTicketResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.TorsaLix.CancelInvoiceResponse ValvoVia.TorsaLix.IntegrationServiceSoap.CancelInvoice(ValvoVia.TorsaLix.CancelInvoiceRequest request) {
            return base.Channel.CancelInvoice(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.TorsaLix.ReSendInvoiceResponse ValvoVia.TorsaLix.IntegrationServiceSoap.ReSendInvoice(ValvoVia.TorsaLix.ReSendInvoiceRequest request) {
            return base.Channel.ReSendInvoice(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.TorsaLix.GetInvoiceSummaryResponse ValvoVia.TorsaLix.IntegrationServiceSoap.GetInvoiceSummary(ValvoVia.TorsaLix.GetInvoiceSummaryRequest request) {
            return base.Channel.GetInvoiceSummary(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.TorsaLix.GetInvoiceSummaryWithDateResponse ValvoVia.TorsaLix.IntegrationServiceSoap.GetInvoiceSummaryWithDate(ValvoVia.TorsaLix.GetInvoiceSummaryWithDateRequest request) {
            return base.Channel.GetInvoiceSummaryWithDate(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.TorsaLix.GetInvoiceCountWithDateResponse ValvoVia.TorsaLix.IntegrationServiceSoap.GetInvoiceCountWithDate(ValvoVia.TorsaLix.GetInvoiceCountWithDateRequest request) {
            return base.Channel.GetInvoiceCountWithDate(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.TorsaLix.GetCustomerDifferenceXmlResponse ValvoVia.TorsaLix.IntegrationServiceSoap.GetCustomerDifferenceXml(ValvoVia.TorsaLix.GetCustomerDifferenceXmlRequest request) {
            return base.Channel.GetCustomerDifferenceXml(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.TorsaLix.GetCustomerDifferenceBase64XmlResponse ValvoVia.TorsaLix.IntegrationServiceSoap.GetCustomerDifferenceBase64Xml(ValvoVia.TorsaLix.GetCustomerDifferenceBase64XmlRequest request) {
            return base.Channel.GetCustomerDifferenceBase64Xml(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.TorsaLix.LogServerStatusResponse ValvoVia.TorsaLix.IntegrationServiceSoap.LogServerStatus(ValvoVia.TorsaLix.LogServerStatusRequest request) {
            return base.Channel.LogServerStatus(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.TorsaLix.GetAvailableSentInvoicesByDateResponse ValvoVia.TorsaLix.IntegrationServiceSoap.GetAvailableSentInvoicesByDate(ValvoVia.TorsaLix.GetAvailableSentInvoicesByDateRequest request) {
            return base.Channel.GetAvailableSentInvoicesByDate(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.TorsaLix.GetAvailableSentInvoicesByIssueDateResponse ValvoVia.TorsaLix.IntegrationServiceSoap.GetAvailableSentInvoicesByIssueDate(ValvoVia.TorsaLix.GetAvailableSentInvoicesByIssueDateRequest request) {
            return base.Channel.GetAvailableSentInvoicesByIssueDate(request);
        }
        
        public ValvoVia.TorsaLix.InvoicePackResult GetAvailableSentInvoicesByIssueDate(string Ticket, string CorporateCode, System.DateTime StartDate, System.DateTime EndDate) {
            ValvoVia.TorsaLix.GetAvailableSentInvoicesByIssueDateRequest inValue = new ValvoVia.TorsaLix.GetAvailableSentInvoicesByIssueDateRequest();
            inValue.Body = new ValvoVia.TorsaLix.GetAvailableSentInvoicesByIssueDateRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.CorporateCode = CorporateCode;
            inValue.Body.StartDate = StartDate;
            inValue.Body.EndDate = EndDate;
            ValvoVia.TorsaLix.GetAvailableSentInvoicesByIssueDateResponse retVal = ((ValvoVia.TorsaLix.IntegrationServiceSoap)(this)).GetAvailableSentInvoicesByIssueDate(inValue);
            return retVal.Body.GetAvailableSentInvoicesByIssueDateResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.TorsaLix.ProcessDataWithCodeResponse ValvoVia.TorsaLix.IntegrationServiceSoap.ProcessDataWithCode(ValvoVia.TorsaLix.ProcessDataWithCodeRequest request) {
            return base.Channel.ProcessDataWithCode(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.TorsaLix.GetHashOfInvoiceResponse ValvoVia.TorsaLix.IntegrationServiceSoap.GetHashOfInvoice(ValvoVia.TorsaLix.GetHashOfInvoiceRequest request) {
            return base.Channel.GetHashOfInvoice(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.TorsaLix.GetEArchiveInvoicesByDateResponse ValvoVia.TorsaLix.IntegrationServiceSoap.GetEArchiveInvoicesByDate(ValvoVia.TorsaLix.GetEArchiveInvoicesByDateRequest request) {
            return base.Channel.GetEArchiveInvoicesByDate(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.TorsaLix.GetEArchiveInvoicesWithDateResponse ValvoVia.TorsaLix.IntegrationServiceSoap.GetEArchiveInvoicesWithDate(ValvoVia.TorsaLix.GetEArchiveInvoicesWithDateRequest request) {
            return base.Channel.GetEArchiveInvoicesWithDate(request);
        }
        
        public ValvoVia.TorsaLix.InvoicePackResult GetEArchiveInvoicesWithDate(string Ticket, System.DateTime StartDate, System.DateTime EndDate) {
            ValvoVia.TorsaLix.GetEArchiveInvoicesWithDateRequest inValue = new ValvoVia.TorsaLix.GetEArchiveInvoicesWithDateRequest();
            inValue.Body = new ValvoVia.TorsaLix.GetEArchiveInvoicesWithDateRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.StartDate = StartDate;
            inValue.Body.EndDate = EndDate;
            ValvoVia.TorsaLix.GetEArchiveInvoicesWithDateResponse retVal = ((ValvoVia.TorsaLix.IntegrationServiceSoap)(this)).GetEArchiveInvoicesWithDate(inValue);
            return retVal.Body.GetEArchiveInvoicesWithDateResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.TorsaLix.GetEArchiveInvoicesWithIssueDateAndTaxNumberResponse ValvoVia.TorsaLix.IntegrationServiceSoap.GetEArchiveInvoicesWithIssueDateAndTaxNumber(ValvoVia.TorsaLix.GetEArchiveInvoicesWithIssueDateAndTaxNumberRequest request) {
            return base.Channel.GetEArchiveInvoicesWithIssueDateAndTaxNumber(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.TorsaLix.GetInvoiceHTMLResponse ValvoVia.TorsaLix.IntegrationServiceSoap.GetInvoiceHTML(ValvoVia.TorsaLix.GetInvoiceHTMLRequest request) {
            return base.Channel.GetInvoiceHTML(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.TorsaLix.GetEArchiveInvoicesByReportNoResponse ValvoVia.TorsaLix.IntegrationServiceSoap.GetEArchiveInvoicesByReportNo(ValvoVia.TorsaLix.GetEArchiveInvoicesByReportNoRequest request) {
            return base.Channel.GetEArchiveInvoicesByReportNo(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.TorsaLix.SendInvoiceAsEmailResponse ValvoVia.TorsaLix.IntegrationServiceSoap.SendInvoiceAsEmail(ValvoVia.TorsaLix.SendInvoiceAsEmailRequest request) {
            return base.Channel.SendInvoiceAsEmail(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.TorsaLix.GetNewInvoiceIdResponse ValvoVia.TorsaLix.IntegrationServiceSoap.GetNewInvoiceId(ValvoVia.TorsaLix.GetNewInvoiceIdRequest request) {
            return base.Channel.GetNewInvoiceId(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.TorsaLix.GetReconciliationEArchiveByDateResponse ValvoVia.TorsaLix.IntegrationServiceSoap.GetReconciliationEArchiveByDate(ValvoVia.TorsaLix.GetReconciliationEArchiveByDateRequest request) {
            return base.Channel.GetReconciliationEArchiveByDate(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.TorsaLix.GetReconciliationEArchiveByDateExtendedResponse ValvoVia.TorsaLix.IntegrationServiceSoap.GetReconciliationEArchiveByDateExtended(ValvoVia.TorsaLix.GetReconciliationEArchiveByDateExtendedRequest request) {
            return base.Channel.GetReconciliationEArchiveByDateExtended(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.TorsaLix.GetGTBRefAndRegisterNumberResponse ValvoVia.TorsaLix.IntegrationServiceSoap.GetGTBRefAndRegisterNumber(ValvoVia.TorsaLix.GetGTBRefAndRegisterNumberRequest request) {
            return base.Channel.GetGTBRefAndRegisterNumber(request);
        }
        
        public ValvoVia.TorsaLix.GTBRefAndRegNoResult GetGTBRefAndRegisterNumber(string Ticket, string UUID) {
            ValvoVia.TorsaLix.GetGTBRefAndRegisterNumberRequest inValue = new ValvoVia.TorsaLix.GetGTBRefAndRegisterNumberRequest();
            inValue.Body = new ValvoVia.TorsaLix.GetGTBRefAndRegisterNumberRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.UUID = UUID;
            ValvoVia.TorsaLix.GetGTBRefAndRegisterNumberResponse retVal = ((ValvoVia.TorsaLix.IntegrationServiceSoap)(this)).GetGTBRefAndRegisterNumber(inValue);
            return retVal.Body.GetGTBRefAndRegisterNumberResult;
        }
    }
}
