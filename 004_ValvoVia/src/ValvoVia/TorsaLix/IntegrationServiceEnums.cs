namespace ValvoVia.TorsaLix {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Direction", Namespace="http://tempuri.org/")]
    public enum Direction : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Incoming = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Outgoing = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AllDirection = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EArchive = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EDefter = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ETicket = 5,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="File", Namespace="http://tempuri.org/")]
    public enum File : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Text = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Xml = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UBL = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Excel = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Pdf = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NewExcel = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Edi = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Envelope = 7,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="TorsaLix.IntegrationServiceSoap")]
    public interface IntegrationServiceSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAvailableApplicationResponses", ReplyAction="*")]
        ValvoVia.TorsaLix.GetAvailableApplicationResponsesResponse GetAvailableApplicationResponses(ValvoVia.TorsaLix.GetAvailableApplicationResponsesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendApplicationResponse", ReplyAction="*")]
        ValvoVia.TorsaLix.SendApplicationResponseResponse SendApplicationResponse(ValvoVia.TorsaLix.SendApplicationResponseRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendMailQueueAgainResponse", ReplyAction="*")]
        ValvoVia.TorsaLix.SendMailQueueAgainResponseResponse SendMailQueueAgainResponse(ValvoVia.TorsaLix.SendMailQueueAgainResponseRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendInvoiceData", ReplyAction="*")]
        ValvoVia.TorsaLix.SendInvoiceDataResponse SendInvoiceData(ValvoVia.TorsaLix.SendInvoiceDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendEArchiveData", ReplyAction="*")]
        ValvoVia.TorsaLix.SendEArchiveDataResponse SendEArchiveData(ValvoVia.TorsaLix.SendEArchiveDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendBase64StringEArchiveData", ReplyAction="*")]
        ValvoVia.TorsaLix.SendBase64StringEArchiveDataResponse SendBase64StringEArchiveData(ValvoVia.TorsaLix.SendBase64StringEArchiveDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ReSendInvoiceData", ReplyAction="*")]
        ValvoVia.TorsaLix.ReSendInvoiceDataResponse ReSendInvoiceData(ValvoVia.TorsaLix.ReSendInvoiceDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendInvoiceDataWithTemplateCode", ReplyAction="*")]
        ValvoVia.TorsaLix.SendInvoiceDataWithTemplateCodeResponse SendInvoiceDataWithTemplateCode(ValvoVia.TorsaLix.SendInvoiceDataWithTemplateCodeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendEArchiveDataWithTemplateCode", ReplyAction="*")]
        ValvoVia.TorsaLix.SendEArchiveDataWithTemplateCodeResponse SendEArchiveDataWithTemplateCode(ValvoVia.TorsaLix.SendEArchiveDataWithTemplateCodeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendBase64StringEArchiveDataWithTemplateCode", ReplyAction="*")]
        ValvoVia.TorsaLix.SendBase64StringEArchiveDataWithTemplateCodeResponse SendBase64StringEArchiveDataWithTemplateCode(ValvoVia.TorsaLix.SendBase64StringEArchiveDataWithTemplateCodeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CancelEArchiveInvoice", ReplyAction="*")]
        ValvoVia.TorsaLix.CancelEArchiveInvoiceResponse CancelEArchiveInvoice(ValvoVia.TorsaLix.CancelEArchiveInvoiceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CancelInvoiceNumber", ReplyAction="*")]
        ValvoVia.TorsaLix.CancelInvoiceNumberResponse CancelInvoiceNumber(ValvoVia.TorsaLix.CancelInvoiceNumberRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CancelEArchiveInvoiceStringDate", ReplyAction="*")]
        ValvoVia.TorsaLix.CancelEArchiveInvoiceStringDateResponse CancelEArchiveInvoiceStringDate(ValvoVia.TorsaLix.CancelEArchiveInvoiceStringDateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CancelEArchiveInvoiceStringDateAndAmount", ReplyAction="*")]
        ValvoVia.TorsaLix.CancelEArchiveInvoiceStringDateAndAmountResponse CancelEArchiveInvoiceStringDateAndAmount(ValvoVia.TorsaLix.CancelEArchiveInvoiceStringDateAndAmountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendBase64StringInvoice", ReplyAction="*")]
        ValvoVia.TorsaLix.SendBase64StringInvoiceResponse SendBase64StringInvoice(ValvoVia.TorsaLix.SendBase64StringInvoiceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendBase64StringInvoiceWithTemplateCode", ReplyAction="*")]
        ValvoVia.TorsaLix.SendBase64StringInvoiceWithTemplateCodeResponse SendBase64StringInvoiceWithTemplateCode(ValvoVia.TorsaLix.SendBase64StringInvoiceWithTemplateCodeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendXmlInvoice", ReplyAction="*")]
        ValvoVia.TorsaLix.SendXmlInvoiceResponse SendXmlInvoice(ValvoVia.TorsaLix.SendXmlInvoiceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendUBLInvoice", ReplyAction="*")]
        ValvoVia.TorsaLix.SendUBLInvoiceResponse SendUBLInvoice(ValvoVia.TorsaLix.SendUBLInvoiceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadFromArchiveOutgoing", ReplyAction="*")]
        ValvoVia.TorsaLix.UploadFromArchiveOutgoingResponse UploadFromArchiveOutgoing(ValvoVia.TorsaLix.UploadFromArchiveOutgoingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadFromArchiveUBLOutgoing", ReplyAction="*")]
        ValvoVia.TorsaLix.UploadFromArchiveUBLOutgoingResponse UploadFromArchiveUBLOutgoing(ValvoVia.TorsaLix.UploadFromArchiveUBLOutgoingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadFromArchiveEnvelopeOutgoing", ReplyAction="*")]
        ValvoVia.TorsaLix.UploadFromArchiveEnvelopeOutgoingResponse UploadFromArchiveEnvelopeOutgoing(ValvoVia.TorsaLix.UploadFromArchiveEnvelopeOutgoingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadFromArchiveIncoming", ReplyAction="*")]
        ValvoVia.TorsaLix.UploadFromArchiveIncomingResponse UploadFromArchiveIncoming(ValvoVia.TorsaLix.UploadFromArchiveIncomingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadFromArchiveUBLIncoming", ReplyAction="*")]
        ValvoVia.TorsaLix.UploadFromArchiveUBLIncomingResponse UploadFromArchiveUBLIncoming(ValvoVia.TorsaLix.UploadFromArchiveUBLIncomingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadFromArchiveEnvelopeIncoming", ReplyAction="*")]
        ValvoVia.TorsaLix.UploadFromArchiveEnvelopeIncomingResponse UploadFromArchiveEnvelopeIncoming(ValvoVia.TorsaLix.UploadFromArchiveEnvelopeIncomingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendCumulativeInvoiceData", ReplyAction="*")]
        ValvoVia.TorsaLix.SendCumulativeInvoiceDataResponse SendCumulativeInvoiceData(ValvoVia.TorsaLix.SendCumulativeInvoiceDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckGibStatus", ReplyAction="*")]
        ValvoVia.TorsaLix.CheckGibStatusResponse CheckGibStatus(ValvoVia.TorsaLix.CheckGibStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetEInvoiceSenderListUpdates", ReplyAction="*")]
        ValvoVia.TorsaLix.GetEInvoiceSenderListUpdatesResponse GetEInvoiceSenderListUpdates(ValvoVia.TorsaLix.GetEInvoiceSenderListUpdatesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetEInvoiceReceiverListUpdates", ReplyAction="*")]
        ValvoVia.TorsaLix.GetEInvoiceReceiverListUpdatesResponse GetEInvoiceReceiverListUpdates(ValvoVia.TorsaLix.GetEInvoiceReceiverListUpdatesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AcceptInvoice", ReplyAction="*")]
        ValvoVia.TorsaLix.AcceptInvoiceResponse AcceptInvoice(ValvoVia.TorsaLix.AcceptInvoiceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RejectInvoice", ReplyAction="*")]
        ValvoVia.TorsaLix.RejectInvoiceResponse RejectInvoice(ValvoVia.TorsaLix.RejectInvoiceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RejectInvoiceWithNotify", ReplyAction="*")]
        ValvoVia.TorsaLix.RejectInvoiceWithNotifyResponse RejectInvoiceWithNotify(ValvoVia.TorsaLix.RejectInvoiceWithNotifyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckInvoiceState", ReplyAction="*")]
        ValvoVia.TorsaLix.CheckInvoiceStateResponse CheckInvoiceState(ValvoVia.TorsaLix.CheckInvoiceStateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAvailableInvoiceReturnStatus", ReplyAction="*")]
        ValvoVia.TorsaLix.GetAvailableInvoiceReturnStatusResponse GetAvailableInvoiceReturnStatus(ValvoVia.TorsaLix.GetAvailableInvoiceReturnStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetInvoiceByInvoiceID", ReplyAction="*")]
        ValvoVia.TorsaLix.GetInvoiceByInvoiceIDResponse GetInvoiceByInvoiceID(ValvoVia.TorsaLix.GetInvoiceByInvoiceIDRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetInboundInvoiceByMapCode", ReplyAction="*")]
        ValvoVia.TorsaLix.GetInboundInvoiceByMapCodeResponse GetInboundInvoiceByMapCode(ValvoVia.TorsaLix.GetInboundInvoiceByMapCodeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckEArchiveInvoiceState", ReplyAction="*")]
        ValvoVia.TorsaLix.CheckEArchiveInvoiceStateResponse CheckEArchiveInvoiceState(ValvoVia.TorsaLix.CheckEArchiveInvoiceStateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckEArchiveReportState", ReplyAction="*")]
        ValvoVia.TorsaLix.CheckEArchiveReportStateResponse CheckEArchiveReportState(ValvoVia.TorsaLix.CheckEArchiveReportStateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeleteEArchiveInvoice", ReplyAction="*")]
        ValvoVia.TorsaLix.DeleteEArchiveInvoiceResponse DeleteEArchiveInvoice(ValvoVia.TorsaLix.DeleteEArchiveInvoiceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeleteEArchiveReport", ReplyAction="*")]
        ValvoVia.TorsaLix.DeleteEArchiveReportResponse DeleteEArchiveReport(ValvoVia.TorsaLix.DeleteEArchiveReportRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckInvoiceStateWithReconciliationID", ReplyAction="*")]
        ValvoVia.TorsaLix.CheckInvoiceStateWithReconciliationIDResponse CheckInvoiceStateWithReconciliationID(ValvoVia.TorsaLix.CheckInvoiceStateWithReconciliationIDRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckEnvelopeState", ReplyAction="*")]
        ValvoVia.TorsaLix.CheckEnvelopeStateResponse CheckEnvelopeState(ValvoVia.TorsaLix.CheckEnvelopeStateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAvailableInvoices", ReplyAction="*")]
        ValvoVia.TorsaLix.GetAvailableInvoicesResponse GetAvailableInvoices(ValvoVia.TorsaLix.GetAvailableInvoicesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAvailableCompletedInvoices", ReplyAction="*")]
        ValvoVia.TorsaLix.GetAvailableCompletedInvoicesResponse GetAvailableCompletedInvoices(ValvoVia.TorsaLix.GetAvailableCompletedInvoicesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAvailableInvoicesByDate", ReplyAction="*")]
        ValvoVia.TorsaLix.GetAvailableInvoicesByDateResponse GetAvailableInvoicesByDate(ValvoVia.TorsaLix.GetAvailableInvoicesByDateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAvailableInvoicesWithDate", ReplyAction="*")]
        ValvoVia.TorsaLix.GetAvailableInvoicesWithDateResponse GetAvailableInvoicesWithDate(ValvoVia.TorsaLix.GetAvailableInvoicesWithDateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetIncomingInvoicesByIssueDate", ReplyAction="*")]
        ValvoVia.TorsaLix.GetIncomingInvoicesByIssueDateResponse GetIncomingInvoicesByIssueDate(ValvoVia.TorsaLix.GetIncomingInvoicesByIssueDateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetEArchiveReportList", ReplyAction="*")]
        ValvoVia.TorsaLix.GetEArchiveReportListResponse GetEArchiveReportList(ValvoVia.TorsaLix.GetEArchiveReportListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetInvoice", ReplyAction="*")]
        ValvoVia.TorsaLix.GetInvoiceResponse GetInvoice(ValvoVia.TorsaLix.GetInvoiceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetInvoiceAllDirection", ReplyAction="*")]
        ValvoVia.TorsaLix.GetInvoiceAllDirectionResponse GetInvoiceAllDirection(ValvoVia.TorsaLix.GetInvoiceAllDirectionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetInvoicePDF", ReplyAction="*")]
        ValvoVia.TorsaLix.GetInvoicePDFResponse GetInvoicePDF(ValvoVia.TorsaLix.GetInvoicePDFRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetInvoicePDFByInvoiceId", ReplyAction="*")]
        ValvoVia.TorsaLix.GetInvoicePDFByInvoiceIdResponse GetInvoicePDFByInvoiceId(ValvoVia.TorsaLix.GetInvoicePDFByInvoiceIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetInvoicePDFByInvoiceIdWithoutDirection", ReplyAction="*")]
        ValvoVia.TorsaLix.GetInvoicePDFByInvoiceIdWithoutDirectionResponse GetInvoicePDFByInvoiceIdWithoutDirection(ValvoVia.TorsaLix.GetInvoicePDFByInvoiceIdWithoutDirectionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetInvoiceImage", ReplyAction="*")]
        ValvoVia.TorsaLix.GetInvoiceImageResponse GetInvoiceImage(ValvoVia.TorsaLix.GetInvoiceImageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetInvoiceTemplate", ReplyAction="*")]
        ValvoVia.TorsaLix.GetInvoiceTemplateResponse GetInvoiceTemplate(ValvoVia.TorsaLix.GetInvoiceTemplateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetEArchiveInvoice", ReplyAction="*")]
        ValvoVia.TorsaLix.GetEArchiveInvoiceResponse GetEArchiveInvoice(ValvoVia.TorsaLix.GetEArchiveInvoiceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetEArchiveIncomingInvoice", ReplyAction="*")]
        ValvoVia.TorsaLix.GetEArchiveIncomingInvoiceResponse GetEArchiveIncomingInvoice(ValvoVia.TorsaLix.GetEArchiveIncomingInvoiceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetEArchiveReport", ReplyAction="*")]
        ValvoVia.TorsaLix.GetEArchiveReportResponse GetEArchiveReport(ValvoVia.TorsaLix.GetEArchiveReportRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetInvoiceXML", ReplyAction="*")]
        ValvoVia.TorsaLix.GetInvoiceXMLResponse GetInvoiceXML(ValvoVia.TorsaLix.GetInvoiceXMLRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetInvoiceXMLWithOutFlag", ReplyAction="*")]
        ValvoVia.TorsaLix.GetInvoiceXMLWithOutFlagResponse GetInvoiceXMLWithOutFlag(ValvoVia.TorsaLix.GetInvoiceXMLWithOutFlagRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetInvoiceWithOutFlag", ReplyAction="*")]
        ValvoVia.TorsaLix.GetInvoiceWithOutFlagResponse GetInvoiceWithOutFlag(ValvoVia.TorsaLix.GetInvoiceWithOutFlagRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckTaxIdListFromExcelFile", ReplyAction="*")]
        ValvoVia.TorsaLix.CheckTaxIdListFromExcelFileResponse CheckTaxIdListFromExcelFile(ValvoVia.TorsaLix.CheckTaxIdListFromExcelFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckCustomerTaxId", ReplyAction="*")]
        ValvoVia.TorsaLix.CheckCustomerTaxIdResponse CheckCustomerTaxId(ValvoVia.TorsaLix.CheckCustomerTaxIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckCustomerTaxIdbyDate", ReplyAction="*")]
        ValvoVia.TorsaLix.CheckCustomerTaxIdbyDateResponse CheckCustomerTaxIdbyDate(ValvoVia.TorsaLix.CheckCustomerTaxIdbyDateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetTaxIdListbyDate", ReplyAction="*")]
        ValvoVia.TorsaLix.GetTaxIdListbyDateResponse GetTaxIdListbyDate(ValvoVia.TorsaLix.GetTaxIdListbyDateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetEInvoiceCustomerListByDate", ReplyAction="*")]
        ValvoVia.TorsaLix.GetEInvoiceCustomerListByDateResponse GetEInvoiceCustomerListByDate(ValvoVia.TorsaLix.GetEInvoiceCustomerListByDateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetEInvoiceCustomerFullList", ReplyAction="*")]
        ValvoVia.TorsaLix.GetEInvoiceCustomerFullListResponse GetEInvoiceCustomerFullList(ValvoVia.TorsaLix.GetEInvoiceCustomerFullListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetFormsAuthenticationTicket", ReplyAction="*")]
        ValvoVia.TorsaLix.GetFormsAuthenticationTicketResponse GetFormsAuthenticationTicket(ValvoVia.TorsaLix.GetFormsAuthenticationTicketRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CancelInvoice", ReplyAction="*")]
        ValvoVia.TorsaLix.CancelInvoiceResponse CancelInvoice(ValvoVia.TorsaLix.CancelInvoiceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ReSendInvoice", ReplyAction="*")]
        ValvoVia.TorsaLix.ReSendInvoiceResponse ReSendInvoice(ValvoVia.TorsaLix.ReSendInvoiceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetInvoiceSummary", ReplyAction="*")]
        ValvoVia.TorsaLix.GetInvoiceSummaryResponse GetInvoiceSummary(ValvoVia.TorsaLix.GetInvoiceSummaryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetInvoiceSummaryWithDate", ReplyAction="*")]
        ValvoVia.TorsaLix.GetInvoiceSummaryWithDateResponse GetInvoiceSummaryWithDate(ValvoVia.TorsaLix.GetInvoiceSummaryWithDateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetInvoiceCountWithDate", ReplyAction="*")]
        ValvoVia.TorsaLix.GetInvoiceCountWithDateResponse GetInvoiceCountWithDate(ValvoVia.TorsaLix.GetInvoiceCountWithDateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCustomerDifferenceXml", ReplyAction="*")]
        ValvoVia.TorsaLix.GetCustomerDifferenceXmlResponse GetCustomerDifferenceXml(ValvoVia.TorsaLix.GetCustomerDifferenceXmlRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCustomerDifferenceBase64Xml", ReplyAction="*")]
        ValvoVia.TorsaLix.GetCustomerDifferenceBase64XmlResponse GetCustomerDifferenceBase64Xml(ValvoVia.TorsaLix.GetCustomerDifferenceBase64XmlRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/LogServerStatus", ReplyAction="*")]
        ValvoVia.TorsaLix.LogServerStatusResponse LogServerStatus(ValvoVia.TorsaLix.LogServerStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAvailableSentInvoicesByDate", ReplyAction="*")]
        ValvoVia.TorsaLix.GetAvailableSentInvoicesByDateResponse GetAvailableSentInvoicesByDate(ValvoVia.TorsaLix.GetAvailableSentInvoicesByDateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAvailableSentInvoicesByIssueDate", ReplyAction="*")]
        ValvoVia.TorsaLix.GetAvailableSentInvoicesByIssueDateResponse GetAvailableSentInvoicesByIssueDate(ValvoVia.TorsaLix.GetAvailableSentInvoicesByIssueDateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ProcessDataWithCode", ReplyAction="*")]
        ValvoVia.TorsaLix.ProcessDataWithCodeResponse ProcessDataWithCode(ValvoVia.TorsaLix.ProcessDataWithCodeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetHashOfInvoice", ReplyAction="*")]
        ValvoVia.TorsaLix.GetHashOfInvoiceResponse GetHashOfInvoice(ValvoVia.TorsaLix.GetHashOfInvoiceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetEArchiveInvoicesByDate", ReplyAction="*")]
        ValvoVia.TorsaLix.GetEArchiveInvoicesByDateResponse GetEArchiveInvoicesByDate(ValvoVia.TorsaLix.GetEArchiveInvoicesByDateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetEArchiveInvoicesWithDate", ReplyAction="*")]
        ValvoVia.TorsaLix.GetEArchiveInvoicesWithDateResponse GetEArchiveInvoicesWithDate(ValvoVia.TorsaLix.GetEArchiveInvoicesWithDateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetEArchiveInvoicesWithIssueDateAndTaxNumber", ReplyAction="*")]
        ValvoVia.TorsaLix.GetEArchiveInvoicesWithIssueDateAndTaxNumberResponse GetEArchiveInvoicesWithIssueDateAndTaxNumber(ValvoVia.TorsaLix.GetEArchiveInvoicesWithIssueDateAndTaxNumberRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetInvoiceHTML", ReplyAction="*")]
        ValvoVia.TorsaLix.GetInvoiceHTMLResponse GetInvoiceHTML(ValvoVia.TorsaLix.GetInvoiceHTMLRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetEArchiveInvoicesByReportNo", ReplyAction="*")]
        ValvoVia.TorsaLix.GetEArchiveInvoicesByReportNoResponse GetEArchiveInvoicesByReportNo(ValvoVia.TorsaLix.GetEArchiveInvoicesByReportNoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendInvoiceAsEmail", ReplyAction="*")]
        ValvoVia.TorsaLix.SendInvoiceAsEmailResponse SendInvoiceAsEmail(ValvoVia.TorsaLix.SendInvoiceAsEmailRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetNewInvoiceId", ReplyAction="*")]
        ValvoVia.TorsaLix.GetNewInvoiceIdResponse GetNewInvoiceId(ValvoVia.TorsaLix.GetNewInvoiceIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetReconciliationEArchiveByDate", ReplyAction="*")]
        ValvoVia.TorsaLix.GetReconciliationEArchiveByDateResponse GetReconciliationEArchiveByDate(ValvoVia.TorsaLix.GetReconciliationEArchiveByDateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetReconciliationEArchiveByDateExtended", ReplyAction="*")]
        ValvoVia.TorsaLix.GetReconciliationEArchiveByDateExtendedResponse GetReconciliationEArchiveByDateExtended(ValvoVia.TorsaLix.GetReconciliationEArchiveByDateExtendedRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetGTBRefAndRegisterNumber", ReplyAction="*")]
        ValvoVia.TorsaLix.GetGTBRefAndRegisterNumberResponse GetGTBRefAndRegisterNumber(ValvoVia.TorsaLix.GetGTBRefAndRegisterNumberRequest request);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Result", Namespace="http://tempuri.org/")]
    public enum Result : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Successful = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Error = 1,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UUIDFileType", Namespace="http://tempuri.org/")]
    public enum UUIDFileType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TXT = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CSV = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        XLS = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        XLSX = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        XML = 4,
    }
}
