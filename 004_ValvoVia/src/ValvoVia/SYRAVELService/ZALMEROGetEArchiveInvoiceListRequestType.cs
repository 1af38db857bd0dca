namespace ValvoVia.SYRAVELService {
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ZALMEROGetEArchiveInvoiceListRequestType", Namespace="http://schemas.brilelor.com/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ZALMEROGetEArchiveInvoiceListRequestType : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private Flag readIncludedField;
        
        private ContentType contentTypeField;
        
        private Flag headerOnlyField;
        
        private int limitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string iDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string uUIDField;
        
        private System.DateTime startDateField;
        
        private System.DateTime endDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string periodField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string prefixField;
        
        private int reportIDField;
        
        private Flag reportIncludedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string parametersField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private CustomParameter[] customParametersField;

        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Flag ReadIncluded {
            get {
                return this.readIncludedField;
            }
            set {
                if ((object.Equals(this.readIncludedField, value) != true)) {
                    this.readIncludedField = value;
                    this.RaisePropertyChanged("ReadIncluded");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=1)]
        public ContentType ContentType {
            get {
                return this.contentTypeField;
            }
            set {
                if ((object.Equals(this.contentTypeField, value) != true)) {
                    this.contentTypeField = value;
                    this.RaisePropertyChanged("ContentType");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public Flag HeaderOnly {
            get {
                return this.headerOnlyField;
            }
            set {
                if ((object.Equals(this.headerOnlyField, value) != true)) {
                    this.headerOnlyField = value;
                    this.RaisePropertyChanged("HeaderOnly");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public int Limit {
            get {
                return this.limitField;
            }
            set {
                if ((this.limitField.Equals(value) != true)) {
                    this.limitField = value;
                    this.RaisePropertyChanged("Limit");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string ID {
            get {
                return this.iDField;
            }
            set {
                if ((object.ReferenceEquals(this.iDField, value) != true)) {
                    this.iDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string UUID {
            get {
                return this.uUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.uUIDField, value) != true)) {
                    this.uUIDField = value;
                    this.RaisePropertyChanged("UUID");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=6)]
        public System.DateTime StartDate {
            get {
                return this.startDateField;
            }
            set {
                if ((this.startDateField.Equals(value) != true)) {
                    this.startDateField = value;
                    this.RaisePropertyChanged("StartDate");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=7)]
        public System.DateTime EndDate {
            get {
                return this.endDateField;
            }
            set {
                if ((this.endDateField.Equals(value) != true)) {
                    this.endDateField = value;
                    this.RaisePropertyChanged("EndDate");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string Period {
            get {
                return this.periodField;
            }
            set {
                if ((object.ReferenceEquals(this.periodField, value) != true)) {
                    this.periodField = value;
                    this.RaisePropertyChanged("Period");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string Prefix {
            get {
                return this.prefixField;
            }
            set {
                if ((object.ReferenceEquals(this.prefixField, value) != true)) {
                    this.prefixField = value;
                    this.RaisePropertyChanged("Prefix");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=10)]
        public int ReportID {
            get {
                return this.reportIDField;
            }
            set {
                if ((this.reportIDField.Equals(value) != true)) {
                    this.reportIDField = value;
                    this.RaisePropertyChanged("ReportID");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=11)]
        public Flag ReportIncluded {
            get {
                return this.reportIncludedField;
            }
            set {
                if ((object.Equals(this.reportIncludedField, value) != true)) {
                    this.reportIncludedField = value;
                    this.RaisePropertyChanged("ReportIncluded");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=12)]
        public string Parameters {
            get {
                return this.parametersField;
            }
            set {
                if ((object.ReferenceEquals(this.parametersField, value) != true)) {
                    this.parametersField = value;
                    this.RaisePropertyChanged("Parameters");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=13)]
        public CustomParameter[] CustomParameters {
            get {
                return this.customParametersField;
            }
            set {
                if ((object.ReferenceEquals(this.customParametersField, value) != true)) {
                    this.customParametersField = value;
                    this.RaisePropertyChanged("CustomParameters");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent2;
                System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent3 = this.PropertyChangedEvent;
                do {
                    PropertyChangedEvent2 = PropertyChangedEvent3;
                    System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent4 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(PropertyChangedEvent2, value)));
                    PropertyChangedEvent3 = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, PropertyChangedEvent4, PropertyChangedEvent2);
                }
                    while ((PropertyChangedEvent3 != PropertyChangedEvent2));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent2;
                System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent3 = this.PropertyChangedEvent;
                do {
                    PropertyChangedEvent2 = PropertyChangedEvent3;
                    System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent4 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(PropertyChangedEvent2, value)));
                    PropertyChangedEvent3 = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, PropertyChangedEvent4, PropertyChangedEvent2);
                }
                    while ((PropertyChangedEvent3 != PropertyChangedEvent2));
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedEvent;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
