namespace welmerio.PosService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Pos_App_ErrorCode", Namespace="http://schemas.datacontract.org/2004/07/NorreLix_PosService.PubClass_App")]
    public enum Pos_App_ErrorCode : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OK = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Token_Error = 40001,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        User_NoFind = 40002,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Inv_NoFind = 40003,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        No_Param = 40004,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Tenant_NoFind = 40005,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Lock_Tenant = 40006,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Lock_User = 40007,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Devices_Change = 40008,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Other = 49999,
    }
}
