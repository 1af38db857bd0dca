namespace ValvoVia.SYRAVELService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ZALMEROMarkEArchiveInvoiceResponseType", Namespace="http://schemas.brilelor.com/")]
    public class ZALMEROMarkEArchiveInvoiceResponseType : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private long TransactionIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ValvoVia.SYRAVELService.ThrowException ExceptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ValvoVia.SYRAVELService.CustomParameter[] CustomParametersField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long TransactionID {
            get {
                return this.TransactionIDField;
            }
            set {
                if ((this.TransactionIDField.Equals(value) != true)) {
                    this.TransactionIDField = value;
                    this.RaisePropertyChanged("TransactionID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public ValvoVia.SYRAVELService.ThrowException Exception {
            get {
                return this.ExceptionField;
            }
            set {
                if ((object.ReferenceEquals(this.ExceptionField, value) != true)) {
                    this.ExceptionField = value;
                    this.RaisePropertyChanged("Exception");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public ValvoVia.SYRAVELService.CustomParameter[] CustomParameters {
            get {
                return this.CustomParametersField;
            }
            set {
                if ((object.ReferenceEquals(this.CustomParametersField, value) != true)) {
                    this.CustomParametersField = value;
                    this.RaisePropertyChanged("CustomParameters");
                }
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedHandler;
                System.ComponentModel.PropertyChangedEventHandler handler2;
                do
                {
                    handler2 = handler;
                    System.ComponentModel.PropertyChangedEventHandler handler3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, handler3, handler2);
                }
                    while ((ReferenceEquals(handler, handler2) != true));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedHandler;
                System.ComponentModel.PropertyChangedEventHandler handler2;
                do
                {
                    handler2 = handler;
                    System.ComponentModel.PropertyChangedEventHandler handler3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, handler3, handler2);
                }
                    while ((ReferenceEquals(handler, handler2) != true));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ZALMEROMarkEArchiveInvoiceRequestType", Namespace="http://schemas.brilelor.com/")]
    public class ZALMEROMarkEArchiveInvoiceRequestType : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ValvoVia.SYRAVELService.EArchiveInvoice[] InvoiceListField;
        
        private ValvoVia.SYRAVELService.Flag MarkValueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ParametersField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ValvoVia.SYRAVELService.CustomParameter[] CustomParametersField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public ValvoVia.SYRAVELService.EArchiveInvoice[] InvoiceList {
            get {
                return this.InvoiceListField;
            }
            set {
                if ((object.ReferenceEquals(this.InvoiceListField, value) != true)) {
                    this.InvoiceListField = value;
                    this.RaisePropertyChanged("InvoiceList");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public ValvoVia.SYRAVELService.Flag MarkValue {
            get {
                return this.MarkValueField;
            }
            set {
                if ((this.MarkValueField.Equals(value) != true)) {
                    this.MarkValueField = value;
                    this.RaisePropertyChanged("MarkValue");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Parameters {
            get {
                return this.ParametersField;
            }
            set {
                if ((object.ReferenceEquals(this.ParametersField, value) != true)) {
                    this.ParametersField = value;
                    this.RaisePropertyChanged("Parameters");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public ValvoVia.SYRAVELService.CustomParameter[] CustomParameters {
            get {
                return this.CustomParametersField;
            }
            set {
                if ((object.ReferenceEquals(this.CustomParametersField, value) != true)) {
                    this.CustomParametersField = value;
                    this.RaisePropertyChanged("CustomParameters");
                }
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedHandler;
                System.ComponentModel.PropertyChangedEventHandler handler2;
                do
                {
                    handler2 = handler;
                    System.ComponentModel.PropertyChangedEventHandler handler3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, handler3, handler2);
                }
                    while ((ReferenceEquals(handler, handler2) != true));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedHandler;
                System.ComponentModel.PropertyChangedEventHandler handler2;
                do
                {
                    handler2 = handler;
                    System.ComponentModel.PropertyChangedEventHandler handler3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, handler3, handler2);
                }
                    while ((ReferenceEquals(handler, handler2) != true));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(ValvoVia.SYRAVELService.ZALMEROMarkEArchiveInvoiceRequestType))]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(ValvoVia.SYRAVELService.ZALMEROSendGibInvoiceResponseType))]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(ValvoVia.SYRAVELService.ZALMEROSendEArchiveInvoiceResponseType))]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(ValvoVia.SYRAVELService.ZALMEROCancelEArchiveInvoiceResponseType))]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(ValvoVia.SYRAVELService.EArchiveHeader))]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(ValvoVia.SYRAVELService.ZALMEROReadFromArchiveRequestType))]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(ValvoVia.SYRAVELService.EArchiveDocType))]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(ValvoVia.SYRAVELService.ZALMEROReadFromArchiveResponseType))]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(ValvoVia.SYRAVELService.ZALMEROGetEArchiveReportRequestType))]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(ValvoVia.SYRAVELService.ZALMEROGetEArchiveReportResponseType))]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(ValvoVia.SYRAVELService.EArchiveReport[]))]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(ValvoVia.SYRAVELService.ZALMEROGetGibInvoiceRequestType))]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(ValvoVia.SYRAVELService.EArchiveReportInvoice[]))]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(ValvoVia.SYRAVELService.EArchiveReportInvoice))]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(ValvoVia.SYRAVELService.ZALMEROReadEArchiveReportResponseType))]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(ValvoVia.SYRAVELService.ArrayOfBase64Binary))]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(ValvoVia.SYRAVELService.ZALMEROGetEArchiveInvoiceListRequestType))]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(ValvoVia.SYRAVELService.ContentType))]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(ValvoVia.SYRAVELService.ZALMEROGetEArchiveInvoiceListResponseType))]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(ValvoVia.SYRAVELService.EArchiveInvoice[]))]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(ValvoVia.SYRAVELService.EArchiveInvoice))]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(ValvoVia.SYRAVELService.ZALMEROMarkEArchiveInvoiceResponseType))]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(ValvoVia.SYRAVELService.ZALMEROGetEArchiveInvoiceCountRequestType))]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(ValvoVia.SYRAVELService.ZALMEROGetEArchiveInvoiceCountResponseType))]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(ValvoVia.SYRAVELService.ZALMEROSendELedgerRequestType))]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(ValvoVia.SYRAVELService.ELedgerSenderType))]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(ValvoVia.SYRAVELService.ZALMEROSendELedgerResponseType))]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(ValvoVia.SYRAVELService.ZALMEROCancelELedgerRequestType))]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(ValvoVia.SYRAVELService.ZALMEROUploadArchiveInvoiceResponseType))]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(ValvoVia.SYRAVELService.ZALMEROGetGenericArchiveByPeriodRequestType))]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(ValvoVia.SYRAVELService.ZALMEROGetELedgerByPeriodResponseType))]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(ValvoVia.SYRAVELService.EArchiveReport))]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(ValvoVia.SYRAVELService.Invoice[]))]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(ValvoVia.SYRAVELService.ZALMEROSendEArchiveInvoiceRequestType))]
	[System.Runtime.Serialization.DataContractAttribute(Name="CustomParameter", Namespace="http://schemas.brilelor.com/")]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(ValvoVia.SYRAVELService.ZALMEROLoginResponseType))]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(ValvoVia.SYRAVELService.ThrowException))]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(ValvoVia.SYRAVELService.ZALMEROLogoutResponseType))]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(ValvoVia.SYRAVELService.ZALMEROSendGibInvoiceRequestType))]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(ValvoVia.SYRAVELService.DocType))]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(ValvoVia.SYRAVELService.Flag))]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(ValvoVia.SYRAVELService.CustomParameter[]))]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(ValvoVia.SYRAVELService.ZALMEROGetGibInvoiceStatusResponseType))]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(ValvoVia.SYRAVELService.ZALMEROGetEArchiveInvoiceStatusResponseType))]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(ValvoVia.SYRAVELService.EArchiveType))]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(ValvoVia.SYRAVELService.ZALMEROUploadArchiveInvoiceRequestType))]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(ValvoVia.SYRAVELService.ZALMEROGetGibInvoiceResponseType))]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(ValvoVia.SYRAVELService.Invoice))]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(ValvoVia.SYRAVELService.ZALMEROMarkGibInvoiceRequestType))]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(ValvoVia.SYRAVELService.ZALMEROMarkGibInvoiceResponseType))]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(ValvoVia.SYRAVELService.ZALMEROSendGibInvoiceResponseWithServerSignRequestType))]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(ValvoVia.SYRAVELService.ZALMEROSendGibInvoiceResponseWithServerSignResponseType))]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(ValvoVia.SYRAVELService.ZALMEROGetInvoiceCountRequestType))]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(ValvoVia.SYRAVELService.Directions))]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(ValvoVia.SYRAVELService.ZALMEROGetInvoiceCountResponseType))]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(ValvoVia.SYRAVELService.ZALMEROGetGibUserListResponseType))]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(ValvoVia.SYRAVELService.GIBUser[]))]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(ValvoVia.SYRAVELService.GIBUser))]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(ValvoVia.SYRAVELService.ZALMEROCheckGibUserResponseType))]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(ValvoVia.SYRAVELService.ZALMEROCancelELedgerResponseType))]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(ValvoVia.SYRAVELService.Direction))]
	public class CustomParameter : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PrmCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PrmValueField;
        
        private int PrmIntValueField;
        
        private decimal PrmDecimalValueField;
        
        private System.DateTime PrmDateValueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private object PrmObjectValueField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

		/// <remarks/>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string PrmCode {
            get {
                return this.PrmCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.PrmCodeField, value) != true)) {
                    this.PrmCodeField = value;
                    this.RaisePropertyChanged("PrmCode");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string PrmValue {
            get {
                return this.PrmValueField;
            }
            set {
                if ((object.ReferenceEquals(this.PrmValueField, value) != true)) {
                    this.PrmValueField = value;
                    this.RaisePropertyChanged("PrmValue");
                }
            }
        }
		
		/// <remarks/>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public int PrmIntValue {
            get {
                return this.PrmIntValueField;
            }
            set {
                if ((this.PrmIntValueField.Equals(value) != true)) {
                    this.PrmIntValueField = value;
                    this.RaisePropertyChanged("PrmIntValue");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public decimal PrmDecimalValue {
            get {
                return this.PrmDecimalValueField;
            }
            set {
                if ((this.PrmDecimalValueField.Equals(value) != true)) {
                    this.PrmDecimalValueField = value;
                    this.RaisePropertyChanged("PrmDecimalValue");
                }
            }
        }

		/// <remarks/>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=4)]
        public System.DateTime PrmDateValue {
            get {
                return this.PrmDateValueField;
            }
            set {
                if ((this.PrmDateValueField.Equals(value) != true)) {
                    this.PrmDateValueField = value;
                    this.RaisePropertyChanged("PrmDateValue");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public object PrmObjectValue {
            get {
                return this.PrmObjectValueField;
            }
            set {
                if ((object.ReferenceEquals(this.PrmObjectValueField, value) != true)) {
                    this.PrmObjectValueField = value;
                    this.RaisePropertyChanged("PrmObjectValue");
                }
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedHandler;
                System.ComponentModel.PropertyChangedEventHandler handler2;
                do
                {
                    handler2 = handler;
                    System.ComponentModel.PropertyChangedEventHandler handler3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, handler3, handler2);
                }
                    while ((ReferenceEquals(handler, handler2) != true));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedHandler;
                System.ComponentModel.PropertyChangedEventHandler handler2;
                do
                {
                    handler2 = handler;
                    System.ComponentModel.PropertyChangedEventHandler handler3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, handler3, handler2);
                }
                    while ((ReferenceEquals(handler, handler2) != true));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ZALMEROGetInvoiceCountRequestType", Namespace="http://schemas.brilelor.com/")]
    public class ZALMEROGetInvoiceCountRequestType : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private System.DateTime IssueStartDateField;
        
        private System.DateTime IssueEndDateField;
        
        private System.DateTime CStartDateField;
        
        private System.DateTime CEndDateField;
        
        private ValvoVia.SYRAVELService.Directions DirectionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ParametersField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ValvoVia.SYRAVELService.CustomParameter[] CustomParametersField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime IssueStartDate {
            get {
                return this.IssueStartDateField;
            }
            set {
                if ((this.IssueStartDateField.Equals(value) != true)) {
                    this.IssueStartDateField = value;
                    this.RaisePropertyChanged("IssueStartDate");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=1)]
        public System.DateTime IssueEndDate {
            get {
                return this.IssueEndDateField;
            }
            set {
                if ((this.IssueEndDateField.Equals(value) != true)) {
                    this.IssueEndDateField = value;
                    this.RaisePropertyChanged("IssueEndDate");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public System.DateTime CStartDate {
            get {
                return this.CStartDateField;
            }
            set {
                if ((this.CStartDateField.Equals(value) != true)) {
                    this.CStartDateField = value;
                    this.RaisePropertyChanged("CStartDate");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public System.DateTime CEndDate {
            get {
                return this.CEndDateField;
            }
            set {
                if ((this.CEndDateField.Equals(value) != true)) {
                    this.CEndDateField = value;
                    this.RaisePropertyChanged("CEndDate");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=4)]
        public ValvoVia.SYRAVELService.Directions Direction {
            get {
                return this.DirectionField;
            }
            set {
                if ((this.DirectionField.Equals(value) != true)) {
                    this.DirectionField = value;
                    this.RaisePropertyChanged("Direction");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string Parameters {
            get {
                return this.ParametersField;
            }
            set {
                if ((object.ReferenceEquals(this.ParametersField, value) != true)) {
                    this.ParametersField = value;
                    this.RaisePropertyChanged("Parameters");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public ValvoVia.SYRAVELService.CustomParameter[] CustomParameters {
            get {
                return this.CustomParametersField;
            }
            set {
                if ((object.ReferenceEquals(this.CustomParametersField, value) != true)) {
                    this.CustomParametersField = value;
                    this.RaisePropertyChanged("CustomParameters");
                }
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedHandler;
                System.ComponentModel.PropertyChangedEventHandler handler2;
                do
                {
                    handler2 = handler;
                    System.ComponentModel.PropertyChangedEventHandler handler3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, handler3, handler2);
                }
                    while ((ReferenceEquals(handler, handler2) != true));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedHandler;
                System.ComponentModel.PropertyChangedEventHandler handler2;
                do
                {
                    handler2 = handler;
                    System.ComponentModel.PropertyChangedEventHandler handler3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, handler3, handler2);
                }
                    while ((ReferenceEquals(handler, handler2) != true));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ZALMEROGetInvoiceCountResponseType", Namespace="http://schemas.brilelor.com/")]
    public class ZALMEROGetInvoiceCountResponseType : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int PortalCountField;
        
        private int WSCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ValvoVia.SYRAVELService.ThrowException ExceptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ValvoVia.SYRAVELService.CustomParameter[] CustomParametersField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int PortalCount {
            get {
                return this.PortalCountField;
            }
            set {
                if ((this.PortalCountField.Equals(value) != true)) {
                    this.PortalCountField = value;
                    this.RaisePropertyChanged("PortalCount");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int WSCount {
            get {
                return this.WSCountField;
            }
            set {
                if ((this.WSCountField.Equals(value) != true)) {
                    this.WSCountField = value;
                    this.RaisePropertyChanged("WSCount");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public ValvoVia.SYRAVELService.ThrowException Exception {
            get {
                return this.ExceptionField;
            }
            set {
                if ((object.ReferenceEquals(this.ExceptionField, value) != true)) {
                    this.ExceptionField = value;
                    this.RaisePropertyChanged("Exception");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public ValvoVia.SYRAVELService.CustomParameter[] CustomParameters {
            get {
                return this.CustomParametersField;
            }
            set {
                if ((object.ReferenceEquals(this.CustomParametersField, value) != true)) {
                    this.CustomParametersField = value;
                    this.RaisePropertyChanged("CustomParameters");
                }
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedHandler;
                System.ComponentModel.PropertyChangedEventHandler handler2;
                do
                {
                    handler2 = handler;
                    System.ComponentModel.PropertyChangedEventHandler handler3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, handler3, handler2);
                }
                    while ((ReferenceEquals(handler, handler2) != true));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedHandler;
                System.ComponentModel.PropertyChangedEventHandler handler2;
                do
                {
                    handler2 = handler;
                    System.ComponentModel.PropertyChangedEventHandler handler3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, handler3, handler2);
                }
                    while ((ReferenceEquals(handler, handler2) != true));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ZALMEROGetGibUserListResponseType", Namespace="http://schemas.brilelor.com/")]
    public class ZALMEROGetGibUserListResponseType : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ValvoVia.SYRAVELService.GIBUser[] ResultField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ValvoVia.SYRAVELService.ThrowException ExceptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ValvoVia.SYRAVELService.CustomParameter[] CustomParametersField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

		[global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public ValvoVia.SYRAVELService.GIBUser[] Result {
            get {
                return this.ResultField;
            }
            set {
                if ((object.ReferenceEquals(this.ResultField, value) != true)) {
                    this.ResultField = value;
                    this.RaisePropertyChanged("Result");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public ValvoVia.SYRAVELService.ThrowException Exception {
            get {
                return this.ExceptionField;
            }
            set {
                if ((object.ReferenceEquals(this.ExceptionField, value) != true)) {
                    this.ExceptionField = value;
                    this.RaisePropertyChanged("Exception");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public ValvoVia.SYRAVELService.CustomParameter[] CustomParameters {
            get {
                return this.CustomParametersField;
            }
            set {
                if ((object.ReferenceEquals(this.CustomParametersField, value) != true)) {
                    this.CustomParametersField = value;
                    this.RaisePropertyChanged("CustomParameters");
                }
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedHandler;
                System.ComponentModel.PropertyChangedEventHandler handler2;
                do
                {
                    handler2 = handler;
                    System.ComponentModel.PropertyChangedEventHandler handler3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, handler3, handler2);
                }
                    while ((ReferenceEquals(handler, handler2) != true));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedHandler;
                System.ComponentModel.PropertyChangedEventHandler handler2;
                do
                {
                    handler2 = handler;
                    System.ComponentModel.PropertyChangedEventHandler handler3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, handler3, handler2);
                }
                    while ((ReferenceEquals(handler, handler2) != true));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
