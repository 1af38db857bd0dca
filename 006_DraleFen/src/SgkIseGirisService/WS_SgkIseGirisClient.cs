namespace DraleFen.SgkIseGirisService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class WS_SgkIseGirisClient : System.ServiceModel.ClientBase<WS_SgkIseGiris>, WS_SgkIseGiris {

        public WS_SgkIseGirisClient() {
        }

        public WS_SgkIseGirisClient(string endpointConfigurationName) :
                base(endpointConfigurationName) {
        }

        public WS_SgkIseGirisClient(string endpointConfigurationName, string remoteAddress) :
                base(endpointConfigurationName, remoteAddress) {
        }

        public WS_SgkIseGirisClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
                base(endpointConfigurationName, remoteAddress) {
        }

        public WS_SgkIseGirisClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress) {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DraleFen.SgkIseGirisService.iseGirisKaydetResponse DraleFen.SgkIseGirisService.WS_SgkIseGiris.iseGirisKaydet(DraleFen.SgkIseGirisService.iseGirisKaydetRequest request) {
            return base.Channel.iseGirisKaydet(request);
        }

        public DraleFen.SgkIseGirisService.sigortaliIseGirisIslemSonuclari iseGirisKaydet(DraleFen.SgkIseGirisService.sgk4AIseGirisParametre sgk4aIseGirisParametre) {
            DraleFen.SgkIseGirisService.iseGirisKaydetRequest inValue = new DraleFen.SgkIseGirisService.iseGirisKaydetRequest();
            inValue.sgk4aIseGirisParametre = sgk4aIseGirisParametre;
            DraleFen.SgkIseGirisService.iseGirisKaydetResponse retVal = ((DraleFen.SgkIseGirisService.WS_SgkIseGiris)(this)).iseGirisKaydet(inValue);
            return retVal.iseGirisKaydetReturn;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DraleFen.SgkIseGirisService.iseGirisPdfDokumResponse DraleFen.SgkIseGirisService.WS_SgkIseGiris.iseGirisPdfDokum(DraleFen.SgkIseGirisService.iseGirisPdfDokumRequest request) {
            return base.Channel.iseGirisPdfDokum(request);
        }

        public DraleFen.SgkIseGirisService.pdfDokumSonuc iseGirisPdfDokum(DraleFen.SgkIseGirisService.kullaniciBilgileri kullanici, long referansKodu) {
            DraleFen.SgkIseGirisService.iseGirisPdfDokumRequest inValue = new DraleFen.SgkIseGirisService.iseGirisPdfDokumRequest();
            inValue.kullanici = kullanici;
            inValue.referansKodu = referansKodu;
            DraleFen.SgkIseGirisService.iseGirisPdfDokumResponse retVal = ((DraleFen.SgkIseGirisService.WS_SgkIseGiris)(this)).iseGirisPdfDokum(inValue);
            return retVal.iseGirisPdfDokumReturn;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DraleFen.SgkIseGirisService.tckimlikNoileiseGirisSorgulaResponse DraleFen.SgkIseGirisService.WS_SgkIseGiris.tckimlikNoileiseGirisSorgula(DraleFen.SgkIseGirisService.tckimlikNoileiseGirisSorgulaRequest request) {
            return base.Channel.tckimlikNoileiseGirisSorgula(request);
        }

        public DraleFen.SgkIseGirisService.iseGirisListesi tckimlikNoileiseGirisSorgula(DraleFen.SgkIseGirisService.tcKimliktenIseGirisSorParametre tcKimliktenIseGirisSorParametre) {
            DraleFen.SgkIseGirisService.tckimlikNoileiseGirisSorgulaRequest inValue = new DraleFen.SgkIseGirisService.tckimlikNoileiseGirisSorgulaRequest();
            inValue.tcKimliktenIseGirisSorParametre = tcKimliktenIseGirisSorParametre;
            DraleFen.SgkIseGirisService.tckimlikNoileiseGirisSorgulaResponse retVal = ((DraleFen.SgkIseGirisService.WS_SgkIseGiris)(this)).tckimlikNoileiseGirisSorgula(inValue);
            return retVal.tckimlikNoileiseGirisSorgulaReturn;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DraleFen.SgkIseGirisService.tckimlikNoTarihileiseGirisSorgulaResponse DraleFen.SgkIseGirisService.WS_SgkIseGiris.tckimlikNoTarihileiseGirisSorgula(DraleFen.SgkIseGirisService.tckimlikNoTarihileiseGirisSorgulaRequest request) {
            return base.Channel.tckimlikNoTarihileiseGirisSorgula(request);
        }

        public DraleFen.SgkIseGirisService.iseGirisListesi tckimlikNoTarihileiseGirisSorgula(DraleFen.SgkIseGirisService.tcKimlikTarihtenIseGirisSorParametre tcKimlikTarihtenIseGirisSorParametre) {
            DraleFen.SgkIseGirisService.tckimlikNoTarihileiseGirisSorgulaRequest inValue = new DraleFen.SgkIseGirisService.tckimlikNoTarihileiseGirisSorgulaRequest();
            inValue.tcKimlikTarihtenIseGirisSorParametre = tcKimlikTarihtenIseGirisSorParametre;
            DraleFen.SgkIseGirisService.tckimlikNoTarihileiseGirisSorgulaResponse retVal = ((DraleFen.SgkIseGirisService.WS_SgkIseGiris)(this)).tckimlikNoTarihileiseGirisSorgula(inValue);
            return retVal.tckimlikNoTarihileiseGirisSorgulaReturn;
        }
    }
}
