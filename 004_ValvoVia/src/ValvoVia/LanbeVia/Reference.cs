namespace ValvoVia.LanbeVia {
    
    
    /// <remarks/>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class SendReceiptAdviceDataWithOutComplexTypeRequestBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string Ticket;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string FileType;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public byte[] despatchRawData;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string CorporateCode;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string MapCode;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string ReceiverPostboxName;
        
        public SendReceiptAdviceDataWithOutComplexTypeRequestBody() {
        }
        
        public SendReceiptAdviceDataWithOutComplexTypeRequestBody(string Ticket, string FileType, byte[] despatchRawData, string CorporateCode, string MapCode, string ReceiverPostboxName) {
            this.Ticket = Ticket;
            this.FileType = FileType;
            this.despatchRawData = despatchRawData;
            this.CorporateCode = CorporateCode;
            this.MapCode = MapCode;
            this.ReceiverPostboxName = ReceiverPostboxName;
        }
    }
    
    /// <remarks/>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class SendReceiptAdviceDataWithOutComplexTypeResponseBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ReceipmentEnvelopeStateResult SendReceiptAdviceDataWithOutComplexTypeResult;
        
        public SendReceiptAdviceDataWithOutComplexTypeResponseBody() {
        }
        
        public SendReceiptAdviceDataWithOutComplexTypeResponseBody(ReceipmentEnvelopeStateResult SendReceiptAdviceDataWithOutComplexTypeResult) {
            this.SendReceiptAdviceDataWithOutComplexTypeResult = SendReceiptAdviceDataWithOutComplexTypeResult;
        }
    }
    
    /// <remarks/>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class SendReceiptAdviceDataWithTemplateCodeRequestBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string Ticket;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public FileType FileType;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public byte[] despatchRawData;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string CorporateCode;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string MapCode;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string ReceiverPostboxName;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string templateCode;
        
        public SendReceiptAdviceDataWithTemplateCodeRequestBody() {
        }
        
        public SendReceiptAdviceDataWithTemplateCodeRequestBody(string Ticket, FileType FileType, byte[] despatchRawData, string CorporateCode, string MapCode, string ReceiverPostboxName, string templateCode) {
            this.Ticket = Ticket;
            this.FileType = FileType;
            this.despatchRawData = despatchRawData;
            this.CorporateCode = CorporateCode;
            this.MapCode = MapCode;
            this.ReceiverPostboxName = ReceiverPostboxName;
            this.templateCode = templateCode;
        }
    }
    
    /// <remarks/>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class SendReceiptAdviceDataWithTemplateCodeWithOutComplextTypeRequestBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string Ticket;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string FileType;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public byte[] despatchRawData;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string CorporateCode;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string MapCode;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string ReceiverPostboxName;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string templateCode;
        
        public SendReceiptAdviceDataWithTemplateCodeWithOutComplextTypeRequestBody() {
        }
        
        public SendReceiptAdviceDataWithTemplateCodeWithOutComplextTypeRequestBody(string Ticket, string FileType, byte[] despatchRawData, string CorporateCode, string MapCode, string ReceiverPostboxName, string templateCode) {
            this.Ticket = Ticket;
            this.FileType = FileType;
            this.despatchRawData = despatchRawData;
            this.CorporateCode = CorporateCode;
            this.MapCode = MapCode;
            this.ReceiverPostboxName = ReceiverPostboxName;
            this.templateCode = templateCode;
        }
    }
    
    /// <remarks/>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class CheckReceiptStateWithOutComplexTypeResponseBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ReceipmentStateResult CheckReceiptStateWithOutComplexTypeResult;
        
        public CheckReceiptStateWithOutComplexTypeResponseBody() {
        }
        
        public CheckReceiptStateWithOutComplexTypeResponseBody(ReceipmentStateResult CheckReceiptStateWithOutComplexTypeResult) {
            this.CheckReceiptStateWithOutComplexTypeResult = CheckReceiptStateWithOutComplexTypeResult;
        }
    }
    
    /// <remarks/>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetAvailableDespatchesRequestBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string Ticket;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string CorporateCode;
        
        public GetAvailableDespatchesRequestBody() {
        }
        
        public GetAvailableDespatchesRequestBody(string Ticket, string CorporateCode) {
            this.Ticket = Ticket;
            this.CorporateCode = CorporateCode;
        }
    }
    
    /// <remarks/>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetAvailableDespatchesWithDateRequestBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string Ticket;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string CorporateCode;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public System.DateTime StartDate;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public System.DateTime EndDate;
        
        public GetAvailableDespatchesWithDateRequestBody() {
        }
        
        public GetAvailableDespatchesWithDateRequestBody(string Ticket, string CorporateCode, System.DateTime StartDate, System.DateTime EndDate) {
            this.Ticket = Ticket;
            this.CorporateCode = CorporateCode;
            this.StartDate = StartDate;
            this.EndDate = EndDate;
        }
    }
    
    /// <remarks/>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetAvailableReceiptsRequestBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string Ticket;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string CorporateCode;
        
        public GetAvailableReceiptsRequestBody() {
        }
        
        public GetAvailableReceiptsRequestBody(string Ticket, string CorporateCode) {
            this.Ticket = Ticket;
            this.CorporateCode = CorporateCode;
        }
    }
    
    /// <remarks/>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetAvailableReceiptsResponseBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ReceiptAdvicePackResult GetAvailableReceiptsResult;
        
        public GetAvailableReceiptsResponseBody() {
        }
        
        public GetAvailableReceiptsResponseBody(ReceiptAdvicePackResult GetAvailableReceiptsResult) {
            this.GetAvailableReceiptsResult = GetAvailableReceiptsResult;
        }
    }
    
    /// <remarks/>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetAvailableReceiptsWithDateRequestBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string Ticket;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string CorporateCode;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public System.DateTime StartDate;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public System.DateTime EndDate;
        
        public GetAvailableReceiptsWithDateRequestBody() {
        }
        
        public GetAvailableReceiptsWithDateRequestBody(string Ticket, string CorporateCode, System.DateTime StartDate, System.DateTime EndDate) {
            this.Ticket = Ticket;
            this.CorporateCode = CorporateCode;
            this.StartDate = StartDate;
            this.EndDate = EndDate;
        }
    }
    
    /// <remarks/>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetDespatchRequestBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string Ticket;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Value;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string ValueType;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public Direction direction;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string FileType;
        
        public GetDespatchRequestBody() {
        }
        
        public GetDespatchRequestBody(string Ticket, string Value, string ValueType, Direction direction, string FileType) {
            this.Ticket = Ticket;
            this.Value = Value;
            this.ValueType = ValueType;
            this.direction = direction;
            this.FileType = FileType;
        }
    }
    
    /// <remarks/>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetDespatchWithOutComplexTypeRequestBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string Ticket;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Value;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string ValueType;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string direction;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string FileType;
        
        public GetDespatchWithOutComplexTypeRequestBody() {
        }
        
        public GetDespatchWithOutComplexTypeRequestBody(string Ticket, string Value, string ValueType, string direction, string FileType) {
            this.Ticket = Ticket;
            this.Value = Value;
            this.ValueType = ValueType;
            this.direction = direction;
            this.FileType = FileType;
        }
    }
    
    /// <remarks/>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetReceiptAdviceRequestBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string Ticket;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Value;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string ValueType;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public Direction direction;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string FileType;
        
        public GetReceiptAdviceRequestBody() {
        }
        
        public GetReceiptAdviceRequestBody(string Ticket, string Value, string ValueType, Direction direction, string FileType) {
            this.Ticket = Ticket;
            this.Value = Value;
            this.ValueType = ValueType;
            this.direction = direction;
            this.FileType = FileType;
        }
    }
}
