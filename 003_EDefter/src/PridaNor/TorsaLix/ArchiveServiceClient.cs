namespace PridaNor.TorsaLix {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ArchiveServiceClient : System.ServiceModel.ClientBase<PridaNor.TorsaLix.IArchiveService>, PridaNor.TorsaLix.IArchiveService {
        
        public ArchiveServiceClient() {
        }
        
        public ArchiveServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ArchiveServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ArchiveServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ArchiveServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string GetFormsAuthenticationTicket(string corporateCode, string loginName, string password) {
            return base.Channel.GetFormsAuthenticationTicket(corporateCode, loginName, password);
        }
        
        public PridaNor.TorsaLix.WsServiceResult ArchiveNetbook(string ticket, PridaNor.TorsaLix.NetbookDocument document) {
            return base.Channel.ArchiveNetbook(ticket, document);
        }
        
        public PridaNor.TorsaLix.WsServiceResult ArchiveNetbookLegacy(string ticket, string uniqueId, string documentName, string gibCertificateName, string certicateName, string documentData, string gibCertificateData, string certificateData, string documentHash, string gibCertificateHash, string certificateHash, string periodStartDate, string periodEndDate) {
            return base.Channel.ArchiveNetbookLegacy(ticket, uniqueId, documentName, gibCertificateName, certicateName, documentData, gibCertificateData, certificateData, documentHash, gibCertificateHash, certificateHash, periodStartDate, periodEndDate);
        }
        
        public PridaNor.TorsaLix.WsServiceResult ArchiveNetbookReport(string ticket, byte[] DocumentHash, byte[] NetbookReport, string DocumentName, System.DateTime StartDate, System.DateTime EndDate) {
            return base.Channel.ArchiveNetbookReport(ticket, DocumentHash, NetbookReport, DocumentName, StartDate, EndDate);
        }
        
        public PridaNor.TorsaLix.WsServiceResult DeleteNetbookByDate(string ticket, System.DateTime StartDate, System.DateTime EndDate) {
            return base.Channel.DeleteNetbookByDate(ticket, StartDate, EndDate);
        }
        
        public PridaNor.TorsaLix.WsNetbookListResult GetAvailableNetbook(string ticket, System.DateTime StartDate, System.DateTime EndDate) {
            return base.Channel.GetAvailableNetbook(ticket, StartDate, EndDate);
        }
    }
}
