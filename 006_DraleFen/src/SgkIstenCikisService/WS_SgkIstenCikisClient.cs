namespace DraleFen.SgkIstenCikisService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class WS_SgkIstenCikisClient : System.ServiceModel.ClientBase<DraleFen.SgkIstenCikisService.WS_SgkIstenCikis>, DraleFen.SgkIstenCikisService.WS_SgkIstenCikis {
        
        public WS_SgkIstenCikisClient() {
        }
        
        public WS_SgkIstenCikisClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public WS_SgkIstenCikisClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public WS_SgkIstenCikisClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public WS_SgkIstenCikisClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DraleFen.SgkIstenCikisService.istenCikisDonemVeGunSayisiBulResponse DraleFen.SgkIstenCikisService.WS_SgkIstenCikis.istenCikisDonemVeGunSayisiBul(DraleFen.SgkIstenCikisService.istenCikisDonemVeGunSayisiBulRequest request) {
            return base.Channel.istenCikisDonemVeGunSayisiBul(request);
        }
        
        public DraleFen.SgkIstenCikisService.istenCikisDonemBilgileri istenCikisDonemVeGunSayisiBul(DraleFen.SgkIstenCikisService.kullaniciBilgileri kullanici, long tckimlikno, string istenCikisTarihi) {
            DraleFen.SgkIstenCikisService.istenCikisDonemVeGunSayisiBulRequest inValue = new DraleFen.SgkIstenCikisService.istenCikisDonemVeGunSayisiBulRequest();
            inValue.kullanici = kullanici;
            inValue.tckimlikno = tckimlikno;
            inValue.istenCikisTarihi = istenCikisTarihi;
            DraleFen.SgkIstenCikisService.istenCikisDonemVeGunSayisiBulResponse retVal = ((DraleFen.SgkIstenCikisService.WS_SgkIstenCikis)(this)).istenCikisDonemVeGunSayisiBul(inValue);
            return retVal.istenCikisDonemVeGunSayisiBulReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DraleFen.SgkIstenCikisService.istenCikisKaydetResponse DraleFen.SgkIstenCikisService.WS_SgkIstenCikis.istenCikisKaydet(DraleFen.SgkIstenCikisService.istenCikisKaydetRequest request) {
            return base.Channel.istenCikisKaydet(request);
        }
        
        public DraleFen.SgkIstenCikisService.sigortaliIstenCikisIslemSonuclari istenCikisKaydet(DraleFen.SgkIstenCikisService.sgk4AIstenCikisParametre sgk4aIstenCikisParametre) {
            DraleFen.SgkIstenCikisService.istenCikisKaydetRequest inValue = new DraleFen.SgkIstenCikisService.istenCikisKaydetRequest();
            inValue.sgk4aIstenCikisParametre = sgk4aIstenCikisParametre;
            DraleFen.SgkIstenCikisService.istenCikisKaydetResponse retVal = ((DraleFen.SgkIstenCikisService.WS_SgkIstenCikis)(this)).istenCikisKaydet(inValue);
            return retVal.istenCikisKaydetReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DraleFen.SgkIstenCikisService.istenCikisPdfDokumResponse DraleFen.SgkIstenCikisService.WS_SgkIstenCikis.istenCikisPdfDokum(DraleFen.SgkIstenCikisService.istenCikisPdfDokumRequest request) {
            return base.Channel.istenCikisPdfDokum(request);
        }
        
        public DraleFen.SgkIstenCikisService.pdfDokumSonuc istenCikisPdfDokum(DraleFen.SgkIstenCikisService.kullaniciBilgileri kullanici, long referansKodu) {
            DraleFen.SgkIstenCikisService.istenCikisPdfDokumRequest inValue = new DraleFen.SgkIstenCikisService.istenCikisPdfDokumRequest();
            inValue.kullanici = kullanici;
            inValue.referansKodu = referansKodu;
            DraleFen.SgkIstenCikisService.istenCikisPdfDokumResponse retVal = ((DraleFen.SgkIstenCikisService.WS_SgkIstenCikis)(this)).istenCikisPdfDokum(inValue);
            return retVal.istenCikisPdfDokumReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DraleFen.SgkIstenCikisService.tckimlikNoileistenCikisSorgulaResponse DraleFen.SgkIstenCikisService.WS_SgkIstenCikis.tckimlikNoileistenCikisSorgula(DraleFen.SgkIstenCikisService.tckimlikNoileistenCikisSorgulaRequest request) {
            return base.Channel.tckimlikNoileistenCikisSorgula(request);
        }
        
        public DraleFen.SgkIstenCikisService.istenCikisListesi tckimlikNoileistenCikisSorgula(DraleFen.SgkIstenCikisService.tcKimliktenIstenCikisSorParametre tcKimliktenIstenCikisSorParametre) {
            DraleFen.SgkIstenCikisService.tckimlikNoileistenCikisSorgulaRequest inValue = new DraleFen.SgkIstenCikisService.tckimlikNoileistenCikisSorgulaRequest();
            inValue.tcKimliktenIstenCikisSorParametre = tcKimliktenIstenCikisSorParametre;
            DraleFen.SgkIstenCikisService.tckimlikNoileistenCikisSorgulaResponse retVal = ((DraleFen.SgkIstenCikisService.WS_SgkIstenCikis)(this)).tckimlikNoileistenCikisSorgula(inValue);
            return retVal.tckimlikNoileistenCikisSorgulaReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DraleFen.SgkIstenCikisService.tckimlikNoTarihileistenCikisSorgulaResponse DraleFen.SgkIstenCikisService.WS_SgkIstenCikis.tckimlikNoTarihileistenCikisSorgula(DraleFen.SgkIstenCikisService.tckimlikNoTarihileistenCikisSorgulaRequest request) {
            return base.Channel.tckimlikNoTarihileistenCikisSorgula(request);
        }
        
        public DraleFen.SgkIstenCikisService.istenCikisListesi tckimlikNoTarihileistenCikisSorgula(DraleFen.SgkIstenCikisService.tcKimlikTarihtenIstenCikisSorParametre tcKimlikTarihtenIstenCikisSorParametre) {
            DraleFen.SgkIstenCikisService.tckimlikNoTarihileistenCikisSorgulaRequest inValue = new DraleFen.SgkIstenCikisService.tckimlikNoTarihileistenCikisSorgulaRequest();
            inValue.tcKimlikTarihtenIstenCikisSorParametre = tcKimlikTarihtenIstenCikisSorParametre;
            DraleFen.SgkIstenCikisService.tckimlikNoTarihileistenCikisSorgulaResponse retVal = ((DraleFen.SgkIstenCikisService.WS_SgkIstenCikis)(this)).tckimlikNoTarihileistenCikisSorgula(inValue);
            return retVal.tckimlikNoTarihileistenCikisSorgulaReturn;
        }
    }
}
