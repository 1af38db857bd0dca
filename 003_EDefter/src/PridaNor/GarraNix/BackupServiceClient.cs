namespace PridaNor.GarraNix {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class BackupServiceClient : System.ServiceModel.ClientBase<PridaNor.GarraNix.IBackupService>, PridaNor.GarraNix.IBackupService {
        
        public BackupServiceClient() {
        }
        
        public BackupServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public BackupServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public BackupServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public BackupServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public PridaNor.GarraNix.Login_Response Login(PridaNor.GarraNix.Login_Request request) {
            return base.Channel.Login(request);
        }
        
        public PridaNor.GarraNix.Logout_Response Logout(PridaNor.GarraNix.Logout_Request request) {
            return base.Channel.Logout(request);
        }
        
        public PridaNor.GarraNix.BackupFile_Response BackupFile(PridaNor.GarraNix.BackupFile_Request request) {
            return base.Channel.BackupFile(request);
        }
        
        public PridaNor.GarraNix.GetFile_Response GetFile(PridaNor.GarraNix.GetFile_Request request) {
            return base.Channel.GetFile(request);
        }
        
        public PridaNor.GarraNix.UpdateGibStatus_Response UpdateGibStatus(PridaNor.GarraNix.UpdateGibStatus_Request request) {
            return base.Channel.UpdateGibStatus(request);
        }
        
        public PridaNor.GarraNix.EledgerSend_BackupFile_Response EledgerSendBackupFile(PridaNor.GarraNix.EledgerSend_BackupFile_Request request) {
            return base.Channel.EledgerSendBackupFile(request);
        }
        
        public string EledgerSendStatusQuery(PridaNor.GarraNix.EledgerSendStatusQueryRequest request) {
            return base.Channel.EledgerSendStatusQuery(request);
        }
        
        public PridaNor.GarraNix.EledgerSendGIBDownloadFileResponse EledgerSendGIBDowlandFile(PridaNor.GarraNix.EledgerSendGIBDownloadFileRequest request) {
            return base.Channel.EledgerSendGIBDowlandFile(request);
        }
        
        public PridaNor.GarraNix.EledgerSendGIBDownloadByteResponse EledgerSendGIBDownloadByte(PridaNor.GarraNix.EledgerSendGIBDownloadByteRequest request) {
            return base.Channel.EledgerSendGIBDownloadByte(request);
        }
        
        public string EledgerSendGIBCancel(PridaNor.GarraNix.EledgerSendGIBCancelRequest request) {
            return base.Channel.EledgerSendGIBCancel(request);
        }
        
        public PridaNor.GarraNix.EledgerSendGIBStatusQueryResponse EledgerSendGIBStatusQuery(PridaNor.GarraNix.EledgerSendGIBStatusQueryRequest request) {
            return base.Channel.EledgerSendGIBStatusQuery(request);
        }
        
        public PridaNor.GarraNix.EledgerSendLimitControlQueryResponse LimitControlEledgerSendGIBStatusQuery(PridaNor.GarraNix.EledgerSendLimitControlQueryRequest request) {
            return base.Channel.LimitControlEledgerSendGIBStatusQuery(request);
        }
        
        public PridaNor.GarraNix.EledgerSendLimitControlQueryResponse LimitControlBackupQuery(PridaNor.GarraNix.EledgerSendLimitControlQueryRequest request) {
            return base.Channel.LimitControlBackupQuery(request);
        }
        
        public PridaNor.GarraNix.EledgerSendLimitControlQueryResponse LimitControlInventoryEledgerQuery(PridaNor.GarraNix.EledgerSendLimitControlQueryRequest request) {
            return base.Channel.LimitControlInventoryEledgerQuery(request);
        }
        
        public bool EledgerGIBTrigger() {
            return base.Channel.EledgerGIBTrigger();
        }
        
        public bool EledgerClientGIBTrigger(PridaNor.GarraNix.EledgerSendClientGIBTriggerRequest request) {
            return base.Channel.EledgerClientGIBTrigger(request);
        }
    }
}
