namespace ValvoVia.LanbeVia {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="LanbeVia.IntegrationServiceSoap")]
    public interface IntegrationServiceSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetFormsAuthenticationTicket", ReplyAction="*")]
        ValvoVia.LanbeVia.GetFormsAuthenticationTicketResponse GetFormsAuthenticationTicket(ValvoVia.LanbeVia.GetFormsAuthenticationTicketRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckDespatchState", ReplyAction="*")]
        ValvoVia.LanbeVia.CheckDespatchStateResponse CheckDespatchState(ValvoVia.LanbeVia.CheckDespatchStateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendDespatchData", ReplyAction="*")]
        ValvoVia.LanbeVia.SendDespatchDataResponse SendDespatchData(ValvoVia.LanbeVia.SendDespatchDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAvailableDespatchesWithDate", ReplyAction="*")]
        ValvoVia.LanbeVia.GetAvailableDespatchesWithDateResponse GetAvailableDespatchesWithDate(ValvoVia.LanbeVia.GetAvailableDespatchesWithDateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDespatch", ReplyAction="*")]
        ValvoVia.LanbeVia.GetDespatchResponse GetDespatch(ValvoVia.LanbeVia.GetDespatchRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDespatchWithOutComplexType", ReplyAction="*")]
        ValvoVia.LanbeVia.GetDespatchWithOutComplexTypeResponse GetDespatchWithOutComplexType(ValvoVia.LanbeVia.GetDespatchWithOutComplexTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckCustomerTaxId", ReplyAction="*")]
        ValvoVia.LanbeVia.CheckCustomerTaxIdResponse CheckCustomerTaxId(ValvoVia.LanbeVia.CheckCustomerTaxIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetEDespatchCustomerFullList", ReplyAction="*")]
        ValvoVia.LanbeVia.GetEDespatchCustomerFullListResponse GetEDespatchCustomerFullList(ValvoVia.LanbeVia.GetEDespatchCustomerFullListRequest request);
    }
}
