namespace DraleFen.SgkViziteService
{
	[System.Diagnostics.DebuggerStepThrough()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	public class ViziteGonderClient : System.ServiceModel.ClientBase<ViziteGonder>, ViziteGonder
	{
		public ViziteGonderClient()
		{
		}

		public ViziteGonderClient(string endpointConfigurationName) : 
				base(endpointConfigurationName)
		{
		}

		public ViziteGonderClient(string endpointConfigurationName, string remoteAddress) : 
				base(endpointConfigurationName, remoteAddress)
		{
		}

		public ViziteGonderClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
				base(endpointConfigurationName, remoteAddress)
		{
		}

		public ViziteGonderClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
				base(binding, remoteAddress)
		{
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		DraleFen.SgkViziteService.isverenIletisimBilgileriResponse DraleFen.SgkViziteService.ViziteGonder.isverenIletisimBilgileri(DraleFen.SgkViziteService.isverenIletisimBilgileriRequest request)
		{
			return base.Channel.isverenIletisimBilgileri(request);
		}

		public DraleFen.SgkViziteService.Cevap isverenIletisimBilgileri(string kullaniciAdi, string isyeriKodu, string wsToken, string cepTel, string eposta)
		{
			DraleFen.SgkViziteService.isverenIletisimBilgileriRequest inValue = new DraleFen.SgkViziteService.isverenIletisimBilgileriRequest();
			inValue.kullaniciAdi = kullaniciAdi;
			inValue.isyeriKodu = isyeriKodu;
			inValue.wsToken = wsToken;
			inValue.cepTel = cepTel;
			inValue.eposta = eposta;
			DraleFen.SgkViziteService.isverenIletisimBilgileriResponse retVal = ((DraleFen.SgkViziteService.ViziteGonder)(this)).isverenIletisimBilgileri(inValue);
			return retVal.isverenIletisimBilgileriReturn;
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		DraleFen.SgkViziteService.manuelCalismazlikBildirimiGoruntuResponse DraleFen.SgkViziteService.ViziteGonder.manuelCalismazlikBildirimiGoruntu(DraleFen.SgkViziteService.manuelCalismazlikBildirimiGoruntuRequest request)
		{
			return base.Channel.manuelCalismazlikBildirimiGoruntu(request);
		}

		public DraleFen.SgkViziteService.CevapRapor manuelCalismazlikBildirimiGoruntu(string kullaniciAdi, string isyeriKodu, string wsToken, string tckNo)
		{
			DraleFen.SgkViziteService.manuelCalismazlikBildirimiGoruntuRequest inValue = new DraleFen.SgkViziteService.manuelCalismazlikBildirimiGoruntuRequest();
			inValue.kullaniciAdi = kullaniciAdi;
			inValue.isyeriKodu = isyeriKodu;
			inValue.wsToken = wsToken;
			inValue.tckNo = tckNo;
			DraleFen.SgkViziteService.manuelCalismazlikBildirimiGoruntuResponse retVal = ((DraleFen.SgkViziteService.ViziteGonder)(this)).manuelCalismazlikBildirimiGoruntu(inValue);
			return retVal.manuelCalismazlikBildirimiGoruntuReturn;
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		DraleFen.SgkViziteService.manuelCalismazlikBildirimiSilResponse DraleFen.SgkViziteService.ViziteGonder.manuelCalismazlikBildirimiSil(DraleFen.SgkViziteService.manuelCalismazlikBildirimiSilRequest request)
		{
			return base.Channel.manuelCalismazlikBildirimiSil(request);
		}

		public DraleFen.SgkViziteService.CevapRapor manuelCalismazlikBildirimiSil(string kullaniciAdi, string isyeriKodu, string wsToken, string id, string tckNo)
		{
			DraleFen.SgkViziteService.manuelCalismazlikBildirimiSilRequest inValue = new DraleFen.SgkViziteService.manuelCalismazlikBildirimiSilRequest();
			inValue.kullaniciAdi = kullaniciAdi;
			inValue.isyeriKodu = isyeriKodu;
			inValue.wsToken = wsToken;
			inValue.id = id;
			inValue.tckNo = tckNo;
			DraleFen.SgkViziteService.manuelCalismazlikBildirimiSilResponse retVal = ((DraleFen.SgkViziteService.ViziteGonder)(this)).manuelCalismazlikBildirimiSil(inValue);
			return retVal.manuelCalismazlikBildirimiSilReturn;
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		DraleFen.SgkViziteService.mahsuplastirmaOnaylananOdemeListesiSorguKimlikNoResponse DraleFen.SgkViziteService.ViziteGonder.mahsuplastirmaOnaylananOdemeListesiSorguKimlikNo(DraleFen.SgkViziteService.mahsuplastirmaOnaylananOdemeListesiSorguKimlikNoRequest request)
		{
			return base.Channel.mahsuplastirmaOnaylananOdemeListesiSorguKimlikNo(request);
		}

		public DraleFen.SgkViziteService.CevapRapor mahsuplastirmaOnaylananOdemeListesiSorguKimlikNo(string kullaniciAdi, string isyeriKodu, string wsToken, string tckNo)
		{
			DraleFen.SgkViziteService.mahsuplastirmaOnaylananOdemeListesiSorguKimlikNoRequest inValue = new DraleFen.SgkViziteService.mahsuplastirmaOnaylananOdemeListesiSorguKimlikNoRequest();
			inValue.kullaniciAdi = kullaniciAdi;
			inValue.isyeriKodu = isyeriKodu;
			inValue.wsToken = wsToken;
			inValue.tckNo = tckNo;
			DraleFen.SgkViziteService.mahsuplastirmaOnaylananOdemeListesiSorguKimlikNoResponse retVal = ((DraleFen.SgkViziteService.ViziteGonder)(this)).mahsuplastirmaOnaylananOdemeListesiSorguKimlikNo(inValue);
			return retVal.mahsuplastirmaOnaylananOdemeListesiSorguKimlikNoReturn;
		}

		public void destroy()
		{
			base.Channel.destroy();
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		DraleFen.SgkViziteService.isverenPrimBorcunaMahsupEdilenOdemeListesiSorguTarihleResponse DraleFen.SgkViziteService.ViziteGonder.isverenPrimBorcunaMahsupEdilenOdemeListesiSorguTarihle(DraleFen.SgkViziteService.isverenPrimBorcunaMahsupEdilenOdemeListesiSorguTarihleRequest request)
		{
			return base.Channel.isverenPrimBorcunaMahsupEdilenOdemeListesiSorguTarihle(request);
		}

		public DraleFen.SgkViziteService.CevapRapor isverenPrimBorcunaMahsupEdilenOdemeListesiSorguTarihle(string kullaniciAdi, string isyeriKodu, string wsToken, string tarih, string tarih2)
		{
			DraleFen.SgkViziteService.isverenPrimBorcunaMahsupEdilenOdemeListesiSorguTarihleRequest inValue = new DraleFen.SgkViziteService.isverenPrimBorcunaMahsupEdilenOdemeListesiSorguTarihleRequest();
			inValue.kullaniciAdi = kullaniciAdi;
			inValue.isyeriKodu = isyeriKodu;
			inValue.wsToken = wsToken;
			inValue.tarih = tarih;
			inValue.tarih2 = tarih2;
			DraleFen.SgkViziteService.isverenPrimBorcunaMahsupEdilenOdemeListesiSorguTarihleResponse retVal = ((DraleFen.SgkViziteService.ViziteGonder)(this)).isverenPrimBorcunaMahsupEdilenOdemeListesiSorguTarihle(inValue);
			return retVal.isverenPrimBorcunaMahsupEdilenOdemeListesiSorguTarihleReturn;
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		DraleFen.SgkViziteService.hasIsKazSorguTarihleResponse DraleFen.SgkViziteService.ViziteGonder.hasIsKazSorguTarihle(DraleFen.SgkViziteService.hasIsKazSorguTarihleRequest request)
		{
			return base.Channel.hasIsKazSorguTarihle(request);
		}

		public DraleFen.SgkViziteService.CevapRapor hasIsKazSorguTarihle(string kullaniciAdi, string isyeriKodu, string wsToken, string tarih, string tarih2)
		{
			DraleFen.SgkViziteService.hasIsKazSorguTarihleRequest inValue = new DraleFen.SgkViziteService.hasIsKazSorguTarihleRequest();
			inValue.kullaniciAdi = kullaniciAdi;
			inValue.isyeriKodu = isyeriKodu;
			inValue.wsToken = wsToken;
			inValue.tarih = tarih;
			inValue.tarih2 = tarih2;
			DraleFen.SgkViziteService.hasIsKazSorguTarihleResponse retVal = ((DraleFen.SgkViziteService.ViziteGonder)(this)).hasIsKazSorguTarihle(inValue);
			return retVal.hasIsKazSorguTarihleReturn;
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		DraleFen.SgkViziteService.onaylIptalResponse DraleFen.SgkViziteService.ViziteGonder.onaylIptal(DraleFen.SgkViziteService.onaylIptalRequest request)
		{
			return base.Channel.onaylIptal(request);
		}

		public DraleFen.SgkViziteService.CevapRapor onaylIptal(string kullaniciAdi, string isyeriKodu, string wsToken, string medulaRaporId, string bildirimId)
		{
			DraleFen.SgkViziteService.onaylIptalRequest inValue = new DraleFen.SgkViziteService.onaylIptalRequest();
			inValue.kullaniciAdi = kullaniciAdi;
			inValue.isyeriKodu = isyeriKodu;
			inValue.wsToken = wsToken;
			inValue.medulaRaporId = medulaRaporId;
			inValue.bildirimId = bildirimId;
			DraleFen.SgkViziteService.onaylIptalResponse retVal = ((DraleFen.SgkViziteService.ViziteGonder)(this)).onaylIptal(inValue);
			return retVal.onaylIptalReturn;
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		DraleFen.SgkViziteService.manuelCalismazlikBildirimiGirisResponse DraleFen.SgkViziteService.ViziteGonder.manuelCalismazlikBildirimiGiris(DraleFen.SgkViziteService.manuelCalismazlikBildirimiGirisRequest request)
		{
			return base.Channel.manuelCalismazlikBildirimiGiris(request);
		}

		public DraleFen.SgkViziteService.CevapRapor manuelCalismazlikBildirimiGiris(string kullaniciAdi, string isyeriKodu, string wsToken, string tckNo, string raporBaslangicTarihi, string iseBaslamaTarihi, string nitelikDurumu)
		{
			DraleFen.SgkViziteService.manuelCalismazlikBildirimiGirisRequest inValue = new DraleFen.SgkViziteService.manuelCalismazlikBildirimiGirisRequest();
			inValue.kullaniciAdi = kullaniciAdi;
			inValue.isyeriKodu = isyeriKodu;
			inValue.wsToken = wsToken;
			inValue.tckNo = tckNo;
			inValue.raporBaslangicTarihi = raporBaslangicTarihi;
			inValue.iseBaslamaTarihi = iseBaslamaTarihi;
			inValue.nitelikDurumu = nitelikDurumu;
			DraleFen.SgkViziteService.manuelCalismazlikBildirimiGirisResponse retVal = ((DraleFen.SgkViziteService.ViziteGonder)(this)).manuelCalismazlikBildirimiGiris(inValue);
			return retVal.manuelCalismazlikBildirimiGirisReturn;
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		DraleFen.SgkViziteService.raporAramaTarihileResponse DraleFen.SgkViziteService.ViziteGonder.raporAramaTarihile(DraleFen.SgkViziteService.raporAramaTarihileRequest request)
		{
			return base.Channel.raporAramaTarihile(request);
		}

		public DraleFen.SgkViziteService.CevapRapor raporAramaTarihile(string kullaniciAdi, string isyeriKodu, string wsToken, string tarih)
		{
			DraleFen.SgkViziteService.raporAramaTarihileRequest inValue = new DraleFen.SgkViziteService.raporAramaTarihileRequest();
			inValue.kullaniciAdi = kullaniciAdi;
			inValue.isyeriKodu = isyeriKodu;
			inValue.wsToken = wsToken;
			inValue.tarih = tarih;
			DraleFen.SgkViziteService.raporAramaTarihileResponse retVal = ((DraleFen.SgkViziteService.ViziteGonder)(this)).raporAramaTarihile(inValue);
			return retVal.raporAramaTarihileReturn;
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		DraleFen.SgkViziteService.mahsuplastirmaOnayListesiSorguTarihleResponse DraleFen.SgkViziteService.ViziteGonder.mahsuplastirmaOnayListesiSorguTarihle(DraleFen.SgkViziteService.mahsuplastirmaOnayListesiSorguTarihleRequest request)
		{
			return base.Channel.mahsuplastirmaOnayListesiSorguTarihle(request);
		}

		public DraleFen.SgkViziteService.CevapRapor mahsuplastirmaOnayListesiSorguTarihle(string kullaniciAdi, string isyeriKodu, string wsToken, string tarih, string tarih2)
		{
			DraleFen.SgkViziteService.mahsuplastirmaOnayListesiSorguTarihleRequest inValue = new DraleFen.SgkViziteService.mahsuplastirmaOnayListesiSorguTarihleRequest();
			inValue.kullaniciAdi = kullaniciAdi;
			inValue.isyeriKodu = isyeriKodu;
			inValue.wsToken = wsToken;
			inValue.tarih = tarih;
			inValue.tarih2 = tarih2;
			DraleFen.SgkViziteService.mahsuplastirmaOnayListesiSorguTarihleResponse retVal = ((DraleFen.SgkViziteService.ViziteGonder)(this)).mahsuplastirmaOnayListesiSorguTarihle(inValue);
			return retVal.mahsuplastirmaOnayListesiSorguTarihleReturn;
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		DraleFen.SgkViziteService.hasIsKazSorguTCileResponse DraleFen.SgkViziteService.ViziteGonder.hasIsKazSorguTCile(DraleFen.SgkViziteService.hasIsKazSorguTCileRequest request)
		{
			return base.Channel.hasIsKazSorguTCile(request);
		}

		public DraleFen.SgkViziteService.CevapRapor hasIsKazSorguTCile(string kullaniciAdi, string isyeriKodu, string wsToken, string tckNo)
		{
			DraleFen.SgkViziteService.hasIsKazSorguTCileRequest inValue = new DraleFen.SgkViziteService.hasIsKazSorguTCileRequest();
			inValue.kullaniciAdi = kullaniciAdi;
			inValue.isyeriKodu = isyeriKodu;
			inValue.wsToken = wsToken;
			inValue.tckNo = tckNo;
			DraleFen.SgkViziteService.hasIsKazSorguTCileResponse retVal = ((DraleFen.SgkViziteService.ViziteGonder)(this)).hasIsKazSorguTCile(inValue);
			return retVal.hasIsKazSorguTCileReturn;
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		DraleFen.SgkViziteService.wsLoginResponse DraleFen.SgkViziteService.ViziteGonder.wsLogin(DraleFen.SgkViziteService.wsLoginRequest request)
		{
			return base.Channel.wsLogin(request);
		}

		public DraleFen.SgkViziteService.CevapLogin wsLogin(string kullaniciAdi, string isyeriKodu, string isyeriSifresi)
		{
			DraleFen.SgkViziteService.wsLoginRequest inValue = new DraleFen.SgkViziteService.wsLoginRequest();
			inValue.kullaniciAdi = kullaniciAdi;
			inValue.isyeriKodu = isyeriKodu;
			inValue.isyeriSifresi = isyeriSifresi;
			DraleFen.SgkViziteService.wsLoginResponse retVal = ((DraleFen.SgkViziteService.ViziteGonder)(this)).wsLogin(inValue);
			return retVal.wsLoginReturn;
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		DraleFen.SgkViziteService.raporAramaKimlikNoResponse DraleFen.SgkViziteService.ViziteGonder.raporAramaKimlikNo(DraleFen.SgkViziteService.raporAramaKimlikNoRequest request)
		{
			return base.Channel.raporAramaKimlikNo(request);
		}

		public DraleFen.SgkViziteService.CevapRapor raporAramaKimlikNo(string kullaniciAdi, string isyeriKodu, string wsToken, string tckNo)
		{
			DraleFen.SgkViziteService.raporAramaKimlikNoRequest inValue = new DraleFen.SgkViziteService.raporAramaKimlikNoRequest();
			inValue.kullaniciAdi = kullaniciAdi;
			inValue.isyeriKodu = isyeriKodu;
			inValue.wsToken = wsToken;
			inValue.tckNo = tckNo;
			DraleFen.SgkViziteService.raporAramaKimlikNoResponse retVal = ((DraleFen.SgkViziteService.ViziteGonder)(this)).raporAramaKimlikNo(inValue);
			return retVal.raporAramaKimlikNoReturn;
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		DraleFen.SgkViziteService.mahsuplastirmaOnayListesiSorguKimlikNoResponse DraleFen.SgkViziteService.ViziteGonder.mahsuplastirmaOnayListesiSorguKimlikNo(DraleFen.SgkViziteService.mahsuplastirmaOnayListesiSorguKimlikNoRequest request)
		{
			return base.Channel.mahsuplastirmaOnayListesiSorguKimlikNo(request);
		}

		public DraleFen.SgkViziteService.CevapRapor mahsuplastirmaOnayListesiSorguKimlikNo(string kullaniciAdi, string isyeriKodu, string wsToken, string tckNo)
		{
			DraleFen.SgkViziteService.mahsuplastirmaOnayListesiSorguKimlikNoRequest inValue = new DraleFen.SgkViziteService.mahsuplastirmaOnayListesiSorguKimlikNoRequest();
			inValue.kullaniciAdi = kullaniciAdi;
			inValue.isyeriKodu = isyeriKodu;
			inValue.wsToken = wsToken;
			inValue.tckNo = tckNo;
			DraleFen.SgkViziteService.mahsuplastirmaOnayListesiSorguKimlikNoResponse retVal = ((DraleFen.SgkViziteService.ViziteGonder)(this)).mahsuplastirmaOnayListesiSorguKimlikNo(inValue);
			return retVal.mahsuplastirmaOnayListesiSorguKimlikNoReturn;
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		DraleFen.SgkViziteService.initResponse DraleFen.SgkViziteService.ViziteGonder.init(DraleFen.SgkViziteService.initRequest request)
		{
			return base.Channel.init(request);
		}

		public void init(object context)
		{
			DraleFen.SgkViziteService.initRequest inValue = new DraleFen.SgkViziteService.initRequest();
			inValue.context = context;
			DraleFen.SgkViziteService.initResponse retVal = ((DraleFen.SgkViziteService.ViziteGonder)(this)).init(inValue);
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		DraleFen.SgkViziteService.raporOnayResponse DraleFen.SgkViziteService.ViziteGonder.raporOnay(DraleFen.SgkViziteService.raporOnayRequest request)
		{
			return base.Channel.raporOnay(request);
		}

		public DraleFen.SgkViziteService.CevapRapor raporOnay(string kullaniciAdi, string isyeriKodu, string wsToken, string tckNo, string vaka, string medulaRaporId, string nitelikDurumu, string tarih)
		{
			DraleFen.SgkViziteService.raporOnayRequest inValue = new DraleFen.SgkViziteService.raporOnayRequest();
			inValue.kullaniciAdi = kullaniciAdi;
			inValue.isyeriKodu = isyeriKodu;
			inValue.wsToken = wsToken;
			inValue.tckNo = tckNo;
			inValue.vaka = vaka;
			inValue.medulaRaporId = medulaRaporId;
			inValue.nitelikDurumu = nitelikDurumu;
			inValue.tarih = tarih;
			DraleFen.SgkViziteService.raporOnayResponse retVal = ((DraleFen.SgkViziteService.ViziteGonder)(this)).raporOnay(inValue);
			return retVal.raporOnayReturn;
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		DraleFen.SgkViziteService.mahsuplastirmaOnayResponse DraleFen.SgkViziteService.ViziteGonder.mahsuplastirmaOnay(DraleFen.SgkViziteService.mahsuplastirmaOnayRequest request)
		{
			return base.Channel.mahsuplastirmaOnay(request);
		}

		public DraleFen.SgkViziteService.CevapRapor mahsuplastirmaOnay(string kullaniciAdi, string isyeriKodu, string wsToken, string tckNo, string vakaAdi, string id, string odemeBasTar, string odemeBitTar, string odenenTutar)
		{
			DraleFen.SgkViziteService.mahsuplastirmaOnayRequest inValue = new DraleFen.SgkViziteService.mahsuplastirmaOnayRequest();
			inValue.kullaniciAdi = kullaniciAdi;
			inValue.isyeriKodu = isyeriKodu;
			inValue.wsToken = wsToken;
			inValue.tckNo = tckNo;
			inValue.vakaAdi = vakaAdi;
			inValue.id = id;
			inValue.odemeBasTar = odemeBasTar;
			inValue.odemeBitTar = odemeBitTar;
			inValue.odenenTutar = odenenTutar;
			DraleFen.SgkViziteService.mahsuplastirmaOnayResponse retVal = ((DraleFen.SgkViziteService.ViziteGonder)(this)).mahsuplastirmaOnay(inValue);
			return retVal.mahsuplastirmaOnayReturn;
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		DraleFen.SgkViziteService.isverenPrimBorcunaMahsupEdilenOdemeListesiSorguKimlikNoResponse DraleFen.SgkViziteService.ViziteGonder.isverenPrimBorcunaMahsupEdilenOdemeListesiSorguKimlikNo(DraleFen.SgkViziteService.isverenPrimBorcunaMahsupEdilenOdemeListesiSorguKimlikNoRequest request)
		{
			return base.Channel.isverenPrimBorcunaMahsupEdilenOdemeListesiSorguKimlikNo(request);
		}

		public DraleFen.SgkViziteService.CevapRapor isverenPrimBorcunaMahsupEdilenOdemeListesiSorguKimlikNo(string kullaniciAdi, string isyeriKodu, string wsToken, string tckNo)
		{
			DraleFen.SgkViziteService.isverenPrimBorcunaMahsupEdilenOdemeListesiSorguKimlikNoRequest inValue = new DraleFen.SgkViziteService.isverenPrimBorcunaMahsupEdilenOdemeListesiSorguKimlikNoRequest();
			inValue.kullaniciAdi = kullaniciAdi;
			inValue.isyeriKodu = isyeriKodu;
			inValue.wsToken = wsToken;
			inValue.tckNo = tckNo;
			DraleFen.SgkViziteService.isverenPrimBorcunaMahsupEdilenOdemeListesiSorguKimlikNoResponse retVal = ((DraleFen.SgkViziteService.ViziteGonder)(this)).isverenPrimBorcunaMahsupEdilenOdemeListesiSorguKimlikNo(inValue);
			return retVal.isverenPrimBorcunaMahsupEdilenOdemeListesiSorguKimlikNoReturn;
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		DraleFen.SgkViziteService.hasIsKazSorguKapatResponse DraleFen.SgkViziteService.ViziteGonder.hasIsKazSorguKapat(DraleFen.SgkViziteService.hasIsKazSorguKapatRequest request)
		{
			return base.Channel.hasIsKazSorguKapat(request);
		}

		public DraleFen.SgkViziteService.Cevap hasIsKazSorguKapat(string kullaniciAdi, string isyeriKodu, string wsToken, string bildirimId)
		{
			DraleFen.SgkViziteService.hasIsKazSorguKapatRequest inValue = new DraleFen.SgkViziteService.hasIsKazSorguKapatRequest();
			inValue.kullaniciAdi = kullaniciAdi;
			inValue.isyeriKodu = isyeriKodu;
			inValue.wsToken = wsToken;
			inValue.bildirimId = bildirimId;
			DraleFen.SgkViziteService.hasIsKazSorguKapatResponse retVal = ((DraleFen.SgkViziteService.ViziteGonder)(this)).hasIsKazSorguKapat(inValue);
			return retVal.hasIsKazSorguKapatReturn;
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		DraleFen.SgkViziteService.personelimDegildirResponse DraleFen.SgkViziteService.ViziteGonder.personelimDegildir(DraleFen.SgkViziteService.personelimDegildirRequest request)
		{
			return base.Channel.personelimDegildir(request);
		}

		public DraleFen.SgkViziteService.CevapRapor personelimDegildir(string kullaniciAdi, string isyeriKodu, string wsToken, string tckNo, string vaka, string medulaRaporId)
		{
			DraleFen.SgkViziteService.personelimDegildirRequest inValue = new DraleFen.SgkViziteService.personelimDegildirRequest();
			inValue.kullaniciAdi = kullaniciAdi;
			inValue.isyeriKodu = isyeriKodu;
			inValue.wsToken = wsToken;
			inValue.tckNo = tckNo;
			inValue.vaka = vaka;
			inValue.medulaRaporId = medulaRaporId;
			DraleFen.SgkViziteService.personelimDegildirResponse retVal = ((DraleFen.SgkViziteService.ViziteGonder)(this)).personelimDegildir(inValue);
			return retVal.personelimDegildirReturn;
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		DraleFen.SgkViziteService.isverenIletisimBilgileriGoruntuResponse DraleFen.SgkViziteService.ViziteGonder.isverenIletisimBilgileriGoruntu(DraleFen.SgkViziteService.isverenIletisimBilgileriGoruntuRequest request)
		{
			return base.Channel.isverenIletisimBilgileriGoruntu(request);
		}

		public DraleFen.SgkViziteService.CevapRapor isverenIletisimBilgileriGoruntu(string kullaniciAdi, string isyeriKodu, string wsToken)
		{
			DraleFen.SgkViziteService.isverenIletisimBilgileriGoruntuRequest inValue = new DraleFen.SgkViziteService.isverenIletisimBilgileriGoruntuRequest();
			inValue.kullaniciAdi = kullaniciAdi;
			inValue.isyeriKodu = isyeriKodu;
			inValue.wsToken = wsToken;
			DraleFen.SgkViziteService.isverenIletisimBilgileriGoruntuResponse retVal = ((DraleFen.SgkViziteService.ViziteGonder)(this)).isverenIletisimBilgileriGoruntu(inValue);
			return retVal.isverenIletisimBilgileriGoruntuReturn;
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		DraleFen.SgkViziteService.mahsuplastirmaOnaylananOdemeListesiSorguTarihleResponse DraleFen.SgkViziteService.ViziteGonder.mahsuplastirmaOnaylananOdemeListesiSorguTarihle(DraleFen.SgkViziteService.mahsuplastirmaOnaylananOdemeListesiSorguTarihleRequest request)
		{
			return base.Channel.mahsuplastirmaOnaylananOdemeListesiSorguTarihle(request);
		}

		public DraleFen.SgkViziteService.CevapRapor mahsuplastirmaOnaylananOdemeListesiSorguTarihle(string kullaniciAdi, string isyeriKodu, string wsToken, string tarih, string tarih2)
		{
			DraleFen.SgkViziteService.mahsuplastirmaOnaylananOdemeListesiSorguTarihleRequest inValue = new DraleFen.SgkViziteService.mahsuplastirmaOnaylananOdemeListesiSorguTarihleRequest();
			inValue.kullaniciAdi = kullaniciAdi;
			inValue.isyeriKodu = isyeriKodu;
			inValue.wsToken = wsToken;
			inValue.tarih = tarih;
			inValue.tarih2 = tarih2;
			DraleFen.SgkViziteService.mahsuplastirmaOnaylananOdemeListesiSorguTarihleResponse retVal = ((DraleFen.SgkViziteService.ViziteGonder)(this)).mahsuplastirmaOnaylananOdemeListesiSorguTarihle(inValue);
			return retVal.mahsuplastirmaOnaylananOdemeListesiSorguTarihleReturn;
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		DraleFen.SgkViziteService.onayliRaporlarTarihileResponse DraleFen.SgkViziteService.ViziteGonder.onayliRaporlarTarihile(DraleFen.SgkViziteService.onayliRaporlarTarihileRequest request)
		{
			return base.Channel.onayliRaporlarTarihile(request);
		}

		public DraleFen.SgkViziteService.CevapRapor onayliRaporlarTarihile(string kullaniciAdi, string isyeriKodu, string wsToken, string tarih1, string tarih2)
		{
			DraleFen.SgkViziteService.onayliRaporlarTarihileRequest inValue = new DraleFen.SgkViziteService.onayliRaporlarTarihileRequest();
			inValue.kullaniciAdi = kullaniciAdi;
			inValue.isyeriKodu = isyeriKodu;
			inValue.wsToken = wsToken;
			inValue.tarih1 = tarih1;
			inValue.tarih2 = tarih2;
			DraleFen.SgkViziteService.onayliRaporlarTarihileResponse retVal = ((DraleFen.SgkViziteService.ViziteGonder)(this)).onayliRaporlarTarihile(inValue);
			return retVal.onayliRaporlarTarihileReturn;
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		DraleFen.SgkViziteService.raporOkunduKapatResponse DraleFen.SgkViziteService.ViziteGonder.raporOkunduKapat(DraleFen.SgkViziteService.raporOkunduKapatRequest request)
		{
			return base.Channel.raporOkunduKapat(request);
		}

		public DraleFen.SgkViziteService.Cevap raporOkunduKapat(string kullaniciAdi, string isyeriKodu, string wsToken, string medulaRaporId)
		{
			DraleFen.SgkViziteService.raporOkunduKapatRequest inValue = new DraleFen.SgkViziteService.raporOkunduKapatRequest();
			inValue.kullaniciAdi = kullaniciAdi;
			inValue.isyeriKodu = isyeriKodu;
			inValue.wsToken = wsToken;
			inValue.medulaRaporId = medulaRaporId;
			DraleFen.SgkViziteService.raporOkunduKapatResponse retVal = ((DraleFen.SgkViziteService.ViziteGonder)(this)).raporOkunduKapat(inValue);
			return retVal.raporOkunduKapatReturn;
		}
	}
}
