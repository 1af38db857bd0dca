namespace ValvoVia.LanbeVia {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Result", Namespace="http://tempuri.org/")]
    public enum Result : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Successful = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Error = 1,
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DespatchStateResult", Namespace="http://tempuri.org/")]
    public class DespatchStateResult {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public ValvoVia.LanbeVia.Result ServiceResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int ErrorCode;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string ServiceResultDescription;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string UUID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string DespatchId;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public int StatusCode;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string StatusDescription;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EnvelopeStateResult", Namespace="http://tempuri.org/")]
    public class EnvelopeStateResult {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public ValvoVia.LanbeVia.Result ServiceResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int ErrorCode;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string ServiceResultDescription;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string InstanceIdentifier;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public ValvoVia.LanbeVia.DespatchStateResult[] Despatches;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DespatchPackResult", Namespace="http://tempuri.org/")]
    public class DespatchPackResult {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public ValvoVia.LanbeVia.Result ServiceResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int ErrorCode;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string ServiceResultDescription;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public ValvoVia.LanbeVia.DespatchInfoResult[] Despatches;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DespatchInfoResult", Namespace="http://tempuri.org/")]
    public class DespatchInfoResult {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string UUID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string DespatchId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string Sendertaxid;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string Partyname;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public System.DateTime Issuedate;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public System.DateTime Createdate;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string Despatchadvicetypecode;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string Profileid;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public decimal TotalAmount;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public int StatusCode;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public string StatusDescription;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=11)]
        public byte[] ReturnValue;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EDespatchCustomerListResult", Namespace="http://tempuri.org/")]
    public class EDespatchCustomerListResult {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public ValvoVia.LanbeVia.Result ServiceResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int ErrorCode;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string ServiceResultDescription;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public ValvoVia.LanbeVia.EDespatchCustomerResult[] CustomerInfoList;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EDespatchCustomerResult", Namespace="http://tempuri.org/")]
    public class EDespatchCustomerResult {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool IsExist;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Alias;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public System.DateTime RegisterTime;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EDespatchCustomerFullListResult", Namespace="http://tempuri.org/")]
    public class EDespatchCustomerFullListResult {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public ValvoVia.LanbeVia.Result ServiceResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int ErrorCode;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string ServiceResultDescription;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public byte[] CompressedFile;
    }
    
    // Result types of the receipt-advice bodies in Reference.cs, which nothing calls: empty shells.
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReceipmentEnvelopeStateResult", Namespace="http://tempuri.org/")]
    public class ReceipmentEnvelopeStateResult {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReceipmentStateResult", Namespace="http://tempuri.org/")]
    public class ReceipmentStateResult {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReceiptAdvicePackResult", Namespace="http://tempuri.org/")]
    public class ReceiptAdvicePackResult {
    }
}
