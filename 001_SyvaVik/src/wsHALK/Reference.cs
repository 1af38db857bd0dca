namespace SyvaVik.wsHALK {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class HesapEkstreOrtakClient : System.ServiceModel.ClientBase<IHesapEkstreOrtak>, IHesapEkstreOrtak {
        
        public HesapEkstreOrtakClient() {
        }
        
        public HesapEkstreOrtakClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public HesapEkstreOrtakClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public HesapEkstreOrtakClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public HesapEkstreOrtakClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public HesapEkstreResponse EkstreSorgulama(HesapEkstreRequest request) {
            return base.Channel.EkstreSorgulama(request);
        }
        
        public System.Threading.Tasks.Task<HesapEkstreResponse> EkstreSorgulamaAsync(HesapEkstreRequest request) {
            return base.Channel.EkstreSorgulamaAsync(request);
        }
        
        public HesapEkstreResponse BagliMusteriEkstreSorgulama(BagliHesapEkstreRequest request) {
            return base.Channel.BagliMusteriEkstreSorgulama(request);
        }
        
        public System.Threading.Tasks.Task<HesapEkstreResponse> BagliMusteriEkstreSorgulamaAsync(BagliHesapEkstreRequest request) {
            return base.Channel.BagliMusteriEkstreSorgulamaAsync(request);
        }
        
        public DekontResponse DekontSorgulama(DekontRequest request) {
            return base.Channel.DekontSorgulama(request);
        }
        
        public System.Threading.Tasks.Task<DekontResponse> DekontSorgulamaAsync(DekontRequest request) {
            return base.Channel.DekontSorgulamaAsync(request);
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class HesapEkstreOrtakBasicClient : System.ServiceModel.ClientBase<IHesapEkstreOrtakBasic>, IHesapEkstreOrtakBasic {
        
        public HesapEkstreOrtakBasicClient() {
        }
        
        public HesapEkstreOrtakBasicClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public HesapEkstreOrtakBasicClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public HesapEkstreOrtakBasicClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public HesapEkstreOrtakBasicClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public HesapEkstreResponse EkstreSorgulamaBasic(HesapEkstreRequest request) {
            return base.Channel.EkstreSorgulamaBasic(request);
        }
        
        public System.Threading.Tasks.Task<HesapEkstreResponse> EkstreSorgulamaBasicAsync(HesapEkstreRequest request) {
            return base.Channel.EkstreSorgulamaBasicAsync(request);
        }
        
        public HesapEkstreResponse BagliMusteriEkstreSorgulamaBasic(BagliHesapEkstreRequest request) {
            return base.Channel.BagliMusteriEkstreSorgulamaBasic(request);
        }
        
        public System.Threading.Tasks.Task<HesapEkstreResponse> BagliMusteriEkstreSorgulamaBasicAsync(BagliHesapEkstreRequest request) {
            return base.Channel.BagliMusteriEkstreSorgulamaBasicAsync(request);
        }
        
        public DekontResponse DekontSorgulamaBasic(DekontRequest request) {
            return base.Channel.DekontSorgulamaBasic(request);
        }
        
        public System.Threading.Tasks.Task<DekontResponse> DekontSorgulamaBasicAsync(DekontRequest request) {
            return base.Channel.DekontSorgulamaBasicAsync(request);
        }
    }
}
