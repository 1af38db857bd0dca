namespace PridaNor.GarraNix {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Login_Request", Namespace="http://schemas.datacontract.org/2004/07/EDefterBackupService")]
    [System.SerializableAttribute()]
    public partial class Login_Request : PridaNor.GarraNix.BaseRequest {
        
        private string PasswordField;
        
        private string UserNameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Password {
            get {
                return this.PasswordField;
            }
            set {
                if ((object.ReferenceEquals(this.PasswordField, value) != true)) {
                    this.PasswordField = value;
                    this.RaisePropertyChanged("Password");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserName {
            get {
                return this.UserNameField;
            }
            set {
                if ((object.ReferenceEquals(this.UserNameField, value) != true)) {
                    this.UserNameField = value;
                    this.RaisePropertyChanged("UserName");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Logout_Request", Namespace="http://schemas.datacontract.org/2004/07/EDefterBackupService")]
    [System.SerializableAttribute()]
    public partial class Logout_Request : PridaNor.GarraNix.BaseRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="BackupFile_Request", Namespace="http://schemas.datacontract.org/2004/07/EDefterBackupService")]
    [System.SerializableAttribute()]
    public partial class BackupFile_Request : PridaNor.GarraNix.BaseRequest {
        
        private byte[] BeratFileDataField;
        
        private string BeratFileNameField;
        
        private byte[] GibBeratFileDataField;
        
        private string GibBeratFileNameField;
        
        private byte[] LedgerFileDataField;
        
        private string LedgerFileNameField;
        
        private string LedgerIdField;
        
        private string LedgerTypeField;
        
        private System.DateTime PeriodEndDateField;
        
        private System.DateTime PeriodStartDateField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] BeratFileData {
            get {
                return this.BeratFileDataField;
            }
            set {
                if ((object.ReferenceEquals(this.BeratFileDataField, value) != true)) {
                    this.BeratFileDataField = value;
                    this.RaisePropertyChanged("BeratFileData");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BeratFileName {
            get {
                return this.BeratFileNameField;
            }
            set {
                if ((object.ReferenceEquals(this.BeratFileNameField, value) != true)) {
                    this.BeratFileNameField = value;
                    this.RaisePropertyChanged("BeratFileName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] GibBeratFileData {
            get {
                return this.GibBeratFileDataField;
            }
            set {
                if ((object.ReferenceEquals(this.GibBeratFileDataField, value) != true)) {
                    this.GibBeratFileDataField = value;
                    this.RaisePropertyChanged("GibBeratFileData");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GibBeratFileName {
            get {
                return this.GibBeratFileNameField;
            }
            set {
                if ((object.ReferenceEquals(this.GibBeratFileNameField, value) != true)) {
                    this.GibBeratFileNameField = value;
                    this.RaisePropertyChanged("GibBeratFileName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] LedgerFileData {
            get {
                return this.LedgerFileDataField;
            }
            set {
                if ((object.ReferenceEquals(this.LedgerFileDataField, value) != true)) {
                    this.LedgerFileDataField = value;
                    this.RaisePropertyChanged("LedgerFileData");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LedgerFileName {
            get {
                return this.LedgerFileNameField;
            }
            set {
                if ((object.ReferenceEquals(this.LedgerFileNameField, value) != true)) {
                    this.LedgerFileNameField = value;
                    this.RaisePropertyChanged("LedgerFileName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LedgerId {
            get {
                return this.LedgerIdField;
            }
            set {
                if ((object.ReferenceEquals(this.LedgerIdField, value) != true)) {
                    this.LedgerIdField = value;
                    this.RaisePropertyChanged("LedgerId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LedgerType {
            get {
                return this.LedgerTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.LedgerTypeField, value) != true)) {
                    this.LedgerTypeField = value;
                    this.RaisePropertyChanged("LedgerType");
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetFile_Request", Namespace="http://schemas.datacontract.org/2004/07/EDefterBackupService")]
    [System.SerializableAttribute()]
    public partial class GetFile_Request : PridaNor.GarraNix.BaseRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UpdateGibStatus_Request", Namespace="http://schemas.datacontract.org/2004/07/EDefterBackupService")]
    [System.SerializableAttribute()]
    public partial class UpdateGibStatus_Request : PridaNor.GarraNix.BaseRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="EledgerSend_BackupFile_Request", Namespace="http://schemas.datacontract.org/2004/07/EDefterBackupService")]
    [System.SerializableAttribute()]
    public partial class EledgerSend_BackupFile_Request : PridaNor.GarraNix.BaseRequest {
        
        private byte[] BeratFileDataField;
        
        private string BeratFileNameField;
        
        private byte[] LedgerFileDataField;
        
        private string LedgerFileNameField;
        
        private string LedgerTypeField;
        
        private System.DateTime PeriodEndDateField;
        
        private System.DateTime PeriodStartDateField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] BeratFileData {
            get {
                return this.BeratFileDataField;
            }
            set {
                if ((object.ReferenceEquals(this.BeratFileDataField, value) != true)) {
                    this.BeratFileDataField = value;
                    this.RaisePropertyChanged("BeratFileData");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BeratFileName {
            get {
                return this.BeratFileNameField;
            }
            set {
                if ((object.ReferenceEquals(this.BeratFileNameField, value) != true)) {
                    this.BeratFileNameField = value;
                    this.RaisePropertyChanged("BeratFileName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] LedgerFileData {
            get {
                return this.LedgerFileDataField;
            }
            set {
                if ((object.ReferenceEquals(this.LedgerFileDataField, value) != true)) {
                    this.LedgerFileDataField = value;
                    this.RaisePropertyChanged("LedgerFileData");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LedgerFileName {
            get {
                return this.LedgerFileNameField;
            }
            set {
                if ((object.ReferenceEquals(this.LedgerFileNameField, value) != true)) {
                    this.LedgerFileNameField = value;
                    this.RaisePropertyChanged("LedgerFileName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LedgerType {
            get {
                return this.LedgerTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.LedgerTypeField, value) != true)) {
                    this.LedgerTypeField = value;
                    this.RaisePropertyChanged("LedgerType");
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="EledgerSendStatusQueryRequest", Namespace="http://schemas.datacontract.org/2004/07/EDefterBackupService")]
    [System.SerializableAttribute()]
    public partial class EledgerSendStatusQueryRequest : PridaNor.GarraNix.BaseRequest {
        
        private string LedgerIdField;
        
        private string LedgerTypeField;
        
        private System.DateTime PeriodEndDateField;
        
        private System.DateTime PeriodStartDateField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LedgerId {
            get {
                return this.LedgerIdField;
            }
            set {
                if ((object.ReferenceEquals(this.LedgerIdField, value) != true)) {
                    this.LedgerIdField = value;
                    this.RaisePropertyChanged("LedgerId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LedgerType {
            get {
                return this.LedgerTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.LedgerTypeField, value) != true)) {
                    this.LedgerTypeField = value;
                    this.RaisePropertyChanged("LedgerType");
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="EledgerSendGIBDownloadFileRequest", Namespace="http://schemas.datacontract.org/2004/07/EDefterBackupService")]
    [System.SerializableAttribute()]
    public partial class EledgerSendGIBDownloadFileRequest : PridaNor.GarraNix.BaseRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="EledgerSendGIBDownloadByteRequest", Namespace="http://schemas.datacontract.org/2004/07/EDefterBackupService")]
    [System.SerializableAttribute()]
    public partial class EledgerSendGIBDownloadByteRequest : PridaNor.GarraNix.BaseRequest {
        
        private string LedgerIdField;
        
        private string LedgerTypeField;
        
        private System.DateTime PeriodEndDateField;
        
        private System.DateTime PeriodStartDateField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LedgerId {
            get {
                return this.LedgerIdField;
            }
            set {
                if ((object.ReferenceEquals(this.LedgerIdField, value) != true)) {
                    this.LedgerIdField = value;
                    this.RaisePropertyChanged("LedgerId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LedgerType {
            get {
                return this.LedgerTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.LedgerTypeField, value) != true)) {
                    this.LedgerTypeField = value;
                    this.RaisePropertyChanged("LedgerType");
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="EledgerSendGIBCancelRequest", Namespace="http://schemas.datacontract.org/2004/07/EDefterBackupService")]
    [System.SerializableAttribute()]
    public partial class EledgerSendGIBCancelRequest : PridaNor.GarraNix.BaseRequest {
        
        private string LedgerIdField;
        
        private string LedgerTypeField;
        
        private System.DateTime PeriodEndDateField;
        
        private System.DateTime PeriodStartDateField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LedgerId {
            get {
                return this.LedgerIdField;
            }
            set {
                if ((object.ReferenceEquals(this.LedgerIdField, value) != true)) {
                    this.LedgerIdField = value;
                    this.RaisePropertyChanged("LedgerId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LedgerType {
            get {
                return this.LedgerTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.LedgerTypeField, value) != true)) {
                    this.LedgerTypeField = value;
                    this.RaisePropertyChanged("LedgerType");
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="EledgerSendGIBStatusQueryRequest", Namespace="http://schemas.datacontract.org/2004/07/EDefterBackupService")]
    [System.SerializableAttribute()]
    public partial class EledgerSendGIBStatusQueryRequest : PridaNor.GarraNix.BaseRequest {
        
        private string LedgerIdField;
        
        private string LedgerTypeField;
        
        private System.DateTime PeriodEndDateField;
        
        private System.DateTime PeriodStartDateField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LedgerId {
            get {
                return this.LedgerIdField;
            }
            set {
                if ((object.ReferenceEquals(this.LedgerIdField, value) != true)) {
                    this.LedgerIdField = value;
                    this.RaisePropertyChanged("LedgerId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LedgerType {
            get {
                return this.LedgerTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.LedgerTypeField, value) != true)) {
                    this.LedgerTypeField = value;
                    this.RaisePropertyChanged("LedgerType");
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="EledgerSendLimitControlQueryRequest", Namespace="http://schemas.datacontract.org/2004/07/EDefterBackupService")]
    [System.SerializableAttribute()]
    public partial class EledgerSendLimitControlQueryRequest : PridaNor.GarraNix.BaseRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="EledgerSendClientGIBTriggerRequest", Namespace="http://schemas.datacontract.org/2004/07/EDefterBackupService")]
    [System.SerializableAttribute()]
    public partial class EledgerSendClientGIBTriggerRequest : PridaNor.GarraNix.BaseRequest {
        
        private string LedgerTypeField;
        
        private System.DateTime PeriodEndDateField;
        
        private System.DateTime PeriodStartDateField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LedgerType {
            get {
                return this.LedgerTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.LedgerTypeField, value) != true)) {
                    this.LedgerTypeField = value;
                    this.RaisePropertyChanged("LedgerType");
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="BaseResponse", Namespace="http://schemas.datacontract.org/2004/07/EDefterBackupService")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PridaNor.GarraNix.Login_Response))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PridaNor.GarraNix.Logout_Response))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PridaNor.GarraNix.BackupFile_Response))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PridaNor.GarraNix.GetFile_Response))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PridaNor.GarraNix.UpdateGibStatus_Response))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PridaNor.GarraNix.EledgerSend_BackupFile_Response))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PridaNor.GarraNix.EledgerSendGIBDownloadFileResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PridaNor.GarraNix.EledgerSendGIBDownloadByteResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PridaNor.GarraNix.EledgerSendGIBStatusQueryResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PridaNor.GarraNix.EledgerSendLimitControlQueryResponse))]
    public partial class BaseResponse : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool IsSucceededField;
        
        private string MessageField;
        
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
        public bool IsSucceeded {
            get {
                return this.IsSucceededField;
            }
            set {
                if ((this.IsSucceededField.Equals(value) != true)) {
                    this.IsSucceededField = value;
                    this.RaisePropertyChanged("IsSucceeded");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Message {
            get {
                return this.MessageField;
            }
            set {
                if ((object.ReferenceEquals(this.MessageField, value) != true)) {
                    this.MessageField = value;
                    this.RaisePropertyChanged("Message");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="Login_Response", Namespace="http://schemas.datacontract.org/2004/07/EDefterBackupService")]
    [System.SerializableAttribute()]
    public partial class Login_Response : PridaNor.GarraNix.BaseResponse {
        
        private string SessionTokenField;
        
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Logout_Response", Namespace="http://schemas.datacontract.org/2004/07/EDefterBackupService")]
    [System.SerializableAttribute()]
    public partial class Logout_Response : PridaNor.GarraNix.BaseResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="BackupFile_Response", Namespace="http://schemas.datacontract.org/2004/07/EDefterBackupService")]
    [System.SerializableAttribute()]
    public partial class BackupFile_Response : PridaNor.GarraNix.BaseResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetFile_Response", Namespace="http://schemas.datacontract.org/2004/07/EDefterBackupService")]
    [System.SerializableAttribute()]
    public partial class GetFile_Response : PridaNor.GarraNix.BaseResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UpdateGibStatus_Response", Namespace="http://schemas.datacontract.org/2004/07/EDefterBackupService")]
    [System.SerializableAttribute()]
    public partial class UpdateGibStatus_Response : PridaNor.GarraNix.BaseResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="EledgerSend_BackupFile_Response", Namespace="http://schemas.datacontract.org/2004/07/EDefterBackupService")]
    [System.SerializableAttribute()]
    public partial class EledgerSend_BackupFile_Response : PridaNor.GarraNix.BaseResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="EledgerSendGIBDownloadFileResponse", Namespace="http://schemas.datacontract.org/2004/07/EDefterBackupService")]
    [System.SerializableAttribute()]
    public partial class EledgerSendGIBDownloadFileResponse : PridaNor.GarraNix.BaseResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="EledgerSendGIBDownloadByteResponse", Namespace="http://schemas.datacontract.org/2004/07/EDefterBackupService")]
    [System.SerializableAttribute()]
    public partial class EledgerSendGIBDownloadByteResponse : PridaNor.GarraNix.BaseResponse {
        
        private byte[] FileDataField;
        
        private string FileNameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] FileData {
            get {
                return this.FileDataField;
            }
            set {
                if ((object.ReferenceEquals(this.FileDataField, value) != true)) {
                    this.FileDataField = value;
                    this.RaisePropertyChanged("FileData");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FileName {
            get {
                return this.FileNameField;
            }
            set {
                if ((object.ReferenceEquals(this.FileNameField, value) != true)) {
                    this.FileNameField = value;
                    this.RaisePropertyChanged("FileName");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="EledgerSendGIBStatusQueryResponse", Namespace="http://schemas.datacontract.org/2004/07/EDefterBackupService")]
    [System.SerializableAttribute()]
    public partial class EledgerSendGIBStatusQueryResponse : PridaNor.GarraNix.BaseResponse {
        
        private PridaNor.GarraNix.ELedgerStatusExcelListEntity[] StatusListField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PridaNor.GarraNix.ELedgerStatusExcelListEntity[] StatusList {
            get {
                return this.StatusListField;
            }
            set {
                if ((object.ReferenceEquals(this.StatusListField, value) != true)) {
                    this.StatusListField = value;
                    this.RaisePropertyChanged("StatusList");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="EledgerSendLimitControlQueryResponse", Namespace="http://schemas.datacontract.org/2004/07/EDefterBackupService")]
    [System.SerializableAttribute()]
    public partial class EledgerSendLimitControlQueryResponse : PridaNor.GarraNix.BaseResponse {
        
        private int RemainingLimitField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int RemainingLimit {
            get {
                return this.RemainingLimitField;
            }
            set {
                if ((this.RemainingLimitField.Equals(value) != true)) {
                    this.RemainingLimitField = value;
                    this.RaisePropertyChanged("RemainingLimit");
                }
            }
        }
    }
}
