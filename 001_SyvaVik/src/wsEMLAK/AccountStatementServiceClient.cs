namespace SyvaVik.wsEMLAK {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class AccountStatementServiceClient : System.ServiceModel.ClientBase<IAccountStatementService>, IAccountStatementService {

        public AccountStatementServiceClient() {
        }

        public AccountStatementServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        public AccountStatementServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public AccountStatementServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public AccountStatementServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public ResponseModelBaseOfArrayOfAccountContractNx15LZU3 GetAccountStatement(AccountStatetmentRequest request) {
            return base.Channel.GetAccountStatement(request);
        }

        public System.Threading.Tasks.Task<ResponseModelBaseOfArrayOfAccountContractNx15LZU3> GetAccountStatementAsync(AccountStatetmentRequest request) {
            return base.Channel.GetAccountStatementAsync(request);
        }
    }
}
