namespace ValvoVia.SYRAVELService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class IntegrationServiceSoapClient : System.ServiceModel.ClientBase<ValvoVia.SYRAVELService.IntegrationServiceSoap>, ValvoVia.SYRAVELService.IntegrationServiceSoap {
        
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
        ValvoVia.SYRAVELService.ZALMEROLoginResponse ValvoVia.SYRAVELService.IntegrationServiceSoap.ZALMEROLogin(ValvoVia.SYRAVELService.ZALMEROLoginRequest request) {
            return base.Channel.ZALMEROLogin(request);
        }
        
        public ValvoVia.SYRAVELService.ZALMEROLoginResponseType ZALMEROLogin(string Username_, string Password_) {
            ValvoVia.SYRAVELService.ZALMEROLoginRequest inValue = new ValvoVia.SYRAVELService.ZALMEROLoginRequest();
            inValue.Body = new ValvoVia.SYRAVELService.ZALMEROLoginRequestBody();
            inValue.Body.Username_ = Username_;
            inValue.Body.Password_ = Password_;
            ValvoVia.SYRAVELService.ZALMEROLoginResponse retVal = ((ValvoVia.SYRAVELService.IntegrationServiceSoap)(this)).ZALMEROLogin(inValue);
            return retVal.Body.ZALMEROLoginResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.SYRAVELService.ZALMEROLogoutResponse ValvoVia.SYRAVELService.IntegrationServiceSoap.ZALMEROLogout(ValvoVia.SYRAVELService.ZALMEROLogoutRequest request) {
            return base.Channel.ZALMEROLogout(request);
        }
        
        public ValvoVia.SYRAVELService.ZALMEROLogoutResponseType ZALMEROLogout(string SessionID_) {
            ValvoVia.SYRAVELService.ZALMEROLogoutRequest inValue = new ValvoVia.SYRAVELService.ZALMEROLogoutRequest();
            inValue.Body = new ValvoVia.SYRAVELService.ZALMEROLogoutRequestBody();
            inValue.Body.SessionID_ = SessionID_;
            ValvoVia.SYRAVELService.ZALMEROLogoutResponse retVal = ((ValvoVia.SYRAVELService.IntegrationServiceSoap)(this)).ZALMEROLogout(inValue);
            return retVal.Body.ZALMEROLogoutResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.SYRAVELService.ZALMEROSendGibInvoiceResponse ValvoVia.SYRAVELService.IntegrationServiceSoap.ZALMEROSendGibInvoice(ValvoVia.SYRAVELService.ZALMEROSendGibInvoiceRequest request) {
            return base.Channel.ZALMEROSendGibInvoice(request);
        }
        
        public ValvoVia.SYRAVELService.ZALMEROSendGibInvoiceResponseType ZALMEROSendGibInvoice(string SessionID_, ValvoVia.SYRAVELService.ZALMEROSendGibInvoiceRequestType Req_) {
            ValvoVia.SYRAVELService.ZALMEROSendGibInvoiceRequest inValue = new ValvoVia.SYRAVELService.ZALMEROSendGibInvoiceRequest();
            inValue.Body = new ValvoVia.SYRAVELService.ZALMEROSendGibInvoiceRequestBody();
            inValue.Body.SessionID_ = SessionID_;
            inValue.Body.Req_ = Req_;
            ValvoVia.SYRAVELService.ZALMEROSendGibInvoiceResponse retVal = ((ValvoVia.SYRAVELService.IntegrationServiceSoap)(this)).ZALMEROSendGibInvoice(inValue);
            return retVal.Body.ZALMEROSendGibInvoiceResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.SYRAVELService.ZALMEROGetGibInvoiceStatusResponse ValvoVia.SYRAVELService.IntegrationServiceSoap.ZALMEROGetGibInvoiceStatus(ValvoVia.SYRAVELService.ZALMEROGetGibInvoiceStatusRequest request) {
            return base.Channel.ZALMEROGetGibInvoiceStatus(request);
        }
        
        public ValvoVia.SYRAVELService.ZALMEROGetGibInvoiceStatusResponseType ZALMEROGetGibInvoiceStatus(string SessionID_, string UUID_, string ID_) {
            ValvoVia.SYRAVELService.ZALMEROGetGibInvoiceStatusRequest inValue = new ValvoVia.SYRAVELService.ZALMEROGetGibInvoiceStatusRequest();
            inValue.Body = new ValvoVia.SYRAVELService.ZALMEROGetGibInvoiceStatusRequestBody();
            inValue.Body.SessionID_ = SessionID_;
            inValue.Body.UUID_ = UUID_;
            inValue.Body.ID_ = ID_;
            ValvoVia.SYRAVELService.ZALMEROGetGibInvoiceStatusResponse retVal = ((ValvoVia.SYRAVELService.IntegrationServiceSoap)(this)).ZALMEROGetGibInvoiceStatus(inValue);
            return retVal.Body.ZALMEROGetGibInvoiceStatusResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.SYRAVELService.ZALMEROGetGibInvoiceResponse ValvoVia.SYRAVELService.IntegrationServiceSoap.ZALMEROGetGibInvoice(ValvoVia.SYRAVELService.ZALMEROGetGibInvoiceRequest request) {
            return base.Channel.ZALMEROGetGibInvoice(request);
        }
        
        public ValvoVia.SYRAVELService.ZALMEROGetGibInvoiceResponseType ZALMEROGetGibInvoice(string SessionID_, ValvoVia.SYRAVELService.ZALMEROGetGibInvoiceRequestType Req_) {
            ValvoVia.SYRAVELService.ZALMEROGetGibInvoiceRequest inValue = new ValvoVia.SYRAVELService.ZALMEROGetGibInvoiceRequest();
            inValue.Body = new ValvoVia.SYRAVELService.ZALMEROGetGibInvoiceRequestBody();
            inValue.Body.SessionID_ = SessionID_;
            inValue.Body.Req_ = Req_;
            ValvoVia.SYRAVELService.ZALMEROGetGibInvoiceResponse retVal = ((ValvoVia.SYRAVELService.IntegrationServiceSoap)(this)).ZALMEROGetGibInvoice(inValue);
            return retVal.Body.ZALMEROGetGibInvoiceResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.SYRAVELService.ZALMEROMarkGibInvoiceResponse ValvoVia.SYRAVELService.IntegrationServiceSoap.ZALMEROMarkGibInvoice(ValvoVia.SYRAVELService.ZALMEROMarkGibInvoiceRequest request) {
            return base.Channel.ZALMEROMarkGibInvoice(request);
        }
        
        public ValvoVia.SYRAVELService.ZALMEROMarkGibInvoiceResponseType ZALMEROMarkGibInvoice(string SessionID_, ValvoVia.SYRAVELService.ZALMEROMarkGibInvoiceRequestType Req_) {
            ValvoVia.SYRAVELService.ZALMEROMarkGibInvoiceRequest inValue = new ValvoVia.SYRAVELService.ZALMEROMarkGibInvoiceRequest();
            inValue.Body = new ValvoVia.SYRAVELService.ZALMEROMarkGibInvoiceRequestBody();
            inValue.Body.SessionID_ = SessionID_;
            inValue.Body.Req_ = Req_;
            ValvoVia.SYRAVELService.ZALMEROMarkGibInvoiceResponse retVal = ((ValvoVia.SYRAVELService.IntegrationServiceSoap)(this)).ZALMEROMarkGibInvoice(inValue);
            return retVal.Body.ZALMEROMarkGibInvoiceResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.SYRAVELService.ZALMEROSendGibInvoiceResponseWithServerSignResponse ValvoVia.SYRAVELService.IntegrationServiceSoap.ZALMEROSendGibInvoiceResponseWithServerSign(ValvoVia.SYRAVELService.ZALMEROSendGibInvoiceResponseWithServerSignRequest request) {
            return base.Channel.ZALMEROSendGibInvoiceResponseWithServerSign(request);
        }
        
        public ValvoVia.SYRAVELService.ZALMEROSendGibInvoiceResponseWithServerSignResponseType ZALMEROSendGibInvoiceResponseWithServerSign(string SessionID_, ValvoVia.SYRAVELService.ZALMEROSendGibInvoiceResponseWithServerSignRequestType Req_) {
            ValvoVia.SYRAVELService.ZALMEROSendGibInvoiceResponseWithServerSignRequest inValue = new ValvoVia.SYRAVELService.ZALMEROSendGibInvoiceResponseWithServerSignRequest();
            inValue.Body = new ValvoVia.SYRAVELService.ZALMEROSendGibInvoiceResponseWithServerSignRequestBody();
            inValue.Body.SessionID_ = SessionID_;
            inValue.Body.Req_ = Req_;
            ValvoVia.SYRAVELService.ZALMEROSendGibInvoiceResponseWithServerSignResponse retVal = ((ValvoVia.SYRAVELService.IntegrationServiceSoap)(this)).ZALMEROSendGibInvoiceResponseWithServerSign(inValue);
            return retVal.Body.ZALMEROSendGibInvoiceResponseWithServerSignResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.SYRAVELService.ZALMEROGetInvoiceCountResponse ValvoVia.SYRAVELService.IntegrationServiceSoap.ZALMEROGetInvoiceCount(ValvoVia.SYRAVELService.ZALMEROGetInvoiceCountRequest request) {
            return base.Channel.ZALMEROGetInvoiceCount(request);
        }
        
        public ValvoVia.SYRAVELService.ZALMEROGetInvoiceCountResponseType ZALMEROGetInvoiceCount(string SessionID_, ValvoVia.SYRAVELService.ZALMEROGetInvoiceCountRequestType Req_) {
            ValvoVia.SYRAVELService.ZALMEROGetInvoiceCountRequest inValue = new ValvoVia.SYRAVELService.ZALMEROGetInvoiceCountRequest();
            inValue.Body = new ValvoVia.SYRAVELService.ZALMEROGetInvoiceCountRequestBody();
            inValue.Body.SessionID_ = SessionID_;
            inValue.Body.Req_ = Req_;
            ValvoVia.SYRAVELService.ZALMEROGetInvoiceCountResponse retVal = ((ValvoVia.SYRAVELService.IntegrationServiceSoap)(this)).ZALMEROGetInvoiceCount(inValue);
            return retVal.Body.ZALMEROGetInvoiceCountResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.SYRAVELService.ZALMEROGetGibUserListResponse ValvoVia.SYRAVELService.IntegrationServiceSoap.ZALMEROGetGibUserList(ValvoVia.SYRAVELService.ZALMEROGetGibUserListRequest request) {
            return base.Channel.ZALMEROGetGibUserList(request);
        }
        
        public ValvoVia.SYRAVELService.ZALMEROGetGibUserListResponseType ZALMEROGetGibUserList(string SessionID_, System.Nullable<System.DateTime> RegisterTimeStart_) {
            ValvoVia.SYRAVELService.ZALMEROGetGibUserListRequest inValue = new ValvoVia.SYRAVELService.ZALMEROGetGibUserListRequest();
            inValue.Body = new ValvoVia.SYRAVELService.ZALMEROGetGibUserListRequestBody();
            inValue.Body.SessionID_ = SessionID_;
            inValue.Body.RegisterTimeStart_ = RegisterTimeStart_;
            ValvoVia.SYRAVELService.ZALMEROGetGibUserListResponse retVal = ((ValvoVia.SYRAVELService.IntegrationServiceSoap)(this)).ZALMEROGetGibUserList(inValue);
            return retVal.Body.ZALMEROGetGibUserListResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.SYRAVELService.ZALMEROCheckGibUserResponse ValvoVia.SYRAVELService.IntegrationServiceSoap.ZALMEROCheckGibUser(ValvoVia.SYRAVELService.ZALMEROCheckGibUserRequest request) {
            return base.Channel.ZALMEROCheckGibUser(request);
        }
        
        public ValvoVia.SYRAVELService.ZALMEROCheckGibUserResponseType ZALMEROCheckGibUser(string SessionID_, ValvoVia.SYRAVELService.GIBUser Req_) {
            ValvoVia.SYRAVELService.ZALMEROCheckGibUserRequest inValue = new ValvoVia.SYRAVELService.ZALMEROCheckGibUserRequest();
            inValue.Body = new ValvoVia.SYRAVELService.ZALMEROCheckGibUserRequestBody();
            inValue.Body.SessionID_ = SessionID_;
            inValue.Body.Req_ = Req_;
            ValvoVia.SYRAVELService.ZALMEROCheckGibUserResponse retVal = ((ValvoVia.SYRAVELService.IntegrationServiceSoap)(this)).ZALMEROCheckGibUser(inValue);
            return retVal.Body.ZALMEROCheckGibUserResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.SYRAVELService.ZALMEROUploadArchiveInvoiceResponse ValvoVia.SYRAVELService.IntegrationServiceSoap.ZALMEROUploadArchiveInvoice(ValvoVia.SYRAVELService.ZALMEROUploadArchiveInvoiceRequest request) {
            return base.Channel.ZALMEROUploadArchiveInvoice(request);
        }
        
        public ValvoVia.SYRAVELService.ZALMEROUploadArchiveInvoiceResponseType ZALMEROUploadArchiveInvoice(string SessionID_, ValvoVia.SYRAVELService.ZALMEROUploadArchiveInvoiceRequestType Req_) {
            ValvoVia.SYRAVELService.ZALMEROUploadArchiveInvoiceRequest inValue = new ValvoVia.SYRAVELService.ZALMEROUploadArchiveInvoiceRequest();
            inValue.Body = new ValvoVia.SYRAVELService.ZALMEROUploadArchiveInvoiceRequestBody();
            inValue.Body.SessionID_ = SessionID_;
            inValue.Body.Req_ = Req_;
            ValvoVia.SYRAVELService.ZALMEROUploadArchiveInvoiceResponse retVal = ((ValvoVia.SYRAVELService.IntegrationServiceSoap)(this)).ZALMEROUploadArchiveInvoice(inValue);
            return retVal.Body.ZALMEROUploadArchiveInvoiceResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.SYRAVELService.ZALMEROSendEArchiveInvoiceResponse ValvoVia.SYRAVELService.IntegrationServiceSoap.ZALMEROSendEArchiveInvoice(ValvoVia.SYRAVELService.ZALMEROSendEArchiveInvoiceRequest request) {
            return base.Channel.ZALMEROSendEArchiveInvoice(request);
        }
        
        public ValvoVia.SYRAVELService.ZALMEROSendEArchiveInvoiceResponseType ZALMEROSendEArchiveInvoice(string SessionID_, ValvoVia.SYRAVELService.ZALMEROSendEArchiveInvoiceRequestType Req_) {
            ValvoVia.SYRAVELService.ZALMEROSendEArchiveInvoiceRequest inValue = new ValvoVia.SYRAVELService.ZALMEROSendEArchiveInvoiceRequest();
            inValue.Body = new ValvoVia.SYRAVELService.ZALMEROSendEArchiveInvoiceRequestBody();
            inValue.Body.SessionID_ = SessionID_;
            inValue.Body.Req_ = Req_;
            ValvoVia.SYRAVELService.ZALMEROSendEArchiveInvoiceResponse retVal = ((ValvoVia.SYRAVELService.IntegrationServiceSoap)(this)).ZALMEROSendEArchiveInvoice(inValue);
            return retVal.Body.ZALMEROSendEArchiveInvoiceResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.SYRAVELService.ZALMEROCancelEArchiveInvoiceResponse ValvoVia.SYRAVELService.IntegrationServiceSoap.ZALMEROCancelEArchiveInvoice(ValvoVia.SYRAVELService.ZALMEROCancelEArchiveInvoiceRequest request) {
            return base.Channel.ZALMEROCancelEArchiveInvoice(request);
        }
        
        public ValvoVia.SYRAVELService.ZALMEROCancelEArchiveInvoiceResponseType ZALMEROCancelEArchiveInvoice(string SessionID_, string UUID_, ValvoVia.SYRAVELService.Flag DeleteFlag_) {
            ValvoVia.SYRAVELService.ZALMEROCancelEArchiveInvoiceRequest inValue = new ValvoVia.SYRAVELService.ZALMEROCancelEArchiveInvoiceRequest();
            inValue.Body = new ValvoVia.SYRAVELService.ZALMEROCancelEArchiveInvoiceRequestBody();
            inValue.Body.SessionID_ = SessionID_;
            inValue.Body.UUID_ = UUID_;
            inValue.Body.DeleteFlag_ = DeleteFlag_;
            ValvoVia.SYRAVELService.ZALMEROCancelEArchiveInvoiceResponse retVal = ((ValvoVia.SYRAVELService.IntegrationServiceSoap)(this)).ZALMEROCancelEArchiveInvoice(inValue);
            return retVal.Body.ZALMEROCancelEArchiveInvoiceResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.SYRAVELService.ZALMEROGetEArchiveInvoiceStatusResponse ValvoVia.SYRAVELService.IntegrationServiceSoap.ZALMEROGetEArchiveInvoiceStatus(ValvoVia.SYRAVELService.ZALMEROGetEArchiveInvoiceStatusRequest request) {
            return base.Channel.ZALMEROGetEArchiveInvoiceStatus(request);
        }
        
        public ValvoVia.SYRAVELService.ZALMEROGetEArchiveInvoiceStatusResponseType ZALMEROGetEArchiveInvoiceStatus(string SessionID_, string UUID_) {
            ValvoVia.SYRAVELService.ZALMEROGetEArchiveInvoiceStatusRequest inValue = new ValvoVia.SYRAVELService.ZALMEROGetEArchiveInvoiceStatusRequest();
            inValue.Body = new ValvoVia.SYRAVELService.ZALMEROGetEArchiveInvoiceStatusRequestBody();
            inValue.Body.SessionID_ = SessionID_;
            inValue.Body.UUID_ = UUID_;
            ValvoVia.SYRAVELService.ZALMEROGetEArchiveInvoiceStatusResponse retVal = ((ValvoVia.SYRAVELService.IntegrationServiceSoap)(this)).ZALMEROGetEArchiveInvoiceStatus(inValue);
            return retVal.Body.ZALMEROGetEArchiveInvoiceStatusResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.SYRAVELService.ZALMEROReadFromArchiveResponse ValvoVia.SYRAVELService.IntegrationServiceSoap.ZALMEROReadFromArchive(ValvoVia.SYRAVELService.ZALMEROReadFromArchiveRequest request) {
            return base.Channel.ZALMEROReadFromArchive(request);
        }
        
        public ValvoVia.SYRAVELService.ZALMEROReadFromArchiveResponseType ZALMEROReadFromArchive(string SessionID_, ValvoVia.SYRAVELService.ZALMEROReadFromArchiveRequestType Req_) {
            ValvoVia.SYRAVELService.ZALMEROReadFromArchiveRequest inValue = new ValvoVia.SYRAVELService.ZALMEROReadFromArchiveRequest();
            inValue.Body = new ValvoVia.SYRAVELService.ZALMEROReadFromArchiveRequestBody();
            inValue.Body.SessionID_ = SessionID_;
            inValue.Body.Req_ = Req_;
            ValvoVia.SYRAVELService.ZALMEROReadFromArchiveResponse retVal = ((ValvoVia.SYRAVELService.IntegrationServiceSoap)(this)).ZALMEROReadFromArchive(inValue);
            return retVal.Body.ZALMEROReadFromArchiveResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.SYRAVELService.ZALMEROGetEArchiveReportResponse ValvoVia.SYRAVELService.IntegrationServiceSoap.ZALMEROGetEArchiveReport(ValvoVia.SYRAVELService.ZALMEROGetEArchiveReportRequest request) {
            return base.Channel.ZALMEROGetEArchiveReport(request);
        }
        
        public ValvoVia.SYRAVELService.ZALMEROGetEArchiveReportResponseType ZALMEROGetEArchiveReport(string SessionID_, ValvoVia.SYRAVELService.ZALMEROGetEArchiveReportRequestType Req_) {
            ValvoVia.SYRAVELService.ZALMEROGetEArchiveReportRequest inValue = new ValvoVia.SYRAVELService.ZALMEROGetEArchiveReportRequest();
            inValue.Body = new ValvoVia.SYRAVELService.ZALMEROGetEArchiveReportRequestBody();
            inValue.Body.SessionID_ = SessionID_;
            inValue.Body.Req_ = Req_;
            ValvoVia.SYRAVELService.ZALMEROGetEArchiveReportResponse retVal = ((ValvoVia.SYRAVELService.IntegrationServiceSoap)(this)).ZALMEROGetEArchiveReport(inValue);
            return retVal.Body.ZALMEROGetEArchiveReportResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.SYRAVELService.ZALMEROReadEArchiveReportResponse ValvoVia.SYRAVELService.IntegrationServiceSoap.ZALMEROReadEArchiveReport(ValvoVia.SYRAVELService.ZALMEROReadEArchiveReportRequest request) {
            return base.Channel.ZALMEROReadEArchiveReport(request);
        }
        
        public ValvoVia.SYRAVELService.ZALMEROReadEArchiveReportResponseType ZALMEROReadEArchiveReport(string SessionID_, string ReportNo_) {
            ValvoVia.SYRAVELService.ZALMEROReadEArchiveReportRequest inValue = new ValvoVia.SYRAVELService.ZALMEROReadEArchiveReportRequest();
            inValue.Body = new ValvoVia.SYRAVELService.ZALMEROReadEArchiveReportRequestBody();
            inValue.Body.SessionID_ = SessionID_;
            inValue.Body.ReportNo_ = ReportNo_;
            ValvoVia.SYRAVELService.ZALMEROReadEArchiveReportResponse retVal = ((ValvoVia.SYRAVELService.IntegrationServiceSoap)(this)).ZALMEROReadEArchiveReport(inValue);
            return retVal.Body.ZALMEROReadEArchiveReportResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.SYRAVELService.ZALMEROGetEArchiveInvoiceListResponse ValvoVia.SYRAVELService.IntegrationServiceSoap.ZALMEROGetEArchiveInvoiceList(ValvoVia.SYRAVELService.ZALMEROGetEArchiveInvoiceListRequest request) {
            return base.Channel.ZALMEROGetEArchiveInvoiceList(request);
        }
        
        public ValvoVia.SYRAVELService.ZALMEROGetEArchiveInvoiceListResponseType ZALMEROGetEArchiveInvoiceList(string SessionID_, ValvoVia.SYRAVELService.ZALMEROGetEArchiveInvoiceListRequestType Req_) {
            ValvoVia.SYRAVELService.ZALMEROGetEArchiveInvoiceListRequest inValue = new ValvoVia.SYRAVELService.ZALMEROGetEArchiveInvoiceListRequest();
            inValue.Body = new ValvoVia.SYRAVELService.ZALMEROGetEArchiveInvoiceListRequestBody();
            inValue.Body.SessionID_ = SessionID_;
            inValue.Body.Req_ = Req_;
            ValvoVia.SYRAVELService.ZALMEROGetEArchiveInvoiceListResponse retVal = ((ValvoVia.SYRAVELService.IntegrationServiceSoap)(this)).ZALMEROGetEArchiveInvoiceList(inValue);
            return retVal.Body.ZALMEROGetEArchiveInvoiceListResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.SYRAVELService.ZALMEROMarkEArchiveInvoiceResponse ValvoVia.SYRAVELService.IntegrationServiceSoap.ZALMEROMarkEArchiveInvoice(ValvoVia.SYRAVELService.ZALMEROMarkEArchiveInvoiceRequest request) {
            return base.Channel.ZALMEROMarkEArchiveInvoice(request);
        }
        
        public ValvoVia.SYRAVELService.ZALMEROMarkEArchiveInvoiceResponseType ZALMEROMarkEArchiveInvoice(string SessionID_, ValvoVia.SYRAVELService.ZALMEROMarkEArchiveInvoiceRequestType Req_) {
            ValvoVia.SYRAVELService.ZALMEROMarkEArchiveInvoiceRequest inValue = new ValvoVia.SYRAVELService.ZALMEROMarkEArchiveInvoiceRequest();
            inValue.Body = new ValvoVia.SYRAVELService.ZALMEROMarkEArchiveInvoiceRequestBody();
            inValue.Body.SessionID_ = SessionID_;
            inValue.Body.Req_ = Req_;
            ValvoVia.SYRAVELService.ZALMEROMarkEArchiveInvoiceResponse retVal = ((ValvoVia.SYRAVELService.IntegrationServiceSoap)(this)).ZALMEROMarkEArchiveInvoice(inValue);
            return retVal.Body.ZALMEROMarkEArchiveInvoiceResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.SYRAVELService.ZALMEROGetEArchiveInvoiceCountResponse ValvoVia.SYRAVELService.IntegrationServiceSoap.ZALMEROGetEArchiveInvoiceCount(ValvoVia.SYRAVELService.ZALMEROGetEArchiveInvoiceCountRequest request) {
            return base.Channel.ZALMEROGetEArchiveInvoiceCount(request);
        }
        
        public ValvoVia.SYRAVELService.ZALMEROGetEArchiveInvoiceCountResponseType ZALMEROGetEArchiveInvoiceCount(string SessionID_, ValvoVia.SYRAVELService.ZALMEROGetEArchiveInvoiceCountRequestType Req_) {
            ValvoVia.SYRAVELService.ZALMEROGetEArchiveInvoiceCountRequest inValue = new ValvoVia.SYRAVELService.ZALMEROGetEArchiveInvoiceCountRequest();
            inValue.Body = new ValvoVia.SYRAVELService.ZALMEROGetEArchiveInvoiceCountRequestBody();
            inValue.Body.SessionID_ = SessionID_;
            inValue.Body.Req_ = Req_;
            ValvoVia.SYRAVELService.ZALMEROGetEArchiveInvoiceCountResponse retVal = ((ValvoVia.SYRAVELService.IntegrationServiceSoap)(this)).ZALMEROGetEArchiveInvoiceCount(inValue);
            return retVal.Body.ZALMEROGetEArchiveInvoiceCountResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.SYRAVELService.ZALMEROSendELedgerResponse ValvoVia.SYRAVELService.IntegrationServiceSoap.ZALMEROSendELedger(ValvoVia.SYRAVELService.ZALMEROSendELedgerRequest request) {
            return base.Channel.ZALMEROSendELedger(request);
        }
        
        public ValvoVia.SYRAVELService.ZALMEROSendELedgerResponseType ZALMEROSendELedger(string SessionID_, ValvoVia.SYRAVELService.ZALMEROSendELedgerRequestType Req_) {
            ValvoVia.SYRAVELService.ZALMEROSendELedgerRequest inValue = new ValvoVia.SYRAVELService.ZALMEROSendELedgerRequest();
            inValue.Body = new ValvoVia.SYRAVELService.ZALMEROSendELedgerRequestBody();
            inValue.Body.SessionID_ = SessionID_;
            inValue.Body.Req_ = Req_;
            ValvoVia.SYRAVELService.ZALMEROSendELedgerResponse retVal = ((ValvoVia.SYRAVELService.IntegrationServiceSoap)(this)).ZALMEROSendELedger(inValue);
            return retVal.Body.ZALMEROSendELedgerResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.SYRAVELService.ZALMEROCancelELedgerResponse ValvoVia.SYRAVELService.IntegrationServiceSoap.ZALMEROCancelELedger(ValvoVia.SYRAVELService.ZALMEROCancelELedgerRequest request) {
            return base.Channel.ZALMEROCancelELedger(request);
        }
        
        public ValvoVia.SYRAVELService.ZALMEROCancelELedgerResponseType ZALMEROCancelELedger(string SessionID_, ValvoVia.SYRAVELService.ZALMEROCancelELedgerRequestType Req_) {
            ValvoVia.SYRAVELService.ZALMEROCancelELedgerRequest inValue = new ValvoVia.SYRAVELService.ZALMEROCancelELedgerRequest();
            inValue.Body = new ValvoVia.SYRAVELService.ZALMEROCancelELedgerRequestBody();
            inValue.Body.SessionID_ = SessionID_;
            inValue.Body.Req_ = Req_;
            ValvoVia.SYRAVELService.ZALMEROCancelELedgerResponse retVal = ((ValvoVia.SYRAVELService.IntegrationServiceSoap)(this)).ZALMEROCancelELedger(inValue);
            return retVal.Body.ZALMEROCancelELedgerResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.SYRAVELService.ZALMEROGetELedgerByPeriodResponse ValvoVia.SYRAVELService.IntegrationServiceSoap.ZALMEROGetELedgerByPeriod(ValvoVia.SYRAVELService.ZALMEROGetELedgerByPeriodRequest request) {
            return base.Channel.ZALMEROGetELedgerByPeriod(request);
        }
        
        public ValvoVia.SYRAVELService.ZALMEROGetELedgerByPeriodResponseType ZALMEROGetELedgerByPeriod(string SessionID_, ValvoVia.SYRAVELService.ZALMEROGetGenericArchiveByPeriodRequestType Req_) {
            ValvoVia.SYRAVELService.ZALMEROGetELedgerByPeriodRequest inValue = new ValvoVia.SYRAVELService.ZALMEROGetELedgerByPeriodRequest();
            inValue.Body = new ValvoVia.SYRAVELService.ZALMEROGetELedgerByPeriodRequestBody();
            inValue.Body.SessionID_ = SessionID_;
            inValue.Body.Req_ = Req_;
            ValvoVia.SYRAVELService.ZALMEROGetELedgerByPeriodResponse retVal = ((ValvoVia.SYRAVELService.IntegrationServiceSoap)(this)).ZALMEROGetELedgerByPeriod(inValue);
            return retVal.Body.ZALMEROGetELedgerByPeriodResult;
        }
    }
}
