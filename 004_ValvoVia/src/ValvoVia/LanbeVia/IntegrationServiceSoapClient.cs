namespace ValvoVia.LanbeVia {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class IntegrationServiceSoapClient : System.ServiceModel.ClientBase<ValvoVia.LanbeVia.IntegrationServiceSoap>, ValvoVia.LanbeVia.IntegrationServiceSoap {
        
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
        ValvoVia.LanbeVia.GetFormsAuthenticationTicketResponse ValvoVia.LanbeVia.IntegrationServiceSoap.GetFormsAuthenticationTicket(ValvoVia.LanbeVia.GetFormsAuthenticationTicketRequest request) {
            return base.Channel.GetFormsAuthenticationTicket(request);
        }
        
        public string GetFormsAuthenticationTicket(string CorporateCode, string LoginName, string Password) {
            ValvoVia.LanbeVia.GetFormsAuthenticationTicketRequest inValue = new ValvoVia.LanbeVia.GetFormsAuthenticationTicketRequest();
            inValue.Body = new ValvoVia.LanbeVia.GetFormsAuthenticationTicketRequestBody();
            inValue.Body.CorporateCode = CorporateCode;
            inValue.Body.LoginName = LoginName;
            inValue.Body.Password = Password;
            ValvoVia.LanbeVia.GetFormsAuthenticationTicketResponse retVal = ((ValvoVia.LanbeVia.IntegrationServiceSoap)(this)).GetFormsAuthenticationTicket(inValue);
            return retVal.Body.GetFormsAuthenticationTicketResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.LanbeVia.CheckDespatchStateResponse ValvoVia.LanbeVia.IntegrationServiceSoap.CheckDespatchState(ValvoVia.LanbeVia.CheckDespatchStateRequest request) {
            return base.Channel.CheckDespatchState(request);
        }
        
        public ValvoVia.LanbeVia.DespatchStateResult CheckDespatchState(string Ticket, string UUID, ValvoVia.LanbeVia.Direction direction) {
            ValvoVia.LanbeVia.CheckDespatchStateRequest inValue = new ValvoVia.LanbeVia.CheckDespatchStateRequest();
            inValue.Body = new ValvoVia.LanbeVia.CheckDespatchStateRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.UUID = UUID;
            inValue.Body.direction = direction;
            ValvoVia.LanbeVia.CheckDespatchStateResponse retVal = ((ValvoVia.LanbeVia.IntegrationServiceSoap)(this)).CheckDespatchState(inValue);
            return retVal.Body.CheckDespatchStateResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.LanbeVia.SendDespatchDataResponse ValvoVia.LanbeVia.IntegrationServiceSoap.SendDespatchData(ValvoVia.LanbeVia.SendDespatchDataRequest request) {
            return base.Channel.SendDespatchData(request);
        }
        
        public ValvoVia.LanbeVia.EnvelopeStateResult SendDespatchData(string Ticket, ValvoVia.LanbeVia.FileType FileType, byte[] despatchRawData, string CorporateCode, string MapCode, string ReceiverPostboxName) {
            ValvoVia.LanbeVia.SendDespatchDataRequest inValue = new ValvoVia.LanbeVia.SendDespatchDataRequest();
            inValue.Body = new ValvoVia.LanbeVia.SendDespatchDataRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.FileType = FileType;
            inValue.Body.despatchRawData = despatchRawData;
            inValue.Body.CorporateCode = CorporateCode;
            inValue.Body.MapCode = MapCode;
            inValue.Body.ReceiverPostboxName = ReceiverPostboxName;
            ValvoVia.LanbeVia.SendDespatchDataResponse retVal = ((ValvoVia.LanbeVia.IntegrationServiceSoap)(this)).SendDespatchData(inValue);
            return retVal.Body.SendDespatchDataResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.LanbeVia.GetAvailableDespatchesWithDateResponse ValvoVia.LanbeVia.IntegrationServiceSoap.GetAvailableDespatchesWithDate(ValvoVia.LanbeVia.GetAvailableDespatchesWithDateRequest request) {
            return base.Channel.GetAvailableDespatchesWithDate(request);
        }
        
        public ValvoVia.LanbeVia.DespatchPackResult GetAvailableDespatchesWithDate(string Ticket, string CorporateCode, System.DateTime StartDate, System.DateTime EndDate) {
            ValvoVia.LanbeVia.GetAvailableDespatchesWithDateRequest inValue = new ValvoVia.LanbeVia.GetAvailableDespatchesWithDateRequest();
            inValue.Body = new ValvoVia.LanbeVia.GetAvailableDespatchesWithDateRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.CorporateCode = CorporateCode;
            inValue.Body.StartDate = StartDate;
            inValue.Body.EndDate = EndDate;
            ValvoVia.LanbeVia.GetAvailableDespatchesWithDateResponse retVal = ((ValvoVia.LanbeVia.IntegrationServiceSoap)(this)).GetAvailableDespatchesWithDate(inValue);
            return retVal.Body.GetAvailableDespatchesWithDateResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.LanbeVia.GetDespatchResponse ValvoVia.LanbeVia.IntegrationServiceSoap.GetDespatch(ValvoVia.LanbeVia.GetDespatchRequest request) {
            return base.Channel.GetDespatch(request);
        }
        
        public ValvoVia.LanbeVia.DespatchPackResult GetDespatch(string Ticket, string Value, string ValueType, ValvoVia.LanbeVia.Direction direction, string FileType) {
            ValvoVia.LanbeVia.GetDespatchRequest inValue = new ValvoVia.LanbeVia.GetDespatchRequest();
            inValue.Body = new ValvoVia.LanbeVia.GetDespatchRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.Value = Value;
            inValue.Body.ValueType = ValueType;
            inValue.Body.direction = direction;
            inValue.Body.FileType = FileType;
            ValvoVia.LanbeVia.GetDespatchResponse retVal = ((ValvoVia.LanbeVia.IntegrationServiceSoap)(this)).GetDespatch(inValue);
            return retVal.Body.GetDespatchResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.LanbeVia.GetDespatchWithOutComplexTypeResponse ValvoVia.LanbeVia.IntegrationServiceSoap.GetDespatchWithOutComplexType(ValvoVia.LanbeVia.GetDespatchWithOutComplexTypeRequest request) {
            return base.Channel.GetDespatchWithOutComplexType(request);
        }
        
        public ValvoVia.LanbeVia.DespatchPackResult GetDespatchWithOutComplexType(string Ticket, string Value, string ValueType, string direction, string FileType) {
            ValvoVia.LanbeVia.GetDespatchWithOutComplexTypeRequest inValue = new ValvoVia.LanbeVia.GetDespatchWithOutComplexTypeRequest();
            inValue.Body = new ValvoVia.LanbeVia.GetDespatchWithOutComplexTypeRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.Value = Value;
            inValue.Body.ValueType = ValueType;
            inValue.Body.direction = direction;
            inValue.Body.FileType = FileType;
            ValvoVia.LanbeVia.GetDespatchWithOutComplexTypeResponse retVal = ((ValvoVia.LanbeVia.IntegrationServiceSoap)(this)).GetDespatchWithOutComplexType(inValue);
            return retVal.Body.GetDespatchWithOutComplexTypeResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.LanbeVia.CheckCustomerTaxIdResponse ValvoVia.LanbeVia.IntegrationServiceSoap.CheckCustomerTaxId(ValvoVia.LanbeVia.CheckCustomerTaxIdRequest request) {
            return base.Channel.CheckCustomerTaxId(request);
        }
        
        public ValvoVia.LanbeVia.EDespatchCustomerListResult CheckCustomerTaxId(string Ticket, string TaxId) {
            ValvoVia.LanbeVia.CheckCustomerTaxIdRequest inValue = new ValvoVia.LanbeVia.CheckCustomerTaxIdRequest();
            inValue.Body = new ValvoVia.LanbeVia.CheckCustomerTaxIdRequestBody();
            inValue.Body.Ticket = Ticket;
            inValue.Body.TaxId = TaxId;
            ValvoVia.LanbeVia.CheckCustomerTaxIdResponse retVal = ((ValvoVia.LanbeVia.IntegrationServiceSoap)(this)).CheckCustomerTaxId(inValue);
            return retVal.Body.CheckCustomerTaxIdResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValvoVia.LanbeVia.GetEDespatchCustomerFullListResponse ValvoVia.LanbeVia.IntegrationServiceSoap.GetEDespatchCustomerFullList(ValvoVia.LanbeVia.GetEDespatchCustomerFullListRequest request) {
            return base.Channel.GetEDespatchCustomerFullList(request);
        }
        
        public ValvoVia.LanbeVia.EDespatchCustomerFullListResult GetEDespatchCustomerFullList(string Ticket) {
            ValvoVia.LanbeVia.GetEDespatchCustomerFullListRequest inValue = new ValvoVia.LanbeVia.GetEDespatchCustomerFullListRequest();
            inValue.Body = new ValvoVia.LanbeVia.GetEDespatchCustomerFullListRequestBody();
            inValue.Body.Ticket = Ticket;
            ValvoVia.LanbeVia.GetEDespatchCustomerFullListResponse retVal = ((ValvoVia.LanbeVia.IntegrationServiceSoap)(this)).GetEDespatchCustomerFullList(inValue);
            return retVal.Body.GetEDespatchCustomerFullListResult;
        }
    }
}
