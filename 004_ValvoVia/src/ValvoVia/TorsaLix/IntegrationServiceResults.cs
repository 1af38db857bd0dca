namespace ValvoVia.TorsaLix {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InvoiceStateResult", Namespace="http://tempuri.org/")]
    public class InvoiceStateResult {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public ValvoVia.TorsaLix.Result ServiceResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int ErrorCode;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string ServiceResultDescription;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string UUID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string InvoiceId;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public int StatusCode;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string StatusDescription;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GTBRefAndRegNoResult", Namespace="http://tempuri.org/")]
    public class GTBRefAndRegNoResult {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public ValvoVia.TorsaLix.Result ServiceResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int ErrorCode;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string ServiceResultDescription;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string UUID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string InvoiceId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string ReferenceNumber;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string RegistrationNumber;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public System.DateTime ExportDate;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string ResponseCode;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string ResponseDescription;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EnvelopeStateResult", Namespace="http://tempuri.org/")]
    public class EnvelopeStateResult {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public ValvoVia.TorsaLix.Result ServiceResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int ErrorCode;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string ServiceResultDescription;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string InstanceIdentifier;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public ValvoVia.TorsaLix.InvoiceStateResult[] Invoices;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EArchiveStateResult", Namespace="http://tempuri.org/")]
    public class EArchiveStateResult {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public ValvoVia.TorsaLix.Result ServiceResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int ErrorCode;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string ServiceResultDescription;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string InstanceIdentifier;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public ValvoVia.TorsaLix.InvoiceStateResult[] Invoices;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ResponseResult", Namespace="http://tempuri.org/")]
    public class ResponseResult {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public ValvoVia.TorsaLix.Result ServiceResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int ErrorCode;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string ServiceResultDescription;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public bool AcceptOrRejectInvoice;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InvoicePackResult", Namespace="http://tempuri.org/")]
    public class InvoicePackResult {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public ValvoVia.TorsaLix.Result ServiceResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int ErrorCode;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string ServiceResultDescription;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public ValvoVia.TorsaLix.InvoiceInfoResult[] Invoices;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InvoiceInfoResult", Namespace="http://tempuri.org/")]
    public class InvoiceInfoResult {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public ValvoVia.TorsaLix.Result ServiceResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int ErrorCode;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string ServiceResultDescription;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string UUID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string InvoiceId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string Sendertaxid;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string Partyname;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public System.DateTime Issuedate;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public System.DateTime Createdate;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string Invoicetypecode;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public string Profileid;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=11)]
        public string Payableamount;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=12)]
        public string SendingType;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=13)]
        public string PaymentMeans;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public ValvoVia.TorsaLix.Direction Direction;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public int StatusCode;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=16)]
        public string StatusDescription;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=17)]
        public ValvoVia.TorsaLix.InvoiceOption[] Options;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=18)]
        public byte[] ReturnValue;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InvoiceOption", Namespace="http://tempuri.org/")]
    public class InvoiceOption {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EArchiveInvoiceStateResult", Namespace="http://tempuri.org/")]
    public class EArchiveInvoiceStateResult {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public ValvoVia.TorsaLix.Result ServiceResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int ErrorCode;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string ServiceResultDescription;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string UUID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string InvoiceId;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public int InvoiceStatusCode;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string InvoiceStatusDescription;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public bool HasCancelInvoice;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public int CancelStatusCode;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string CancelStatusDescription;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EInvoiceCustomerListResult", Namespace="http://tempuri.org/")]
    public class EInvoiceCustomerListResult {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public ValvoVia.TorsaLix.Result ServiceResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int ErrorCode;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string ServiceResultDescription;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public ValvoVia.TorsaLix.EInvoiceCustomerResult[] CustomerInfoList;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EInvoiceCustomerResult", Namespace="http://tempuri.org/")]
    public class EInvoiceCustomerResult {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool IsExist;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Alias;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public System.DateTime RegisterTime;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EInvoiceCustomerFullListResult", Namespace="http://tempuri.org/")]
    public class EInvoiceCustomerFullListResult {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public ValvoVia.TorsaLix.Result ServiceResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int ErrorCode;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string ServiceResultDescription;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public byte[] CompressedFile;
    }
}
