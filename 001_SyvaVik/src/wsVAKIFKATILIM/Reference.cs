namespace SyvaVik.wsVAKIFKATILIM {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AccountListRequest", Namespace="http://schemas.datacontract.org/2004/07/BOA.Integration.Model.CustomerTransaction")]
    public partial class AccountListRequest : object {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AccountNumber { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExtUName { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExtUPassword { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CustomerTransactionRequest", Namespace="http://schemas.datacontract.org/2004/07/BOA.Integration.Model.CustomerTransaction")]
    public partial class CustomerTransactionRequest : object {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AccountNumber { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AccountSuffix { get; set; }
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
    [System.Runtime.Serialization.DataContractAttribute(Name="AccountBalanceRequest", Namespace="http://schemas.datacontract.org/2004/07/BOA.Integration.Model.CustomerTransaction")]
    public partial class AccountBalanceRequest : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ResponseModelBaseOfArrayOfAccountListResponseModel_P6CyoERI", Namespace="http://schemas.datacontract.org/2004/07/BOA.Integration.Base")]
    public partial class ResponseModelBaseOfArrayOfAccountListResponseModel_P6CyoERI : object {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorCode { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorMessage { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SyvaVik.wsVAKIFKATILIM.Result[] Results { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Success { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SyvaVik.wsVAKIFKATILIM.AccountListResponseModel[] Value { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ResponseModelBaseOfArrayOfCustomerTransactionDetailResponseModel_P6CyoERI", Namespace="http://schemas.datacontract.org/2004/07/BOA.Integration.Base")]
    public partial class ResponseModelBaseOfArrayOfCustomerTransactionDetailResponseModel_P6CyoERI : object {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorCode { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorMessage { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SyvaVik.wsVAKIFKATILIM.Result[] Results { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Success { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SyvaVik.wsVAKIFKATILIM.CustomerTransactionDetailResponseModel[] Value { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ResponseModelBaseOfArrayOfCustomerTransactionResponseModel_P6CyoERI", Namespace="http://schemas.datacontract.org/2004/07/BOA.Integration.Base")]
    public partial class ResponseModelBaseOfArrayOfCustomerTransactionResponseModel_P6CyoERI : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ResponseModelBaseOfAccountBalanceResponseModel_P6CyoERI", Namespace="http://schemas.datacontract.org/2004/07/BOA.Integration.Base")]
    public partial class ResponseModelBaseOfAccountBalanceResponseModel_P6CyoERI : object {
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
    [System.Runtime.Serialization.DataContractAttribute(Name="AccountListResponseModel", Namespace="http://schemas.datacontract.org/2004/07/BOA.Integration.Model.CustomerTransaction")]
    public partial class AccountListResponseModel : object {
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
        public System.DateTime? CloseDate { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FECName { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IBAN { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsActive { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime OpenDate { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProductName { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CustomerTransactionDetailResponseModel", Namespace="http://schemas.datacontract.org/2004/07/BOA.Integration.Model.CustomerTransaction")]
    public partial class CustomerTransactionDetailResponseModel : object {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Amount { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Balance1 { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long BusinessKey { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ChannelId { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Comment { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FECName { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReceiverAccountNumber { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReceiverBankCode { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReceiverBranchCode { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReceiverName { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReceiverPhoneNumber { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReceiverTaxNumber { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SenderAccountNumber { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SenderBankCode { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SenderBranchCode { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SenderName { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SenderPhoneNumber { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SenderTaxNumber { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime SystemDate { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TranBranchId { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TranBranchName { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime TranDate { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TransactionType { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TransactionTypeDescription { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class CustomerTransactionServiceClient : System.ServiceModel.ClientBase<ICustomerTransactionService>, ICustomerTransactionService {

        public CustomerTransactionServiceClient() {
        }

        public CustomerTransactionServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        public CustomerTransactionServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public CustomerTransactionServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public CustomerTransactionServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public ResponseModelBaseOfArrayOfCustomerTransactionResponseModel_P6CyoERI GetCustomerTransactions(CustomerTransactionRequest request) {
            return base.Channel.GetCustomerTransactions(request);
        }

        public System.Threading.Tasks.Task<ResponseModelBaseOfArrayOfCustomerTransactionResponseModel_P6CyoERI> GetCustomerTransactionsAsync(CustomerTransactionRequest request) {
            return base.Channel.GetCustomerTransactionsAsync(request);
        }

        public ResponseModelBaseOfArrayOfCustomerTransactionDetailResponseModel_P6CyoERI GetCustomerTransactionDetails(CustomerTransactionRequest request) {
            return base.Channel.GetCustomerTransactionDetails(request);
        }

        public System.Threading.Tasks.Task<ResponseModelBaseOfArrayOfCustomerTransactionDetailResponseModel_P6CyoERI> GetCustomerTransactionDetailsAsync(CustomerTransactionRequest request) {
            return base.Channel.GetCustomerTransactionDetailsAsync(request);
        }

        public ResponseModelBaseOfAccountBalanceResponseModel_P6CyoERI GetAccountBalance(AccountBalanceRequest request) {
            return base.Channel.GetAccountBalance(request);
        }

        public System.Threading.Tasks.Task<ResponseModelBaseOfAccountBalanceResponseModel_P6CyoERI> GetAccountBalanceAsync(AccountBalanceRequest request) {
            return base.Channel.GetAccountBalanceAsync(request);
        }

        public ResponseModelBaseOfArrayOfAccountListResponseModel_P6CyoERI GetAccountList(AccountListRequest request) {
            return base.Channel.GetAccountList(request);
        }

        public System.Threading.Tasks.Task<ResponseModelBaseOfArrayOfAccountListResponseModel_P6CyoERI> GetAccountListAsync(AccountListRequest request) {
            return base.Channel.GetAccountListAsync(request);
        }
    }
}
