namespace SyvaVik.wsTEB {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TEBWebServiceResult", Namespace="http://prjwebservice/")]
    public partial class TEBWebServiceResult : object {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string errorCode { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string errorMsg { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string outputDataXML { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class TEBWebServicesClient : System.ServiceModel.ClientBase<TEBWebServices>, TEBWebServices {

        public TEBWebServicesClient() {
        }

        public TEBWebServicesClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        public TEBWebServicesClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public TEBWebServicesClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public TEBWebServicesClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public TEBWebServiceResult TEBWebSrv(string UserName, string Password, string ServiceID, string Environment, string InputDataXML) {
            return base.Channel.TEBWebSrv(UserName, Password, ServiceID, Environment, InputDataXML);
        }

        public System.Threading.Tasks.Task<TEBWebServiceResult> TEBWebSrvAsync(string UserName, string Password, string ServiceID, string Environment, string InputDataXML) {
            return base.Channel.TEBWebSrvAsync(UserName, Password, ServiceID, Environment, InputDataXML);
        }
    }
}
