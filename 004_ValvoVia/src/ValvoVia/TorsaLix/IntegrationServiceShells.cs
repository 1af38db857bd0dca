/*
 * Declares empty contracts for the service operations, mostly in Request/Response pairs named
 * after each operation. Most are MessageContract types with IsWrapped=false, so any body part
 * added later sits straight under the SOAP Body with no wrapper element. Some request or response
 * bodies are DataContract types instead, in the same tempuri namespace as the result types. No
 * class has a member, so a message built from any of them has an empty Body and no custom headers,
 * and reading a body into one yields an instance with no data. No type refers to another, and none
 * holds state, so there is no call order to keep.
 */
namespace ValvoVia.TorsaLix {
    
    
    // Message contracts of the IntegrationServiceSoap operations that nothing calls: empty shells, so
    // the interface and the wrappers of Reference.cs compile. Their members are not known here.
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetAvailableApplicationResponsesRequest {
    }
    
    /// <summary>
    /// With IsWrapped=false, the wrapper element that WrapperName would name is never written, so
    /// the class name does not appear in the SOAP body. Renaming this class therefore changes no
    /// XML, unlike renaming one of the DataContract types further down.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetAvailableApplicationResponsesResponse {
    }
    
    /// <summary>
    /// A field or property added here is sent only if it carries MessageBodyMember or
    /// MessageHeader. An unmarked member of a message contract is left out of the message without
    /// any error.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SendApplicationResponseRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SendApplicationResponseResponse {
    }
    
    /// <summary>
    /// If several body members are added, they become sibling elements directly under Body with
    /// nothing grouping them. Their Order values then fix the sequence the other side reads, so
    /// each one should set Order explicitly.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SendMailQueueAgainResponseRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SendMailQueueAgainResponseResponse {
    }
    
    /// <summary>
    /// A byte[] body member added here would travel as base64 text, the same way the data contract
    /// serializer writes InvoiceInfoResult.ReturnValue and
    /// EInvoiceCustomerFullListResult.CompressedFile.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SendBase64StringEArchiveDataRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SendBase64StringEArchiveDataResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ReSendInvoiceDataRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ReSendInvoiceDataResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SendInvoiceDataWithTemplateCodeRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SendInvoiceDataWithTemplateCodeResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SendEArchiveDataWithTemplateCodeRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SendEArchiveDataWithTemplateCodeResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SendBase64StringEArchiveDataWithTemplateCodeRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SendBase64StringEArchiveDataWithTemplateCodeResponse {
    }
    
    /// <summary>
    /// The default constructor is the only one, so an instance is built with new and holds no data.
    /// One object can be reused for any number of messages without carrying anything from one to
    /// the next.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CancelInvoiceNumberRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CancelInvoiceNumberResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CancelEArchiveInvoiceStringDateRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CancelEArchiveInvoiceStringDateResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CancelEArchiveInvoiceStringDateAndAmountRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CancelEArchiveInvoiceStringDateAndAmountResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SendBase64StringInvoiceRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SendBase64StringInvoiceResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SendBase64StringInvoiceWithTemplateCodeRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SendBase64StringInvoiceWithTemplateCodeResponse {
    }
    
    /// <summary>
    /// Invoice XML added as a string member would be escaped as character data rather than embedded
    /// as markup. An XmlElement member is written as markup instead.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SendXmlInvoiceRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SendXmlInvoiceResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SendUBLInvoiceRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SendUBLInvoiceResponse {
    }
    
    /// <summary>
    /// The six UploadFromArchive pairs, outgoing and incoming in plain, UBL and Envelope forms, are
    /// identical apart from their names. A member added to one does not carry over to the others.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UploadFromArchiveOutgoingRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UploadFromArchiveOutgoingResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UploadFromArchiveUBLOutgoingRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UploadFromArchiveUBLOutgoingResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UploadFromArchiveEnvelopeOutgoingRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UploadFromArchiveEnvelopeOutgoingResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UploadFromArchiveIncomingRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UploadFromArchiveIncomingResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UploadFromArchiveUBLIncomingRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UploadFromArchiveUBLIncomingResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UploadFromArchiveEnvelopeIncomingRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UploadFromArchiveEnvelopeIncomingResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SendCumulativeInvoiceDataRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SendCumulativeInvoiceDataResponse {
    }
    
    /// <summary>
    /// A member marked MessageHeader would go into the SOAP Header, not the Body. It is read only
    /// where the receiving side declares the same header name and namespace.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CheckGibStatusRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CheckGibStatusResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetEInvoiceSenderListUpdatesRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetEInvoiceSenderListUpdatesResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetEInvoiceReceiverListUpdatesRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetEInvoiceReceiverListUpdatesResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class RejectInvoiceWithNotifyRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class RejectInvoiceWithNotifyResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetInvoiceByInvoiceIDRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetInvoiceByInvoiceIDResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetInboundInvoiceByMapCodeRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetInboundInvoiceByMapCodeResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CheckEArchiveReportStateRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CheckEArchiveReportStateResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class DeleteEArchiveReportRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class DeleteEArchiveReportResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CheckInvoiceStateWithReconciliationIDRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CheckInvoiceStateWithReconciliationIDResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CheckEnvelopeStateRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CheckEnvelopeStateResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetAvailableInvoicesRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetAvailableInvoicesResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetAvailableCompletedInvoicesRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetAvailableCompletedInvoicesResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetAvailableInvoicesByDateRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetAvailableInvoicesByDateResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetEArchiveReportListRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetEArchiveReportListResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetInvoiceRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetInvoiceResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetInvoiceAllDirectionRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetInvoiceAllDirectionResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetInvoicePDFRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetInvoicePDFResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetInvoicePDFByInvoiceIdRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetInvoicePDFByInvoiceIdResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetInvoicePDFByInvoiceIdWithoutDirectionRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetInvoicePDFByInvoiceIdWithoutDirectionResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetInvoiceImageRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetInvoiceImageResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetInvoiceTemplateRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetInvoiceTemplateResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetEArchiveIncomingInvoiceRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetEArchiveIncomingInvoiceResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetEArchiveReportRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetEArchiveReportResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetInvoiceXMLRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetInvoiceXMLResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetInvoiceXMLWithOutFlagRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetInvoiceXMLWithOutFlagResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CheckTaxIdListFromExcelFileRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CheckTaxIdListFromExcelFileResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CheckCustomerTaxIdbyDateRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CheckCustomerTaxIdbyDateResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetTaxIdListbyDateRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetTaxIdListbyDateResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetEInvoiceCustomerListByDateRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetEInvoiceCustomerListByDateResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CancelInvoiceRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CancelInvoiceResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ReSendInvoiceRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ReSendInvoiceResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetInvoiceSummaryRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetInvoiceSummaryResponse {
    }
    
    /// <summary>
    /// This request is a DataContract, while its response below is a MessageContract. Members added
    /// here need DataMember and members added there need MessageBodyMember; using the wrong
    /// attribute leaves the member out of the XML.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetInvoiceSummaryWithDateRequestBody {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetInvoiceSummaryWithDateResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetInvoiceCountWithDateRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetInvoiceCountWithDateResponse {
    }
    
    /// <summary>
    /// DataContractAttribute has no Name here, so the contract name is the class name, and the
    /// element is GetCustomerDifferenceXmlRequestBody in the tempuri namespace. Renaming the class
    /// renames the XML element the other side expects.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetCustomerDifferenceXmlRequestBody {
    }
    
    /// <summary>
    /// With no DataMember, the serializer skips every child element of an incoming body. The class
    /// does not implement IExtensibleDataObject, so that content is dropped rather than kept for a
    /// round trip.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetCustomerDifferenceXmlResponseBody {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetCustomerDifferenceBase64XmlRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetCustomerDifferenceBase64XmlResponse {
    }
    
    /// <summary>
    /// An int DataMember added here is written even when it is 0, unless EmitDefaultValue=false is
    /// set; ErrorCode in the result types, for example, goes out as a 0 element. With
    /// EmitDefaultValue=false, a 0 leaves no element at all and still reads back as 0.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class LogServerStatusRequestBody {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class LogServerStatusResponse {
    }
    
    /// <summary>
    /// A DateTime DataMember without EmitDefaultValue=false is always written, so an unset value
    /// goes out as DateTime.MinValue, 0001-01-01T00:00:00. ExportDate and Issuedate in the result
    /// types behave this way.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetAvailableSentInvoicesByDateRequestBody {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetAvailableSentInvoicesByDateResponse {
    }
    
    /// <summary>
    /// Once members are added, DataMember members without Order are written first, in alphabetical
    /// order, followed by those with Order in ascending number. The result types give every member
    /// an Order starting at 0 to pin the sequence.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class ProcessDataWithCodeRequestBody {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class ProcessDataWithCodeResponseBody {
    }
    
    /// <summary>
    /// Request and response here are both data contracts, each named after its own class. The two
    /// bodies therefore have different element names even though they share the tempuri namespace.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetHashOfInvoiceRequestBody {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetHashOfInvoiceResponseBody {
    }
    
    /// <summary>
    /// Every data contract in this namespace has a distinct class name, and therefore a distinct
    /// default contract name, so none collides with another under the shared namespace. A new
    /// contract added here must keep its name distinct as well.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetEArchiveInvoicesByDateRequestBody {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetEArchiveInvoicesByDateResponse {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetEArchiveInvoicesWithIssueDateAndTaxNumberRequestBody {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetEArchiveInvoicesWithIssueDateAndTaxNumberResponse {
    }
    
    /// <summary>
    /// This pair splits the other way from the summary pair: the request is a message contract and
    /// the response body is a data contract.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetInvoiceHTMLRequest {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetInvoiceHTMLResponseBody {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetEArchiveInvoicesByReportNoRequestBody {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetEArchiveInvoicesByReportNoResponseBody {
    }
    
    /// <summary>
    /// A string DataMember added with EmitDefaultValue=false, as the result types use, is omitted
    /// when null and reads back as null. The receiver then cannot tell an unset value from a
    /// missing element.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class SendInvoiceAsEmailRequestBody {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SendInvoiceAsEmailResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetNewInvoiceIdRequest {
    }
    
    /// <summary>
    /// DataContractSerializer creates instances without running constructors or field initializers.
    /// A default assigned in either place would not apply to a response that is read from the wire.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetNewInvoiceIdResponseBody {
    }
    
    /// <summary>
    /// The plain and Extended reconciliation pairs are four separate data contracts, so changing
    /// one leaves the XML of the other three as it is.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetReconciliationEArchiveByDateRequestBody {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetReconciliationEArchiveByDateResponseBody {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetReconciliationEArchiveByDateExtendedRequestBody {
    }
    
    /// <summary>
    /// Like every class in this file, it lacks the DebuggerStepThrough attribute that the result
    /// types carry, so the debugger will step into any code added to it.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetReconciliationEArchiveByDateExtendedResponseBody {
    }
}
