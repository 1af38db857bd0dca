namespace PridaNor.GarraNix {
    using System.Runtime.Serialization;
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="BaseRequest", Namespace="http://schemas.datacontract.org/2004/07/EDefterBackupService")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PridaNor.GarraNix.Logout_Request))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PridaNor.GarraNix.EledgerSendGIBDownloadFileRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PridaNor.GarraNix.Login_Request))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PridaNor.GarraNix.GetFile_Request))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PridaNor.GarraNix.UpdateGibStatus_Request))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PridaNor.GarraNix.EledgerSendClientGIBTriggerRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PridaNor.GarraNix.EledgerSendStatusQueryRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PridaNor.GarraNix.BackupFile_Request))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PridaNor.GarraNix.EledgerSend_BackupFile_Request))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PridaNor.GarraNix.EledgerSendGIBDownloadByteRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PridaNor.GarraNix.EledgerSendGIBCancelRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PridaNor.GarraNix.EledgerSendGIBStatusQueryRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PridaNor.GarraNix.EledgerSendLimitControlQueryRequest))]
    public class BaseRequest : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ClientIpField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ClientSubVersionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ClientVersionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RequestIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SessionTokenField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TaxNumberField;
        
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
        public string ClientIp {
            get {
                return this.ClientIpField;
            }
            set {
                if ((object.ReferenceEquals(this.ClientIpField, value) != true)) {
                    this.ClientIpField = value;
                    this.RaisePropertyChanged("ClientIp");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ClientSubVersion {
            get {
                return this.ClientSubVersionField;
            }
            set {
                if ((object.ReferenceEquals(this.ClientSubVersionField, value) != true)) {
                    this.ClientSubVersionField = value;
                    this.RaisePropertyChanged("ClientSubVersion");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ClientVersion {
            get {
                return this.ClientVersionField;
            }
            set {
                if ((object.ReferenceEquals(this.ClientVersionField, value) != true)) {
                    this.ClientVersionField = value;
                    this.RaisePropertyChanged("ClientVersion");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RequestId {
            get {
                return this.RequestIdField;
            }
            set {
                if ((object.ReferenceEquals(this.RequestIdField, value) != true)) {
                    this.RequestIdField = value;
                    this.RaisePropertyChanged("RequestId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SessionToken {
            get {
                return this.SessionTokenField;
            }
            set {
                if ((object.ReferenceEquals(this.SessionTokenField, value) != true)) {
                    this.SessionTokenField = value;
                    this.RaisePropertyChanged("SessionToken");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TaxNumber {
            get {
                return this.TaxNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.TaxNumberField, value) != true)) {
                    this.TaxNumberField = value;
                    this.RaisePropertyChanged("TaxNumber");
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
}

namespace PridaNor.GarraNix {
    using System.Runtime.Serialization;
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ELedgerStatusExcelListEntity", Namespace="http://schemas.datacontract.org/2004/07/hm.data.entity.ELedger")]
    public class ELedgerStatusExcelListEntity : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string DefinitionIdk__BackingFieldField;
        
        private string DefinitionNamek__BackingFieldField;
        
        private string FileNamek__BackingFieldField;
        
        private int FileStepIdk__BackingFieldField;
        
        private int GibFileIdk__BackingFieldField;
        
        private System.DateTime RecordCreatedDatek__BackingFieldField;
        
        private System.DateTime RecordUpdatedDatek__BackingFieldField;
        
        private string SourceFileIdk__BackingFieldField;
        
        private string SourceFilePathk__BackingFieldField;
        
        private string SourceTermk__BackingFieldField;
        
        private string StatusDescriptionk__BackingFieldField;
        
        private string StepDescriptionk__BackingFieldField;
        
        private string TaxNumberk__BackingFieldField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<DefinitionId>k__BackingField", IsRequired=true)]
        public string DefinitionIdk__BackingField {
            get {
                return this.DefinitionIdk__BackingFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.DefinitionIdk__BackingFieldField, value) != true)) {
                    this.DefinitionIdk__BackingFieldField = value;
                    this.RaisePropertyChanged("DefinitionIdk__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<DefinitionName>k__BackingField", IsRequired=true)]
        public string DefinitionNamek__BackingField {
            get {
                return this.DefinitionNamek__BackingFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.DefinitionNamek__BackingFieldField, value) != true)) {
                    this.DefinitionNamek__BackingFieldField = value;
                    this.RaisePropertyChanged("DefinitionNamek__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<FileName>k__BackingField", IsRequired=true)]
        public string FileNamek__BackingField {
            get {
                return this.FileNamek__BackingFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.FileNamek__BackingFieldField, value) != true)) {
                    this.FileNamek__BackingFieldField = value;
                    this.RaisePropertyChanged("FileNamek__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<FileStepId>k__BackingField", IsRequired=true)]
        public int FileStepIdk__BackingField {
            get {
                return this.FileStepIdk__BackingFieldField;
            }
            set {
                if ((this.FileStepIdk__BackingFieldField.Equals(value) != true)) {
                    this.FileStepIdk__BackingFieldField = value;
                    this.RaisePropertyChanged("FileStepIdk__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<GibFileId>k__BackingField", IsRequired=true)]
        public int GibFileIdk__BackingField {
            get {
                return this.GibFileIdk__BackingFieldField;
            }
            set {
                if ((this.GibFileIdk__BackingFieldField.Equals(value) != true)) {
                    this.GibFileIdk__BackingFieldField = value;
                    this.RaisePropertyChanged("GibFileIdk__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<RecordCreatedDate>k__BackingField", IsRequired=true)]
        public System.DateTime RecordCreatedDatek__BackingField {
            get {
                return this.RecordCreatedDatek__BackingFieldField;
            }
            set {
                if ((this.RecordCreatedDatek__BackingFieldField.Equals(value) != true)) {
                    this.RecordCreatedDatek__BackingFieldField = value;
                    this.RaisePropertyChanged("RecordCreatedDatek__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<RecordUpdatedDate>k__BackingField", IsRequired=true)]
        public System.DateTime RecordUpdatedDatek__BackingField {
            get {
                return this.RecordUpdatedDatek__BackingFieldField;
            }
            set {
                if ((this.RecordUpdatedDatek__BackingFieldField.Equals(value) != true)) {
                    this.RecordUpdatedDatek__BackingFieldField = value;
                    this.RaisePropertyChanged("RecordUpdatedDatek__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<SourceFileId>k__BackingField", IsRequired=true)]
        public string SourceFileIdk__BackingField {
            get {
                return this.SourceFileIdk__BackingFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.SourceFileIdk__BackingFieldField, value) != true)) {
                    this.SourceFileIdk__BackingFieldField = value;
                    this.RaisePropertyChanged("SourceFileIdk__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<SourceFilePath>k__BackingField", IsRequired=true)]
        public string SourceFilePathk__BackingField {
            get {
                return this.SourceFilePathk__BackingFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.SourceFilePathk__BackingFieldField, value) != true)) {
                    this.SourceFilePathk__BackingFieldField = value;
                    this.RaisePropertyChanged("SourceFilePathk__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<SourceTerm>k__BackingField", IsRequired=true)]
        public string SourceTermk__BackingField {
            get {
                return this.SourceTermk__BackingFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.SourceTermk__BackingFieldField, value) != true)) {
                    this.SourceTermk__BackingFieldField = value;
                    this.RaisePropertyChanged("SourceTermk__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<StatusDescription>k__BackingField", IsRequired=true)]
        public string StatusDescriptionk__BackingField {
            get {
                return this.StatusDescriptionk__BackingFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.StatusDescriptionk__BackingFieldField, value) != true)) {
                    this.StatusDescriptionk__BackingFieldField = value;
                    this.RaisePropertyChanged("StatusDescriptionk__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<StepDescription>k__BackingField", IsRequired=true)]
        public string StepDescriptionk__BackingField {
            get {
                return this.StepDescriptionk__BackingFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.StepDescriptionk__BackingFieldField, value) != true)) {
                    this.StepDescriptionk__BackingFieldField = value;
                    this.RaisePropertyChanged("StepDescriptionk__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<TaxNumber>k__BackingField", IsRequired=true)]
        public string TaxNumberk__BackingField {
            get {
                return this.TaxNumberk__BackingFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.TaxNumberk__BackingFieldField, value) != true)) {
                    this.TaxNumberk__BackingFieldField = value;
                    this.RaisePropertyChanged("TaxNumberk__BackingField");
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
}
