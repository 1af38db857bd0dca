namespace PridaNor.TorsaLix {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="NetbookDocument", Namespace="http://schemas.datacontract.org/2004/07/DigitalPlanet.NetBook")]
    [System.SerializableAttribute()]
    public partial class NetbookDocument : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private byte[] CertificateField;
        
        private byte[] CertificateHashField;
        
        private string CertificateNameField;
        
        private byte[] DocumentField;
        
        private byte[] DocumentHashField;
        
        private string DocumentNameField;
        
        private byte[] GIBCertificateField;
        
        private byte[] GIBCertificateHashField;
        
        private string GIBCertificateNameField;
        
        private System.DateTime PeriodEndDateField;
        
        private System.DateTime PeriodStartDateField;
        
        private string UniqueIdField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] Certificate {
            get {
                return this.CertificateField;
            }
            set {
                if ((object.ReferenceEquals(this.CertificateField, value) != true)) {
                    this.CertificateField = value;
                    this.RaisePropertyChanged("Certificate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] CertificateHash {
            get {
                return this.CertificateHashField;
            }
            set {
                if ((object.ReferenceEquals(this.CertificateHashField, value) != true)) {
                    this.CertificateHashField = value;
                    this.RaisePropertyChanged("CertificateHash");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CertificateName {
            get {
                return this.CertificateNameField;
            }
            set {
                if ((object.ReferenceEquals(this.CertificateNameField, value) != true)) {
                    this.CertificateNameField = value;
                    this.RaisePropertyChanged("CertificateName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] Document {
            get {
                return this.DocumentField;
            }
            set {
                if ((object.ReferenceEquals(this.DocumentField, value) != true)) {
                    this.DocumentField = value;
                    this.RaisePropertyChanged("Document");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] DocumentHash {
            get {
                return this.DocumentHashField;
            }
            set {
                if ((object.ReferenceEquals(this.DocumentHashField, value) != true)) {
                    this.DocumentHashField = value;
                    this.RaisePropertyChanged("DocumentHash");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DocumentName {
            get {
                return this.DocumentNameField;
            }
            set {
                if ((object.ReferenceEquals(this.DocumentNameField, value) != true)) {
                    this.DocumentNameField = value;
                    this.RaisePropertyChanged("DocumentName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] GIBCertificate {
            get {
                return this.GIBCertificateField;
            }
            set {
                if ((object.ReferenceEquals(this.GIBCertificateField, value) != true)) {
                    this.GIBCertificateField = value;
                    this.RaisePropertyChanged("GIBCertificate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] GIBCertificateHash {
            get {
                return this.GIBCertificateHashField;
            }
            set {
                if ((object.ReferenceEquals(this.GIBCertificateHashField, value) != true)) {
                    this.GIBCertificateHashField = value;
                    this.RaisePropertyChanged("GIBCertificateHash");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GIBCertificateName {
            get {
                return this.GIBCertificateNameField;
            }
            set {
                if ((object.ReferenceEquals(this.GIBCertificateNameField, value) != true)) {
                    this.GIBCertificateNameField = value;
                    this.RaisePropertyChanged("GIBCertificateName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime PeriodEndDate {
            get {
                return this.PeriodEndDateField;
            }
            set {
                if ((this.PeriodEndDateField.Equals(value) != true)) {
                    this.PeriodEndDateField = value;
                    this.RaisePropertyChanged("PeriodEndDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime PeriodStartDate {
            get {
                return this.PeriodStartDateField;
            }
            set {
                if ((this.PeriodStartDateField.Equals(value) != true)) {
                    this.PeriodStartDateField = value;
                    this.RaisePropertyChanged("PeriodStartDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UniqueId {
            get {
                return this.UniqueIdField;
            }
            set {
                if ((object.ReferenceEquals(this.UniqueIdField, value) != true)) {
                    this.UniqueIdField = value;
                    this.RaisePropertyChanged("UniqueId");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="WsServiceResult", Namespace="http://schemas.datacontract.org/2004/07/DigitalPlanet.NetBook")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PridaNor.TorsaLix.WsNetbookListResult))]
    public partial class WsServiceResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int ErrorCodeField;
        
        private PridaNor.TorsaLix.Result ServiceResultField;
        
        private string ServiceResultDescriptionField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ErrorCode {
            get {
                return this.ErrorCodeField;
            }
            set {
                if ((this.ErrorCodeField.Equals(value) != true)) {
                    this.ErrorCodeField = value;
                    this.RaisePropertyChanged("ErrorCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PridaNor.TorsaLix.Result ServiceResult {
            get {
                return this.ServiceResultField;
            }
            set {
                if ((this.ServiceResultField.Equals(value) != true)) {
                    this.ServiceResultField = value;
                    this.RaisePropertyChanged("ServiceResult");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ServiceResultDescription {
            get {
                return this.ServiceResultDescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.ServiceResultDescriptionField, value) != true)) {
                    this.ServiceResultDescriptionField = value;
                    this.RaisePropertyChanged("ServiceResultDescription");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="WsNetbookListResult", Namespace="http://schemas.datacontract.org/2004/07/DigitalPlanet.NetBook")]
    [System.SerializableAttribute()]
    public partial class WsNetbookListResult : PridaNor.TorsaLix.WsServiceResult {
    }
}
