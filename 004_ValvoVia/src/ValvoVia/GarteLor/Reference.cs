namespace ValvoVia.GarteLor {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum SMM_CONTENT_TYPE {
        
        /// <remarks/>
        PDF,
        
        /// <remarks/>
        XLS,
        
        /// <remarks/>
        XML,
        
        /// <remarks/>
        HTML,
        
        /// <remarks/>
        ALL,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum USERCONTENTTYPE {
        
        /// <remarks/>
        PROCESSUSER,
        
        /// <remarks/>
        CANCELUSER,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/")]
    public enum MarkSMMRequestMARKValue {
        
        /// <remarks/>
        READ,
        
        /// <remarks/>
        UNREAD,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/")]
    public enum GetUserListBinaryRequestTYPE {
        
        /// <remarks/>
        CSV,
        
        /// <remarks/>
        XML,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="GarteLor.ESmmEDMPort")]
    public interface ESmmEDMPort {
        
        [System.ServiceModel.OperationContractAttribute(Action="LoginRequest", ReplyAction="LoginResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvoVia.GarteLor.REQUEST_ERRORType), Action="LoginRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarteLor.REQUEST))]
        ValvoVia.GarteLor.EDM_LoginResponseMessage Login(ValvoVia.GarteLor.EDM_LoginRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="LogoutRequest", ReplyAction="LogoutResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvoVia.GarteLor.REQUEST_ERRORType), Action="LogoutRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarteLor.REQUEST))]
        ValvoVia.GarteLor.EDM_LogoutResponseMessage Logout(ValvoVia.GarteLor.EDM_LogoutRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="LoadSMMRequest", ReplyAction="LoadSMMResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvoVia.GarteLor.REQUEST_ERRORType), Action="LoadSMMRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarteLor.REQUEST))]
        ValvoVia.GarteLor.EDM_LoadSMMResponseMessage LoadSMM(ValvoVia.GarteLor.EDM_LoadSMMRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="SendSMMRequest", ReplyAction="SendSMMResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvoVia.GarteLor.REQUEST_ERRORType), Action="SendSMMRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarteLor.REQUEST))]
        ValvoVia.GarteLor.EDM_SendSMMResponseMessage SendSMM(ValvoVia.GarteLor.EDM_SendSMMRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetSMMRequest", ReplyAction="GetSMMResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvoVia.GarteLor.REQUEST_ERRORType), Action="GetSMMRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarteLor.REQUEST))]
        ValvoVia.GarteLor.EDM_GetSMMResponse GetSMM(ValvoVia.GarteLor.EDM_GetSMMRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="MarkSMMRequest", ReplyAction="MarkSMMResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvoVia.GarteLor.REQUEST_ERRORType), Action="MarkSMMRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarteLor.REQUEST))]
        ValvoVia.GarteLor.EDM_MarkSMMResponseMessage MarkSMM(ValvoVia.GarteLor.EDM_MarkSMMRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetUserListRequest", ReplyAction="GetUserListResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvoVia.GarteLor.REQUEST_ERRORType), Action="GetUserListRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarteLor.REQUEST))]
        ValvoVia.GarteLor.EDM_GetUserListResponseMessage GetUserList(ValvoVia.GarteLor.EDM_GetUserListRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetUserListBinaryRequest", ReplyAction="GetUserListBinaryResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvoVia.GarteLor.REQUEST_ERRORType), Action="GetUserListBinaryRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarteLor.REQUEST))]
        ValvoVia.GarteLor.EDM_GetUserListBinaryResponseMessage GetUserListBinary(ValvoVia.GarteLor.EDM_GetUserListBinaryRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="CheckUserRequest", ReplyAction="CheckUserResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvoVia.GarteLor.REQUEST_ERRORType), Action="CheckUserRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarteLor.REQUEST))]
        ValvoVia.GarteLor.EDM_CheckUserResponse CheckUser(ValvoVia.GarteLor.EDM_CheckUserRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetSMMStatusRequest", ReplyAction="GetSMMStatusResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvoVia.GarteLor.REQUEST_ERRORType), Action="GetSMMStatusRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarteLor.REQUEST))]
        ValvoVia.GarteLor.EDM_GetSMMStatusResponseMessage GetSMMStatus(ValvoVia.GarteLor.EDM_GetSMMStatusRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="CancelSMMRequest", ReplyAction="CancelSMMResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvoVia.GarteLor.REQUEST_ERRORType), Action="CancelSMMRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarteLor.REQUEST))]
        ValvoVia.GarteLor.EDM_CancelSMMResponseMessage CancelSMM(ValvoVia.GarteLor.EDM_CancelSMMRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetSessionInfoRequest", ReplyAction="GetSessionInfoResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvoVia.GarteLor.REQUEST_ERRORType), Action="GetSessionInfoRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarteLor.REQUEST))]
        ValvoVia.GarteLor.EDM_GetSessionInfoResponseMessage GetSessionInfo(ValvoVia.GarteLor.EDM_GetSessionInfoRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="EmailSMMRequest", ReplyAction="EmailSMMResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvoVia.GarteLor.REQUEST_ERRORType), Action="EmailSMMRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarteLor.REQUEST))]
        ValvoVia.GarteLor.EDM_EmailSMMResponseMessage EmailSMM(ValvoVia.GarteLor.EDM_EmailSMMRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="CheckCounterRequest", ReplyAction="CheckCounterResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvoVia.GarteLor.REQUEST_ERRORType), Action="CheckCounterRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarteLor.REQUEST))]
        ValvoVia.GarteLor.EDM_CheckCounterResponse CheckCounter(ValvoVia.GarteLor.EDM_CheckCounterRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetSMMSerialRequest", ReplyAction="GetSMMSerialResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvoVia.GarteLor.REQUEST_ERRORType), Action="GetSMMSerialRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValvoVia.GarteLor.REQUEST))]
        ValvoVia.GarteLor.EDM_GetSMMSerialResponseMessage GetSMMSerial(ValvoVia.GarteLor.EDM_GetSMMSerialRequestMessage request);
    }
}
