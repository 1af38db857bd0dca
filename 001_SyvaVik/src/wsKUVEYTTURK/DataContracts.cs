namespace SyvaVik.wsKUVEYTTURK {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AccountStatetmentRequest", Namespace="http://schemas.datacontract.org/2004/07/BOA.Integration.Model.AccountStatement")]
    public partial class AccountStatetmentRequest : object {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? AccountNumber { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime BeginDate { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime EndDate { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExtUName { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExtUPassword { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ResponseModelBaseOfArrayOfAccountContractNx15LZU3", Namespace="http://schemas.datacontract.org/2004/07/BOA.Integration.Base")]
    public partial class ResponseModelBaseOfArrayOfAccountContractNx15LZU3 : object {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorCode { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorMessage { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SyvaVik.wsKUVEYTTURK.Result[] Results { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Success { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SyvaVik.wsKUVEYTTURK.AccountContract[] Value { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Result", Namespace="http://schemas.datacontract.org/2004/07/BOA.Integration.Base")]
    public partial class Result : object {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorCode { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorMessage { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AccountContract", Namespace="http://schemas.datacontract.org/2004/07/BOA.Integration.Model.AccountStatement")]
    public partial class AccountContract : object {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AccountAlias { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AccountNumber { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AccountSuffix { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Balance { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int BranchId { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BranchName { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SyvaVik.wsKUVEYTTURK.TransactionDetailContract[] Details { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FECName { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IBAN { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime? LastTranDate { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime OpenDate { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProductCode { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TransactionDetailContract", Namespace="http://schemas.datacontract.org/2004/07/BOA.Integration.Model.AccountStatement")]
    public partial class TransactionDetailContract : object {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int BranchId { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BranchName { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long BusinessKey { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ChannelId { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Credit { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal CurrentBalance { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Debit { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FECName { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ResourceCode { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SenderIdentityNumber { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SwiftTransactionCode { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime SystemDate { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime TranDate { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TranRef { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TranType { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime? ValueDate { get; set; }
    }
}
