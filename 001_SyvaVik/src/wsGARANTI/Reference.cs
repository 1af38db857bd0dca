namespace SyvaVik.wsGARANTI {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://odemeler.garanti.com.tr/")]
    public partial class FirmAccountActivity : object {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string IBAN { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string StartDate { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string EndDate { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string FirmCode { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public SyvaVik.wsGARANTI.SecureToken securetoken { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://odemeler.garanti.com.tr/")]
    public partial class SecureToken : object {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string UserId { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Encoded { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://odemeler.garanti.com.tr/")]
    public partial class FirmAccountActivityResponse : object {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string MessageText { get; set; }
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("FirmAccountDetail", IsNullable=false)]
        public SyvaVik.wsGARANTI.FirmAccountDetail[] FirmAccounts { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://odemeler.garanti.com.tr/")]
    public partial class FirmAccountDetail : object {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string AccountNum { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string IBAN { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string AccountName { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string AccountType { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string CurrencyCode { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string BranchNum { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string OpenDate { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string LastActivityDate { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string Balance { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string AvailableBalanceWithCredit { get; set; }
        [System.Xml.Serialization.XmlArrayAttribute(Order=10)]
        [System.Xml.Serialization.XmlArrayItemAttribute("AccountActivityDetail", IsNullable=false)]
        public SyvaVik.wsGARANTI.AccountActivityDetail[] AccountActivities { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://odemeler.garanti.com.tr/")]
    public partial class AccountActivityDetail : object {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string TransactionId { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string TransactionReferenceId { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string ActivityDate { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Amount { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string Balance { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string Explanation { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string CorrBankNum { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string CorrBranchNum { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string CorrIBAN { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string CorrVKN { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FirmAccountActivityRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://odemeler.garanti.com.tr/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://odemeler.garanti.com.tr/")]
        public SyvaVik.wsGARANTI.FirmAccountActivity FirmAccountActivity;
        public FirmAccountActivityRequest() {
        }
        public FirmAccountActivityRequest(SyvaVik.wsGARANTI.FirmAccountActivity FirmAccountActivity) {
            this.FirmAccountActivity = FirmAccountActivity;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FirmAccountActivityResponse1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://odemeler.garanti.com.tr/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://odemeler.garanti.com.tr/")]
        public SyvaVik.wsGARANTI.FirmAccountActivityResponse FirmAccountActivityResponse;
        public FirmAccountActivityResponse1() {
        }
        public FirmAccountActivityResponse1(SyvaVik.wsGARANTI.FirmAccountActivityResponse FirmAccountActivityResponse) {
            this.FirmAccountActivityResponse = FirmAccountActivityResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class FirmAccountActivitySoapClient : System.ServiceModel.ClientBase<SyvaVik.wsGARANTI.FirmAccountActivitySoap>, SyvaVik.wsGARANTI.FirmAccountActivitySoap {

        public FirmAccountActivitySoapClient() {
        }

        public FirmAccountActivitySoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        public FirmAccountActivitySoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public FirmAccountActivitySoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public FirmAccountActivitySoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SyvaVik.wsGARANTI.FirmAccountActivityResponse1 SyvaVik.wsGARANTI.FirmAccountActivitySoap.FirmAccountActivity(SyvaVik.wsGARANTI.FirmAccountActivityRequest request) {
            return base.Channel.FirmAccountActivity(request);
        }

        public SyvaVik.wsGARANTI.FirmAccountActivityResponse FirmAccountActivity(SyvaVik.wsGARANTI.FirmAccountActivity FirmAccountActivity1) {
            SyvaVik.wsGARANTI.FirmAccountActivityRequest inValue = new SyvaVik.wsGARANTI.FirmAccountActivityRequest();
            inValue.FirmAccountActivity = FirmAccountActivity1;
            SyvaVik.wsGARANTI.FirmAccountActivityResponse1 retVal = ((SyvaVik.wsGARANTI.FirmAccountActivitySoap)(this)).FirmAccountActivity(inValue);
            return retVal.FirmAccountActivityResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SyvaVik.wsGARANTI.FirmAccountActivityResponse1> SyvaVik.wsGARANTI.FirmAccountActivitySoap.FirmAccountActivityAsync(SyvaVik.wsGARANTI.FirmAccountActivityRequest request) {
            return base.Channel.FirmAccountActivityAsync(request);
        }
    }
}
