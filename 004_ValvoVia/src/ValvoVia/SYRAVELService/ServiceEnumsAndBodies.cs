namespace ValvoVia.SYRAVELService {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ContentType", Namespace="http://schemas.brilelor.com/")]
    public enum ContentType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        XML = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HTML = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PDF = 2,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Directions", Namespace="http://schemas.brilelor.com/")]
    public enum Directions : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        All = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        In = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Out = 2,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DocType", Namespace="http://schemas.brilelor.com/")]
    public enum DocType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UBL = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Xml = 1,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EArchiveType", Namespace="http://schemas.brilelor.com/")]
    public enum EArchiveType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NORMAL = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        INTERNET = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DOCUMENTTYPECODE = 2,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Flag", Namespace="http://schemas.brilelor.com/")]
    public enum Flag : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        No = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Yes = 1,
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.brilelor.com/")]
    public partial class ZALMEROSendEArchiveInvoiceResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ZALMEROSendEArchiveInvoiceResponseType ZALMEROSendEArchiveInvoiceResult;
        
        public ZALMEROSendEArchiveInvoiceResponseBody() {
        }
        
        public ZALMEROSendEArchiveInvoiceResponseBody(ZALMEROSendEArchiveInvoiceResponseType ZALMEROSendEArchiveInvoiceResult) {
            this.ZALMEROSendEArchiveInvoiceResult = ZALMEROSendEArchiveInvoiceResult;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.brilelor.com/")]
    public partial class ZALMEROCancelEArchiveInvoiceRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SessionID_;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string UUID_;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public Flag DeleteFlag_;
        
        public ZALMEROCancelEArchiveInvoiceRequestBody() {
        }
        
        public ZALMEROCancelEArchiveInvoiceRequestBody(string SessionID_, string UUID_, Flag DeleteFlag_) {
            this.SessionID_ = SessionID_;
            this.UUID_ = UUID_;
            this.DeleteFlag_ = DeleteFlag_;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.brilelor.com/")]
    public partial class ZALMEROCancelEArchiveInvoiceResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ZALMEROCancelEArchiveInvoiceResponseType ZALMEROCancelEArchiveInvoiceResult;
        
        public ZALMEROCancelEArchiveInvoiceResponseBody() {
        }
        
        public ZALMEROCancelEArchiveInvoiceResponseBody(ZALMEROCancelEArchiveInvoiceResponseType ZALMEROCancelEArchiveInvoiceResult) {
            this.ZALMEROCancelEArchiveInvoiceResult = ZALMEROCancelEArchiveInvoiceResult;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.brilelor.com/")]
    public partial class ZALMEROGetEArchiveInvoiceStatusRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SessionID_;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string UUID_;
        
        public ZALMEROGetEArchiveInvoiceStatusRequestBody() {
        }
        
        public ZALMEROGetEArchiveInvoiceStatusRequestBody(string SessionID_, string UUID_) {
            this.SessionID_ = SessionID_;
            this.UUID_ = UUID_;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.brilelor.com/")]
    public partial class ZALMEROGetEArchiveInvoiceStatusResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ZALMEROGetEArchiveInvoiceStatusResponseType ZALMEROGetEArchiveInvoiceStatusResult;
        
        public ZALMEROGetEArchiveInvoiceStatusResponseBody() {
        }
        
        public ZALMEROGetEArchiveInvoiceStatusResponseBody(ZALMEROGetEArchiveInvoiceStatusResponseType ZALMEROGetEArchiveInvoiceStatusResult) {
            this.ZALMEROGetEArchiveInvoiceStatusResult = ZALMEROGetEArchiveInvoiceStatusResult;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.brilelor.com/")]
    public partial class ZALMEROReadFromArchiveRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SessionID_;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public ZALMEROReadFromArchiveRequestType Req_;
        
        public ZALMEROReadFromArchiveRequestBody() {
        }
        
        public ZALMEROReadFromArchiveRequestBody(string SessionID_, ZALMEROReadFromArchiveRequestType Req_) {
            this.SessionID_ = SessionID_;
            this.Req_ = Req_;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.brilelor.com/")]
    public partial class ZALMEROGetEArchiveReportRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SessionID_;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public ZALMEROGetEArchiveReportRequestType Req_;
        
        public ZALMEROGetEArchiveReportRequestBody() {
        }
        
        public ZALMEROGetEArchiveReportRequestBody(string SessionID_, ZALMEROGetEArchiveReportRequestType Req_) {
            this.SessionID_ = SessionID_;
            this.Req_ = Req_;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.brilelor.com/")]
    public partial class ZALMEROReadEArchiveReportRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SessionID_;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string ReportNo_;
        
        public ZALMEROReadEArchiveReportRequestBody() {
        }
        
        public ZALMEROReadEArchiveReportRequestBody(string SessionID_, string ReportNo_) {
            this.SessionID_ = SessionID_;
            this.ReportNo_ = ReportNo_;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.brilelor.com/")]
    public partial class ZALMEROReadEArchiveReportResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ZALMEROReadEArchiveReportResponseType ZALMEROReadEArchiveReportResult;
        
        public ZALMEROReadEArchiveReportResponseBody() {
        }
        
        public ZALMEROReadEArchiveReportResponseBody(ZALMEROReadEArchiveReportResponseType ZALMEROReadEArchiveReportResult) {
            this.ZALMEROReadEArchiveReportResult = ZALMEROReadEArchiveReportResult;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.brilelor.com/")]
    public partial class ZALMEROGetEArchiveInvoiceListRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SessionID_;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public ZALMEROGetEArchiveInvoiceListRequestType Req_;
        
        public ZALMEROGetEArchiveInvoiceListRequestBody() {
        }
        
        public ZALMEROGetEArchiveInvoiceListRequestBody(string SessionID_, ZALMEROGetEArchiveInvoiceListRequestType Req_) {
            this.SessionID_ = SessionID_;
            this.Req_ = Req_;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.brilelor.com/")]
    public partial class ZALMEROGetEArchiveInvoiceListResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ZALMEROGetEArchiveInvoiceListResponseType ZALMEROGetEArchiveInvoiceListResult;
        
        public ZALMEROGetEArchiveInvoiceListResponseBody() {
        }
        
        public ZALMEROGetEArchiveInvoiceListResponseBody(ZALMEROGetEArchiveInvoiceListResponseType ZALMEROGetEArchiveInvoiceListResult) {
            this.ZALMEROGetEArchiveInvoiceListResult = ZALMEROGetEArchiveInvoiceListResult;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.brilelor.com/")]
    public partial class ZALMEROMarkEArchiveInvoiceRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SessionID_;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public ZALMEROMarkEArchiveInvoiceRequestType Req_;
        
        public ZALMEROMarkEArchiveInvoiceRequestBody() {
        }
        
        public ZALMEROMarkEArchiveInvoiceRequestBody(string SessionID_, ZALMEROMarkEArchiveInvoiceRequestType Req_) {
            this.SessionID_ = SessionID_;
            this.Req_ = Req_;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.brilelor.com/")]
    public partial class ZALMEROMarkEArchiveInvoiceResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ZALMEROMarkEArchiveInvoiceResponseType ZALMEROMarkEArchiveInvoiceResult;
        
        public ZALMEROMarkEArchiveInvoiceResponseBody() {
        }
        
        public ZALMEROMarkEArchiveInvoiceResponseBody(ZALMEROMarkEArchiveInvoiceResponseType ZALMEROMarkEArchiveInvoiceResult) {
            this.ZALMEROMarkEArchiveInvoiceResult = ZALMEROMarkEArchiveInvoiceResult;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.brilelor.com/")]
    public partial class ZALMEROGetEArchiveInvoiceCountRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SessionID_;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public ZALMEROGetEArchiveInvoiceCountRequestType Req_;
        
        public ZALMEROGetEArchiveInvoiceCountRequestBody() {
        }
        
        public ZALMEROGetEArchiveInvoiceCountRequestBody(string SessionID_, ZALMEROGetEArchiveInvoiceCountRequestType Req_) {
            this.SessionID_ = SessionID_;
            this.Req_ = Req_;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.brilelor.com/")]
    public partial class ZALMEROGetEArchiveInvoiceCountResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ZALMEROGetEArchiveInvoiceCountResponseType ZALMEROGetEArchiveInvoiceCountResult;
        
        public ZALMEROGetEArchiveInvoiceCountResponseBody() {
        }
        
        public ZALMEROGetEArchiveInvoiceCountResponseBody(ZALMEROGetEArchiveInvoiceCountResponseType ZALMEROGetEArchiveInvoiceCountResult) {
            this.ZALMEROGetEArchiveInvoiceCountResult = ZALMEROGetEArchiveInvoiceCountResult;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.brilelor.com/")]
    public partial class ZALMEROSendELedgerRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SessionID_;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public ZALMEROSendELedgerRequestType Req_;
        
        public ZALMEROSendELedgerRequestBody() {
        }
        
        public ZALMEROSendELedgerRequestBody(string SessionID_, ZALMEROSendELedgerRequestType Req_) {
            this.SessionID_ = SessionID_;
            this.Req_ = Req_;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.brilelor.com/")]
    public partial class ZALMEROSendELedgerResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ZALMEROSendELedgerResponseType ZALMEROSendELedgerResult;
        
        public ZALMEROSendELedgerResponseBody() {
        }
        
        public ZALMEROSendELedgerResponseBody(ZALMEROSendELedgerResponseType ZALMEROSendELedgerResult) {
            this.ZALMEROSendELedgerResult = ZALMEROSendELedgerResult;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.brilelor.com/")]
    public partial class ZALMEROCancelELedgerRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SessionID_;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public ZALMEROCancelELedgerRequestType Req_;
        
        public ZALMEROCancelELedgerRequestBody() {
        }
        
        public ZALMEROCancelELedgerRequestBody(string SessionID_, ZALMEROCancelELedgerRequestType Req_) {
            this.SessionID_ = SessionID_;
            this.Req_ = Req_;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.brilelor.com/")]
    public partial class ZALMEROCancelELedgerResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ZALMEROCancelELedgerResponseType ZALMEROCancelELedgerResult;
        
        public ZALMEROCancelELedgerResponseBody() {
        }
        
        public ZALMEROCancelELedgerResponseBody(ZALMEROCancelELedgerResponseType ZALMEROCancelELedgerResult) {
            this.ZALMEROCancelELedgerResult = ZALMEROCancelELedgerResult;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.brilelor.com/")]
    public partial class ZALMEROGetELedgerByPeriodRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SessionID_;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public ZALMEROGetGenericArchiveByPeriodRequestType Req_;
        
        public ZALMEROGetELedgerByPeriodRequestBody() {
        }
        
        public ZALMEROGetELedgerByPeriodRequestBody(string SessionID_, ZALMEROGetGenericArchiveByPeriodRequestType Req_) {
            this.SessionID_ = SessionID_;
            this.Req_ = Req_;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.brilelor.com/")]
    public partial class ZALMEROGetELedgerByPeriodResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ZALMEROGetELedgerByPeriodResponseType ZALMEROGetELedgerByPeriodResult;
        
        public ZALMEROGetELedgerByPeriodResponseBody() {
        }
        
        public ZALMEROGetELedgerByPeriodResponseBody(ZALMEROGetELedgerByPeriodResponseType ZALMEROGetELedgerByPeriodResult) {
            this.ZALMEROGetELedgerByPeriodResult = ZALMEROGetELedgerByPeriodResult;
        }
    }
}
