namespace ValvoVia.GarraNixIFAT {
    using System;
    

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum INVOICE_CONTENT_TYPE {
        
        /// <remarks/>
        XML,
        
        /// <remarks/>
        PDF,
        
        /// <remarks/>
        HTML,
        
        /// <remarks/>
        ALL,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/")]
    public enum InformMessageRequestINFORM_TYPE {
        
        /// <remarks/>
        Teknik,
        
        /// <remarks/>
        Ticari,
        
        /// <remarks/>
        Muhasebe,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/")]
    public enum ManageSupplierActivationRequestACTIONValue {
        
        /// <remarks/>
        ACTIVATE,
        
        /// <remarks/>
        DEACTIVATE,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/")]
    public enum MarkEnvelopeRequestMARKValue {
        
        /// <remarks/>
        READ,
        
        /// <remarks/>
        UNREAD,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/")]
    public enum MarkInvoiceRequestMARKValue {
        
        /// <remarks/>
        READ,
        
        /// <remarks/>
        UNREAD,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum GibInvoiceType {
        
        /// <remarks/>
        Kagit,
        
        /// <remarks/>
        Satis,
        
        /// <remarks/>
        Iade,
        
        /// <remarks/>
        Tevkifat,
        
        /// <remarks/>
        Istisna,
        
        /// <remarks/>
        OzelMatrah,
        
        /// <remarks/>
        IhracKayitli,
        
        /// <remarks/>
        Sgk,
        
        /// <remarks/>
        Komisyoncu,
        
        /// <remarks/>
        HksSatis,
        
        /// <remarks/>
        HksKomisyoncu,
        
        /// <remarks/>
        Tevkifatiade,
        
        /// <remarks/>
        konaklamavergisi,
        
        /// <remarks/>
        sarj,
        
        /// <remarks/>
        sarjanlık,
        
        /// <remarks/>
        Teknoloji_Destek,
        
        /// <remarks/>
        YtbSatis,
        
        /// <remarks/>
        YtbIstisna,
        
        /// <remarks/>
        YtbIade,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum GibInvoiceProfileType {
        
        /// <remarks/>
        Kagit,
        
        /// <remarks/>
        TemelFatura,
        
        /// <remarks/>
        TicariFatura,
        
        /// <remarks/>
        Ihracat,
        
        /// <remarks/>
        YolcuBeraberFatura,
        
        /// <remarks/>
        OzelFatura,
        
        /// <remarks/>
        Kamu,
        
        /// <remarks/>
        Hks,
        
        /// <remarks/>
        Enerji,
        
        /// <remarks/>
        YatirimTesvikFatura,
        
        /// <remarks/>
        Ilac_TibbiCihaz,
        
        /// <remarks/>
        IDIS,
        
        /// <remarks/>
        OzelEarsivFatura,
        
        /// <remarks/>
        InteraktifFatura,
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/")]
    public enum GetUserListBinaryRequestTYPE {
        
        /// <remarks/>
        ZIP,
        
        /// <remarks/>
        XML,
    }
}
