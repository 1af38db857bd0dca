namespace ValvoVia.LanbeVia {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Direction", Namespace="http://tempuri.org/")]
    public enum Direction : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Incoming = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Outgoing = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AllDirection = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FileType", Namespace="http://tempuri.org/")]
    public enum FileType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Text = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Xml = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UBL = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Excel = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Pdf = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NewExcel = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Edi = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Envelope = 8,
    }
}
