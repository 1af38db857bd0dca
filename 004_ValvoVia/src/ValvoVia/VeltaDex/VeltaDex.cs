namespace ValvoVia.VeltaDex {
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum USERTYPE {
        
        /// <remarks/>
        USER,
        
        /// <remarks/>
        ARCHIVE,
        
        /// <remarks/>
        EARCHIVE,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum USERCONTENTTYPE {
        
        /// <remarks/>
        PROCESSUSER,
        
        /// <remarks/>
        CANCELUSER,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum CONTENT_TYPE {
        
        /// <remarks/>
        PDF,
        
        /// <remarks/>
        XML,
        
        /// <remarks/>
        HTML,
        
        /// <remarks/>
        ALL,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/")]
    public enum MarkMMRequestMARKValue {
        
        /// <remarks/>
        READ,
        
        /// <remarks/>
        UNREAD,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/")]
    public enum ArchiveMMRequestARCHIVEValue {
        
        /// <remarks/>
        ARCHIVE,
        
        /// <remarks/>
        DEARCHIVE,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum SIGNTYPE {
        
        /// <remarks/>
        HSM_CUSTOMER,
        
        /// <remarks/>
        HSM_ENTEGRATOR,
        
        /// <remarks/>
        HSM_CLIENT_SIGNED,
        
        /// <remarks/>
        TOKEN_CUSTOMER,
        
        /// <remarks/>
        TOKEN_ENTEGRATOR,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="VeltaDex.EMMEDMPort")]
    public interface EMMEDMPort {
        
        // CODEGEN: Generating message contract since the wrapper name (LoginRequest) of message LoginRequest does not match the default value (Login)
        [System.ServiceModel.OperationContractAttribute(Action="LoginRequest", ReplyAction="LoginResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvoVia.VeltaDex.REQUEST_ERRORType), Action="LoginRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.VeltaDex.REQUEST))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        EDM_LoginResponseMessage Login(EDM_LoginRequestMessage request);
        
        // CODEGEN: Generating message contract since the wrapper name (LogoutRequest) of message LogoutRequest does not match the default value (Logout)
        [System.ServiceModel.OperationContractAttribute(Action="LogoutRequest", ReplyAction="LogoutResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvoVia.VeltaDex.REQUEST_ERRORType), Action="LogoutRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.VeltaDex.REQUEST))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        EDM_LogoutResponseMessage Logout(EDM_LogoutRequestMessage request);
        
        // CODEGEN: Generating message contract since the wrapper name (LoadMMRequest) of message LoadMMRequest does not match the default value (LoadMM)
        [System.ServiceModel.OperationContractAttribute(Action="LoadMMRequest", ReplyAction="LoadMMResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvoVia.VeltaDex.REQUEST_ERRORType), Action="LoadMMRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.VeltaDex.REQUEST))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        EDM_LoadMMResponseMessage LoadMM(EDM_LoadMMRequestMessage request);
        
        // CODEGEN: Generating message contract since the wrapper name (SendMMRequest) of message SendMMRequest does not match the default value (SendMM)
        [System.ServiceModel.OperationContractAttribute(Action="SendMMRequest", ReplyAction="SendMMResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvoVia.VeltaDex.REQUEST_ERRORType), Action="SendMMRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.VeltaDex.REQUEST))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        EDM_SendMMResponseMessage SendMM(EDM_SendMMRequestMessage request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetMMRequest) of message GetMMRequest does not match the default value (GetMM)
        [System.ServiceModel.OperationContractAttribute(Action="GetMMRequest", ReplyAction="GetMMResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvoVia.VeltaDex.REQUEST_ERRORType), Action="GetMMRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.VeltaDex.REQUEST))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        EDM_GetMMResponse GetMM(EDM_GetMMRequestMessage request);
        
        // CODEGEN: Generating message contract since the wrapper name (MarkMMRequest) of message MarkMMRequest does not match the default value (MarkMM)
        [System.ServiceModel.OperationContractAttribute(Action="MarkMMRequest", ReplyAction="MarkMMResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvoVia.VeltaDex.REQUEST_ERRORType), Action="MarkMMRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.VeltaDex.REQUEST))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        EDM_MarkMMResponseMessage MarkMM(EDM_MarkMMRequestMessage request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetMMStatusRequest) of message GetMMStatusRequest does not match the default value (GetMMStatus)
        [System.ServiceModel.OperationContractAttribute(Action="GetMMStatusRequest", ReplyAction="GetMMStatusResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvoVia.VeltaDex.REQUEST_ERRORType), Action="GetMMStatusRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.VeltaDex.REQUEST))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        EDM_GetMMStatusResponseMessage GetMMStatus(EDM_GetMMStatusRequestMessage request);
        
        // CODEGEN: Generating message contract since the wrapper name (CancelMMRequest) of message CancelMMRequest does not match the default value (CancelMM)
        [System.ServiceModel.OperationContractAttribute(Action="CancelMMRequest", ReplyAction="CancelMMResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvoVia.VeltaDex.REQUEST_ERRORType), Action="CancelMMRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.VeltaDex.REQUEST))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        EDM_CancelMMResponseMessage CancelMM(EDM_CancelMMRequestMessage request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetSessionInfoRequest) of message GetSessionInfoRequest does not match the default value (GetSessionInfo)
        [System.ServiceModel.OperationContractAttribute(Action="GetSessionInfoRequest", ReplyAction="GetSessionInfoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvoVia.VeltaDex.REQUEST_ERRORType), Action="GetSessionInfoRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.VeltaDex.REQUEST))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        EDM_GetSessionInfoResponseMessage GetSessionInfo(EDM_GetSessionInfoRequestMessage request);
        
        // CODEGEN: Generating message contract since the wrapper name (EmailMMRequest) of message EmailMMRequest does not match the default value (EmailMM)
        [System.ServiceModel.OperationContractAttribute(Action="EmailMMRequest", ReplyAction="EmailMMResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvoVia.VeltaDex.REQUEST_ERRORType), Action="EmailMMRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.VeltaDex.REQUEST))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        EDM_EmailMMResponseMessage EmailMM(EDM_EmailMMRequestMessage request);
        
        // CODEGEN: Generating message contract since the wrapper name (ArchiveMMRequest) of message ArchiveMMRequest does not match the default value (ArchiveMM)
        [System.ServiceModel.OperationContractAttribute(Action="ArchiveMMRequest", ReplyAction="ArchiveMMResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvoVia.VeltaDex.REQUEST_ERRORType), Action="ArchiveMMRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.VeltaDex.REQUEST))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        EDM_ArchiveMMResponseMessage ArchiveMM(EDM_ArchiveMMRequestMessage request);
        
        // CODEGEN: Generating message contract since the wrapper name (CheckCounterRequest) of message CheckCounterRequest does not match the default value (CheckCounter)
        [System.ServiceModel.OperationContractAttribute(Action="CheckCounterRequest", ReplyAction="CheckCounterResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvoVia.VeltaDex.REQUEST_ERRORType), Action="CheckCounterRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.VeltaDex.REQUEST))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        EDM_CheckCounterResponse CheckCounter(EDM_CheckCounterRequestMessage request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetMMSerialRequest) of message GetMMSerialRequest does not match the default value (GetMMSerial)
        [System.ServiceModel.OperationContractAttribute(Action="GetMMSerialRequest", ReplyAction="GetMMSerialResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvoVia.VeltaDex.REQUEST_ERRORType), Action="GetMMSerialRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.VeltaDex.REQUEST))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        EDM_GetMMSerialResponseMessage GetMMSerial(EDM_GetMMSerialRequestMessage request);
        
        // CODEGEN: Generating message contract since the wrapper name (CheckUserRequest) of message CheckUserRequest does not match the default value (CheckUser)
        [System.ServiceModel.OperationContractAttribute(Action="CheckUserRequest", ReplyAction="CheckUserResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvoVia.VeltaDex.REQUEST_ERRORType), Action="CheckUserRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.VeltaDex.REQUEST))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        EDM_CheckUserResponse CheckUser(EDM_CheckUserRequestMessage request);
    }
}
