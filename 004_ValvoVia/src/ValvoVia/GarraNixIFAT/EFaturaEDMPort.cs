namespace ValvoVia.GarraNixIFAT {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="GarraNixIFAT.EFaturaEDMPort")]
    public interface EFaturaEDMPort {
        
        // CODEGEN: Parameter 'EDM_LoginResponse' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="LoginRequest", ReplyAction="LoginResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvoVia.GarraNixIFAT.REQUEST_ERRORType), Action="LoginRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.TextType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.NumericType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.CodeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.BinaryObjectType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.DateType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.REQUEST))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.IndicatorType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.TimeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.IdentifierType))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValvoVia.GarraNixIFAT.EDM_LoginResponseMessage Login(ValvoVia.GarraNixIFAT.EDM_LoginRequestMessage request);
        
        // CODEGEN: Parameter 'EDM_LogoutResponse' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="LogoutRequest", ReplyAction="LogoutResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvoVia.GarraNixIFAT.REQUEST_ERRORType), Action="LogoutRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.BinaryObjectType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.TextType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.REQUEST))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.IndicatorType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.TimeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.DateType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.IdentifierType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.CodeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.NumericType))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValvoVia.GarraNixIFAT.EDM_LogoutResponseMessage Logout(ValvoVia.GarraNixIFAT.EDM_LogoutRequestMessage request);
        
        // CODEGEN: Parameter 'EDM_LoadInvoiceResponse' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="LoadInvoiceRequest", ReplyAction="LoadInvoiceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvoVia.GarraNixIFAT.REQUEST_ERRORType), Action="LoadInvoiceRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.REQUEST))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.DateType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.IndicatorType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.TimeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.IdentifierType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.CodeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.TextType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.NumericType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.BinaryObjectType))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValvoVia.GarraNixIFAT.EDM_LoadInvoiceResponseMessage LoadInvoice(ValvoVia.GarraNixIFAT.EDM_LoadInvoiceRequestMessage request);
        
        // CODEGEN: Parameter 'EDM_LoadInvoiceModelResponse' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="LoadInvoiceModelRequest", ReplyAction="LoadInvoiceModelResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvoVia.GarraNixIFAT.REQUEST_ERRORType), Action="LoadInvoiceModelRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.BinaryObjectType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.REQUEST))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.NumericType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.DateType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.IndicatorType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.TimeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.IdentifierType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.CodeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.TextType))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValvoVia.GarraNixIFAT.EDM_LoadInvoiceModelResponseMessage LoadInvoiceModel(ValvoVia.GarraNixIFAT.EDM_LoadInvoiceModelRequestMessage request);
        
        // CODEGEN: Parameter 'EDM_SendInvoiceResponse' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="SendInvoiceRequest", ReplyAction="SendInvoiceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvoVia.GarraNixIFAT.REQUEST_ERRORType), Action="SendInvoiceRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.REQUEST))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.BinaryObjectType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.DateType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.IndicatorType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.TimeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.IdentifierType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.CodeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.TextType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.NumericType))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValvoVia.GarraNixIFAT.EDM_SendInvoiceResponseMessage SendInvoice(ValvoVia.GarraNixIFAT.EDM_SendInvoiceRequestMessage request);
        
        // CODEGEN: Parameter 'EDM_GetInvoiceResponse' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="GetInvoiceRequest", ReplyAction="GetInvoiceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvoVia.GarraNixIFAT.REQUEST_ERRORType), Action="GetInvoiceRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.REQUEST))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.NumericType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.BinaryObjectType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.IndicatorType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.DateType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.TimeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.IdentifierType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.CodeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.TextType))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValvoVia.GarraNixIFAT.EDM_GetInvoiceResponse GetInvoice(ValvoVia.GarraNixIFAT.EDM_GetInvoiceRequestMessage request);
        
        // CODEGEN: Parameter 'EDM_MarkInvoiceResponse' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="MarkInvoiceRequest", ReplyAction="MarkInvoiceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvoVia.GarraNixIFAT.REQUEST_ERRORType), Action="MarkInvoiceRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.TextType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.BinaryObjectType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.CodeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.NumericType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.REQUEST))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.IndicatorType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.TimeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.DateType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.IdentifierType))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValvoVia.GarraNixIFAT.EDM_MarkInvoiceResponseMessage MarkInvoice(ValvoVia.GarraNixIFAT.EDM_MarkInvoiceRequestMessage request);
        
        // CODEGEN: Parameter 'EDM_GetUserListResponse' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="GetUserListRequest", ReplyAction="GetUserListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvoVia.GarraNixIFAT.REQUEST_ERRORType), Action="GetUserListRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.IndicatorType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.TimeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.BinaryObjectType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.DateType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.IdentifierType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.CodeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.TextType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.NumericType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.REQUEST))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValvoVia.GarraNixIFAT.EDM_GetUserListResponseMessage GetUserList(ValvoVia.GarraNixIFAT.EDM_GetUserListRequestMessage request);
        
        // CODEGEN: Parameter 'EDM_GetUserListBinaryResponse' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="GetUserListBinaryRequest", ReplyAction="GetUserListBinaryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvoVia.GarraNixIFAT.REQUEST_ERRORType), Action="GetUserListBinaryRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.BinaryObjectType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.REQUEST))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.CodeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.TextType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.TimeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.IdentifierType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.DateType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.NumericType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.IndicatorType))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValvoVia.GarraNixIFAT.EDM_GetUserListBinaryResponseMessage GetUserListBinary(ValvoVia.GarraNixIFAT.EDM_GetUserListBinaryRequestMessage request);
        
        // CODEGEN: Parameter 'EDM_CheckUserResponse' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="CheckUserRequest", ReplyAction="CheckUserResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvoVia.GarraNixIFAT.REQUEST_ERRORType), Action="CheckUserRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.REQUEST))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.TextType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.BinaryObjectType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.IndicatorType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.TimeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.CodeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.IdentifierType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.NumericType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.DateType))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValvoVia.GarraNixIFAT.EDM_CheckUserResponse CheckUser(ValvoVia.GarraNixIFAT.EDM_CheckUserRequestMessage request);
        
        // CODEGEN: Parameter 'EDM_GetInvoiceStatusResponse' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="GetInvoiceStatusRequest", ReplyAction="GetInvoiceStatusResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvoVia.GarraNixIFAT.REQUEST_ERRORType), Action="GetInvoiceStatusRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.NumericType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.REQUEST))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.IndicatorType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.TimeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.BinaryObjectType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.DateType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.IdentifierType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.CodeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.TextType))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValvoVia.GarraNixIFAT.EDM_GetInvoiceStatusResponseMessage GetInvoiceStatus(ValvoVia.GarraNixIFAT.EDM_GetInvoiceStatusRequestMessage request);
        
        // CODEGEN: Parameter 'EDM_SetInvoiceStatusResponse' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="SetInvoiceStatusRequest", ReplyAction="SetInvoiceStatusResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvoVia.GarraNixIFAT.REQUEST_ERRORType), Action="SetInvoiceStatusRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.CodeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.IdentifierType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.TextType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.NumericType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.REQUEST))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.IndicatorType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.TimeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.BinaryObjectType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.DateType))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValvoVia.GarraNixIFAT.EDM_SetInvoiceStatusResponseMessage SetInvoiceStatus(ValvoVia.GarraNixIFAT.EDM_SetInvoiceStatusRequestMessage request);
        
        // CODEGEN: Parameter 'EDM_PrepareInvoiceResponseResponse' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="PrepareInvoiceResponseRequest", ReplyAction="PrepareInvoiceResponseResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvoVia.GarraNixIFAT.REQUEST_ERRORType), Action="PrepareInvoiceResponseRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.REQUEST))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.CodeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.TextType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.NumericType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.IndicatorType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.TimeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.BinaryObjectType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.DateType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.IdentifierType))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValvoVia.GarraNixIFAT.EDM_PrepareInvoiceResponseResponse PrepareInvoiceResponse(ValvoVia.GarraNixIFAT.EDM_PrepareInvoiceResponseRequestMessage request);
        
        // CODEGEN: Parameter 'EDM_SendInvoiceResponseResponse' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="SendInvoiceResponseRequest", ReplyAction="SendInvoiceResponseResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvoVia.GarraNixIFAT.REQUEST_ERRORType), Action="SendInvoiceResponseRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.REQUEST))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.CodeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.TextType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.NumericType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.IndicatorType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.TimeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.BinaryObjectType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.DateType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.IdentifierType))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValvoVia.GarraNixIFAT.EDM_SendInvoiceResponseResponseMessage SendInvoiceResponse(ValvoVia.GarraNixIFAT.EDM_SendInvoiceResponseRequestMessage request);
        
        // CODEGEN: Parameter 'EDM_SendInvoiceResponseWithServerSignResponse' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="SendInvoiceResponseWithServerSignRequest", ReplyAction="SendInvoiceResponseWithServerSignResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvoVia.GarraNixIFAT.REQUEST_ERRORType), Action="SendInvoiceResponseWithServerSignRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.REQUEST))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.BinaryObjectType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.CodeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.TextType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.NumericType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.IndicatorType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.TimeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.DateType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.IdentifierType))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValvoVia.GarraNixIFAT.EDM_SendInvoiceResponseWithServerSignResponseMessage SendInvoiceResponseWithServerSign(ValvoVia.GarraNixIFAT.EDM_SendInvoiceResponseWithServerSignRequestMessage request);
        
        // CODEGEN: Parameter 'EDM_GetEnvelopeResponse' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="GetEnvelopeRequest", ReplyAction="GetEnvelopeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvoVia.GarraNixIFAT.REQUEST_ERRORType), Action="GetEnvelopeRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.REQUEST))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.BinaryObjectType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.DateType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.IndicatorType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.TimeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.IdentifierType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.CodeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.TextType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.NumericType))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValvoVia.GarraNixIFAT.EDM_GetEnvelopeResponse GetEnvelope(ValvoVia.GarraNixIFAT.EDM_GetEnvelopeRequestMessage request);
        
        // CODEGEN: Parameter 'EDM_MarkEnvelopeResponse' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="MarkEnvelopeRequest", ReplyAction="MarkEnvelopeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvoVia.GarraNixIFAT.REQUEST_ERRORType), Action="MarkEnvelopeRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.REQUEST))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.BinaryObjectType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.DateType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.IndicatorType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.TimeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.IdentifierType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.CodeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.TextType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.NumericType))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValvoVia.GarraNixIFAT.EDM_MarkEnvelopeResponseMessage MarkEnvelope(ValvoVia.GarraNixIFAT.EDM_MarkEnvelopeRequestMessage request);
        
        // CODEGEN: Parameter 'EDM_GetEnvelopeStatusResponse' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="GetEnvelopeStatusRequest", ReplyAction="GetEnvelopeStatusResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvoVia.GarraNixIFAT.REQUEST_ERRORType), Action="GetEnvelopeStatusRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.IndicatorType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.TimeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.BinaryObjectType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.DateType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.IdentifierType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.CodeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.TextType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.NumericType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.REQUEST))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValvoVia.GarraNixIFAT.EDM_GetEnvelopeStatusResponse GetEnvelopeStatus(ValvoVia.GarraNixIFAT.EDM_GetEnvelopeStatusRequestMessage request);
        
        // CODEGEN: Parameter 'getApplicationResponseResponse1' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="getApplicationResponseRequest", ReplyAction="getApplicationResponseResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvoVia.GarraNixIFAT.REQUEST_ERRORType), Action="getApplicationResponseRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.IndicatorType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.REQUEST))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.BinaryObjectType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.IdentifierType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.CodeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.TextType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.NumericType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.DateType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.TimeType))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValvoVia.GarraNixIFAT.getApplicationResponseResponse getApplicationResponse(ValvoVia.GarraNixIFAT.getApplicationResponseRequest request);
        
        // CODEGEN: Parameter 'EDM_CancelInvoiceResponse' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="CancelInvoiceRequest", ReplyAction="CancelInvoiceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvoVia.GarraNixIFAT.REQUEST_ERRORType), Action="CancelInvoiceRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.REQUEST))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.DateType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.IndicatorType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.TimeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.IdentifierType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.CodeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.TextType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.NumericType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.BinaryObjectType))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValvoVia.GarraNixIFAT.EDM_CancelInvoiceResponseMessage CancelInvoice(ValvoVia.GarraNixIFAT.EDM_CancelInvoiceRequestMessage request);
        
        // CODEGEN: Parameter 'EDM_ObjectionInvoiceResponse' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="ObjectionInvoiceRequest", ReplyAction="ObjectionInvoiceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvoVia.GarraNixIFAT.REQUEST_ERRORType), Action="ObjectionInvoiceRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.BinaryObjectType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.CodeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.TextType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.DateType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.NumericType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.IndicatorType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.TimeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.REQUEST))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.IdentifierType))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValvoVia.GarraNixIFAT.EDM_ObjectionInvoiceResponseMessage ObjectionInvoice(ValvoVia.GarraNixIFAT.EDM_ObjectionInvoiceRequestMessage request);
        
        // CODEGEN: Parameter 'EDM_GetSessionInfoResponse' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="GetSessionInfoRequest", ReplyAction="GetSessionInfoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvoVia.GarraNixIFAT.REQUEST_ERRORType), Action="GetSessionInfoRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.BinaryObjectType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.CodeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.TextType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.NumericType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.DateType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.TimeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.REQUEST))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.IdentifierType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.IndicatorType))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValvoVia.GarraNixIFAT.EDM_GetSessionInfoResponseMessage GetSessionInfo(ValvoVia.GarraNixIFAT.EDM_GetSessionInfoRequestMessage request);
        
        // CODEGEN: Parameter 'EDM_EmailInvoiceResponse' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="EmailInvoiceRequest", ReplyAction="EmailInvoiceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvoVia.GarraNixIFAT.REQUEST_ERRORType), Action="EmailInvoiceRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.REQUEST))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.BinaryObjectType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.IndicatorType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.TimeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.IdentifierType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.CodeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.TextType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.NumericType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.DateType))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValvoVia.GarraNixIFAT.EDM_EmailInvoiceResponseMessage EmailInvoice(ValvoVia.GarraNixIFAT.EDM_EmailInvoiceRequestMessage request);
        
        // CODEGEN: Parameter 'EDM_ArchiveInvoiceResponse' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="ArchiveInvoiceRequest", ReplyAction="ArchiveInvoiceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvoVia.GarraNixIFAT.REQUEST_ERRORType), Action="ArchiveInvoiceRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.TimeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.CodeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.TextType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.NumericType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.IdentifierType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.REQUEST))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.IndicatorType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.BinaryObjectType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.DateType))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValvoVia.GarraNixIFAT.EDM_ArchiveInvoiceResponseMessage ArchiveInvoice(ValvoVia.GarraNixIFAT.EDM_ArchiveInvoiceRequestMessage request);
        
        // CODEGEN: Parameter 'EDM_CheckCounterResponse' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="CheckCounterRequest", ReplyAction="CheckCounterResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvoVia.GarraNixIFAT.REQUEST_ERRORType), Action="CheckCounterRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.DateType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.IndicatorType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.CodeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.TimeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.NumericType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.BinaryObjectType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.IdentifierType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.TextType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.REQUEST))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValvoVia.GarraNixIFAT.EDM_CheckCounterResponse CheckCounter(ValvoVia.GarraNixIFAT.EDM_CheckCounterRequestMessage request);
        
        // CODEGEN: Parameter 'EDM_GetInvoiceSerialResponse' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="GetInvoiceSerialRequest", ReplyAction="GetInvoiceSerialResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvoVia.GarraNixIFAT.REQUEST_ERRORType), Action="GetInvoiceSerialRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.NumericType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.REQUEST))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.BinaryObjectType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.DateType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.IndicatorType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.TimeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.IdentifierType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.CodeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.TextType))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValvoVia.GarraNixIFAT.EDM_GetInvoiceSerialResponseMessage GetInvoiceSerial(ValvoVia.GarraNixIFAT.EDM_GetInvoiceSerialRequestMessage request);
        
        // CODEGEN: Parameter 'EDM_GetInvoiceResponseDateResponse' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="GetInvoiceResponseDateRequest", ReplyAction="GetInvoiceResponseDateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvoVia.GarraNixIFAT.REQUEST_ERRORType), Action="GetInvoiceResponseDateRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.BinaryObjectType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.NumericType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.TimeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.DateType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.IdentifierType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.CodeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.TextType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.REQUEST))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarraNixIFAT.IndicatorType))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValvoVia.GarraNixIFAT.EDM_GetInvoiceResponseDateResponseMessage GetInvoiceResponseDate(ValvoVia.GarraNixIFAT.EDM_GetInvoiceResponseDateRequestMessage request);
    }
}
