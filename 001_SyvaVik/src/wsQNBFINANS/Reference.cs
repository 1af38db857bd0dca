namespace SyvaVik.wsQNBFINANS {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://kentnettelekomekstre.genericekstre.driver.maestro.ibtech.com")]
    public partial class KentnetTelekomServiceException : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getTransactionInfo", WrapperNamespace="http://kentnettelekomekstre.genericekstre.driver.maestro.ibtech.com", IsWrapped=true)]
    public partial class getTransactionInfoRequest {
        public getTransactionInfoRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getTransactionInfoResponse", WrapperNamespace="http://kentnettelekomekstre.genericekstre.driver.maestro.ibtech.com", IsWrapped=true)]
    public partial class getTransactionInfoResponse {
        public getTransactionInfoResponse() {
        }
    }
}
