namespace welmerio.PosService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Param_Base", Namespace="http://schemas.datacontract.org/2004/07/NorreLix_PosService.PubClass_App")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(welmerio.PosService.LoginConnUserInfo_Params))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(welmerio.PosService.GetStore_Params))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(welmerio.PosService.VMember_Params))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(welmerio.PosService.XSBillQuery_Params))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(welmerio.PosService.GetXSBillByID_Params))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(welmerio.PosService.GetNewPosBill_Params))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(welmerio.PosService.GetInvByCode_Params))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(welmerio.PosService.SavePosBill_Params))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(welmerio.PosService.GetInvs_Params))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(welmerio.PosService.GetInvClass_Params))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(welmerio.PosService.KC_Stock_Inv_Params))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(welmerio.PosService.KC_GetInvInfo_Params))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(welmerio.PosService.GetNewYHBill_Params))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(welmerio.PosService.SaveYHBill_Params))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(welmerio.PosService.GetKC_YHBill_Params))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(welmerio.PosService.GetKC_YHBillByID_Params))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(welmerio.PosService.CheckOrVoidParams))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(welmerio.PosService.GetNewPDBill_Params))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(welmerio.PosService.GetKCImport_PDBill_Params))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(welmerio.PosService.SavePDBill_Params))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(welmerio.PosService.GetKC_PDBill_Params))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(welmerio.PosService.GetKC_PDBillByID_Params))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(welmerio.PosService.GetJX_XSOrderBillByCode_Params))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(welmerio.PosService.Char_GetJX_XSBill_Param))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(welmerio.PosService.Char_GetInvDayTMoneyTJ_Param))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(welmerio.PosService.Param_KC_InvPG))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(welmerio.PosService.Param_InvPrice))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(welmerio.PosService.Param_UpdatePhoto))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(welmerio.PosService.SaveErrorMsg_Params))]
    public partial class Param_Base : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string App_TokenField;
        
        private string ConnIDField;
        
        private System.Guid CorpIDField;
        
        private System.Guid SIDField;
        
        private long TenantIDField;
        
        private string UserCodeField;
        
        private System.Guid UserIDField;
        
        private string UserNameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string App_Token {
            get {
                return this.App_TokenField;
            }
            set {
                if ((object.ReferenceEquals(this.App_TokenField, value) != true)) {
                    this.App_TokenField = value;
                    this.RaisePropertyChanged("App_Token");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ConnID {
            get {
                return this.ConnIDField;
            }
            set {
                if ((object.ReferenceEquals(this.ConnIDField, value) != true)) {
                    this.ConnIDField = value;
                    this.RaisePropertyChanged("ConnID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid CorpID {
            get {
                return this.CorpIDField;
            }
            set {
                if ((this.CorpIDField.Equals(value) != true)) {
                    this.CorpIDField = value;
                    this.RaisePropertyChanged("CorpID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid SID {
            get {
                return this.SIDField;
            }
            set {
                if ((this.SIDField.Equals(value) != true)) {
                    this.SIDField = value;
                    this.RaisePropertyChanged("SID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long TenantID {
            get {
                return this.TenantIDField;
            }
            set {
                if ((this.TenantIDField.Equals(value) != true)) {
                    this.TenantIDField = value;
                    this.RaisePropertyChanged("TenantID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserCode {
            get {
                return this.UserCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.UserCodeField, value) != true)) {
                    this.UserCodeField = value;
                    this.RaisePropertyChanged("UserCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid UserID {
            get {
                return this.UserIDField;
            }
            set {
                if ((this.UserIDField.Equals(value) != true)) {
                    this.UserIDField = value;
                    this.RaisePropertyChanged("UserID");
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LoginConnUserInfo_Params", Namespace="http://schemas.datacontract.org/2004/07/NorreLix_PosService.PubClass_App")]
    public partial class LoginConnUserInfo_Params : welmerio.PosService.Param_Base {
        
        private long DelConnTenantIDField;
        
        private string DevIDField;
        
        private string DevicesInfoField;
        
        private bool isLoginField;
        
        private string setConn_pwdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long DelConnTenantID {
            get {
                return this.DelConnTenantIDField;
            }
            set {
                if ((this.DelConnTenantIDField.Equals(value) != true)) {
                    this.DelConnTenantIDField = value;
                    this.RaisePropertyChanged("DelConnTenantID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DevID {
            get {
                return this.DevIDField;
            }
            set {
                if ((object.ReferenceEquals(this.DevIDField, value) != true)) {
                    this.DevIDField = value;
                    this.RaisePropertyChanged("DevID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DevicesInfo {
            get {
                return this.DevicesInfoField;
            }
            set {
                if ((object.ReferenceEquals(this.DevicesInfoField, value) != true)) {
                    this.DevicesInfoField = value;
                    this.RaisePropertyChanged("DevicesInfo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool isLogin {
            get {
                return this.isLoginField;
            }
            set {
                if ((this.isLoginField.Equals(value) != true)) {
                    this.isLoginField = value;
                    this.RaisePropertyChanged("isLogin");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string setConn_pwd {
            get {
                return this.setConn_pwdField;
            }
            set {
                if ((object.ReferenceEquals(this.setConn_pwdField, value) != true)) {
                    this.setConn_pwdField = value;
                    this.RaisePropertyChanged("setConn_pwd");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetStore_Params", Namespace="http://schemas.datacontract.org/2004/07/NorreLix_PosService.PubClass_App")]
    public partial class GetStore_Params : welmerio.PosService.Param_Base {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VMember_Params", Namespace="http://schemas.datacontract.org/2004/07/NorreLix_PosService.PubClass_App")]
    public partial class VMember_Params : welmerio.PosService.Param_Base {
        
        private string PWDField;
        
        private string SearchField;
        
        private System.Guid VMIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PWD {
            get {
                return this.PWDField;
            }
            set {
                if ((object.ReferenceEquals(this.PWDField, value) != true)) {
                    this.PWDField = value;
                    this.RaisePropertyChanged("PWD");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Search {
            get {
                return this.SearchField;
            }
            set {
                if ((object.ReferenceEquals(this.SearchField, value) != true)) {
                    this.SearchField = value;
                    this.RaisePropertyChanged("Search");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid VMID {
            get {
                return this.VMIDField;
            }
            set {
                if ((this.VMIDField.Equals(value) != true)) {
                    this.VMIDField = value;
                    this.RaisePropertyChanged("VMID");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="XSBillQuery_Params", Namespace="http://schemas.datacontract.org/2004/07/NorreLix_PosService.PubClass_App")]
    public partial class XSBillQuery_Params : welmerio.PosService.Param_Base {
        
        private string BillCodeField;
        
        private System.DateTime BillDateFromField;
        
        private System.DateTime BillDateToField;
        
        private System.DateTime CheckDateFromField;
        
        private System.DateTime CheckDateToField;
        
        private string CheckerField;
        
        private string Defined1Field;
        
        private string Defined2Field;
        
        private string Defined3Field;
        
        private string Defined4Field;
        
        private string Defined5Field;
        
        private string Defined6Field;
        
        private string Defined7Field;
        
        private string Defined8Field;
        
        private string Defined9Field;
        
        private System.Guid DepIDField;
        
        private System.Guid IOUIDField;
        
        private int IsCheckField;
        
        private int IsPrintField;
        
        private int IsVoidField;
        
        private System.Guid PIDField;
        
        private System.Guid PUIDField;
        
        private int PageNumberField;
        
        private int PageSizeField;
        
        private int THFlagField;
        
        private System.DateTime VoidDateFromField;
        
        private System.DateTime VoidDateToField;
        
        private string VoiderField;
        
        private decimal XSMoneyFromField;
        
        private decimal XSMoneyToField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BillCode {
            get {
                return this.BillCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.BillCodeField, value) != true)) {
                    this.BillCodeField = value;
                    this.RaisePropertyChanged("BillCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime BillDateFrom {
            get {
                return this.BillDateFromField;
            }
            set {
                if ((this.BillDateFromField.Equals(value) != true)) {
                    this.BillDateFromField = value;
                    this.RaisePropertyChanged("BillDateFrom");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime BillDateTo {
            get {
                return this.BillDateToField;
            }
            set {
                if ((this.BillDateToField.Equals(value) != true)) {
                    this.BillDateToField = value;
                    this.RaisePropertyChanged("BillDateTo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime CheckDateFrom {
            get {
                return this.CheckDateFromField;
            }
            set {
                if ((this.CheckDateFromField.Equals(value) != true)) {
                    this.CheckDateFromField = value;
                    this.RaisePropertyChanged("CheckDateFrom");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime CheckDateTo {
            get {
                return this.CheckDateToField;
            }
            set {
                if ((this.CheckDateToField.Equals(value) != true)) {
                    this.CheckDateToField = value;
                    this.RaisePropertyChanged("CheckDateTo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Checker {
            get {
                return this.CheckerField;
            }
            set {
                if ((object.ReferenceEquals(this.CheckerField, value) != true)) {
                    this.CheckerField = value;
                    this.RaisePropertyChanged("Checker");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Defined1 {
            get {
                return this.Defined1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Defined1Field, value) != true)) {
                    this.Defined1Field = value;
                    this.RaisePropertyChanged("Defined1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Defined2 {
            get {
                return this.Defined2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Defined2Field, value) != true)) {
                    this.Defined2Field = value;
                    this.RaisePropertyChanged("Defined2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Defined3 {
            get {
                return this.Defined3Field;
            }
            set {
                if ((object.ReferenceEquals(this.Defined3Field, value) != true)) {
                    this.Defined3Field = value;
                    this.RaisePropertyChanged("Defined3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Defined4 {
            get {
                return this.Defined4Field;
            }
            set {
                if ((object.ReferenceEquals(this.Defined4Field, value) != true)) {
                    this.Defined4Field = value;
                    this.RaisePropertyChanged("Defined4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Defined5 {
            get {
                return this.Defined5Field;
            }
            set {
                if ((object.ReferenceEquals(this.Defined5Field, value) != true)) {
                    this.Defined5Field = value;
                    this.RaisePropertyChanged("Defined5");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Defined6 {
            get {
                return this.Defined6Field;
            }
            set {
                if ((object.ReferenceEquals(this.Defined6Field, value) != true)) {
                    this.Defined6Field = value;
                    this.RaisePropertyChanged("Defined6");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Defined7 {
            get {
                return this.Defined7Field;
            }
            set {
                if ((object.ReferenceEquals(this.Defined7Field, value) != true)) {
                    this.Defined7Field = value;
                    this.RaisePropertyChanged("Defined7");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Defined8 {
            get {
                return this.Defined8Field;
            }
            set {
                if ((object.ReferenceEquals(this.Defined8Field, value) != true)) {
                    this.Defined8Field = value;
                    this.RaisePropertyChanged("Defined8");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Defined9 {
            get {
                return this.Defined9Field;
            }
            set {
                if ((object.ReferenceEquals(this.Defined9Field, value) != true)) {
                    this.Defined9Field = value;
                    this.RaisePropertyChanged("Defined9");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid DepID {
            get {
                return this.DepIDField;
            }
            set {
                if ((this.DepIDField.Equals(value) != true)) {
                    this.DepIDField = value;
                    this.RaisePropertyChanged("DepID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid IOUID {
            get {
                return this.IOUIDField;
            }
            set {
                if ((this.IOUIDField.Equals(value) != true)) {
                    this.IOUIDField = value;
                    this.RaisePropertyChanged("IOUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IsCheck {
            get {
                return this.IsCheckField;
            }
            set {
                if ((this.IsCheckField.Equals(value) != true)) {
                    this.IsCheckField = value;
                    this.RaisePropertyChanged("IsCheck");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IsPrint {
            get {
                return this.IsPrintField;
            }
            set {
                if ((this.IsPrintField.Equals(value) != true)) {
                    this.IsPrintField = value;
                    this.RaisePropertyChanged("IsPrint");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IsVoid {
            get {
                return this.IsVoidField;
            }
            set {
                if ((this.IsVoidField.Equals(value) != true)) {
                    this.IsVoidField = value;
                    this.RaisePropertyChanged("IsVoid");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid PID {
            get {
                return this.PIDField;
            }
            set {
                if ((this.PIDField.Equals(value) != true)) {
                    this.PIDField = value;
                    this.RaisePropertyChanged("PID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid PUID {
            get {
                return this.PUIDField;
            }
            set {
                if ((this.PUIDField.Equals(value) != true)) {
                    this.PUIDField = value;
                    this.RaisePropertyChanged("PUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PageNumber {
            get {
                return this.PageNumberField;
            }
            set {
                if ((this.PageNumberField.Equals(value) != true)) {
                    this.PageNumberField = value;
                    this.RaisePropertyChanged("PageNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PageSize {
            get {
                return this.PageSizeField;
            }
            set {
                if ((this.PageSizeField.Equals(value) != true)) {
                    this.PageSizeField = value;
                    this.RaisePropertyChanged("PageSize");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int THFlag {
            get {
                return this.THFlagField;
            }
            set {
                if ((this.THFlagField.Equals(value) != true)) {
                    this.THFlagField = value;
                    this.RaisePropertyChanged("THFlag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime VoidDateFrom {
            get {
                return this.VoidDateFromField;
            }
            set {
                if ((this.VoidDateFromField.Equals(value) != true)) {
                    this.VoidDateFromField = value;
                    this.RaisePropertyChanged("VoidDateFrom");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime VoidDateTo {
            get {
                return this.VoidDateToField;
            }
            set {
                if ((this.VoidDateToField.Equals(value) != true)) {
                    this.VoidDateToField = value;
                    this.RaisePropertyChanged("VoidDateTo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Voider {
            get {
                return this.VoiderField;
            }
            set {
                if ((object.ReferenceEquals(this.VoiderField, value) != true)) {
                    this.VoiderField = value;
                    this.RaisePropertyChanged("Voider");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal XSMoneyFrom {
            get {
                return this.XSMoneyFromField;
            }
            set {
                if ((this.XSMoneyFromField.Equals(value) != true)) {
                    this.XSMoneyFromField = value;
                    this.RaisePropertyChanged("XSMoneyFrom");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal XSMoneyTo {
            get {
                return this.XSMoneyToField;
            }
            set {
                if ((this.XSMoneyToField.Equals(value) != true)) {
                    this.XSMoneyToField = value;
                    this.RaisePropertyChanged("XSMoneyTo");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetXSBillByID_Params", Namespace="http://schemas.datacontract.org/2004/07/NorreLix_PosService.PubClass_App")]
    public partial class GetXSBillByID_Params : welmerio.PosService.Param_Base {
        
        private System.Guid BillIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid BillID {
            get {
                return this.BillIDField;
            }
            set {
                if ((this.BillIDField.Equals(value) != true)) {
                    this.BillIDField = value;
                    this.RaisePropertyChanged("BillID");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetNewPosBill_Params", Namespace="http://schemas.datacontract.org/2004/07/NorreLix_PosService.PubClass_App")]
    public partial class GetNewPosBill_Params : welmerio.PosService.Param_Base {
        
        private string ObjectCodeField;
        
        private string PUNameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ObjectCode {
            get {
                return this.ObjectCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ObjectCodeField, value) != true)) {
                    this.ObjectCodeField = value;
                    this.RaisePropertyChanged("ObjectCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PUName {
            get {
                return this.PUNameField;
            }
            set {
                if ((object.ReferenceEquals(this.PUNameField, value) != true)) {
                    this.PUNameField = value;
                    this.RaisePropertyChanged("PUName");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetInvByCode_Params", Namespace="http://schemas.datacontract.org/2004/07/NorreLix_PosService.PubClass_App")]
    public partial class GetInvByCode_Params : welmerio.PosService.Param_Base {
        
        private string InvCodeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InvCode {
            get {
                return this.InvCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.InvCodeField, value) != true)) {
                    this.InvCodeField = value;
                    this.RaisePropertyChanged("InvCode");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SavePosBill_Params", Namespace="http://schemas.datacontract.org/2004/07/NorreLix_PosService.PubClass_App")]
    public partial class SavePosBill_Params : welmerio.PosService.Param_Base {
        
        private bool IsPrintWhenEndBillField;
        
        private string ObjectCodeField;
        
        private string Pos_BillField;
        
        private System.Collections.ObjectModel.ObservableCollection<string> infosField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsPrintWhenEndBill {
            get {
                return this.IsPrintWhenEndBillField;
            }
            set {
                if ((this.IsPrintWhenEndBillField.Equals(value) != true)) {
                    this.IsPrintWhenEndBillField = value;
                    this.RaisePropertyChanged("IsPrintWhenEndBill");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ObjectCode {
            get {
                return this.ObjectCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ObjectCodeField, value) != true)) {
                    this.ObjectCodeField = value;
                    this.RaisePropertyChanged("ObjectCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Pos_Bill {
            get {
                return this.Pos_BillField;
            }
            set {
                if ((object.ReferenceEquals(this.Pos_BillField, value) != true)) {
                    this.Pos_BillField = value;
                    this.RaisePropertyChanged("Pos_Bill");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<string> infos {
            get {
                return this.infosField;
            }
            set {
                if ((object.ReferenceEquals(this.infosField, value) != true)) {
                    this.infosField = value;
                    this.RaisePropertyChanged("infos");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetInvs_Params", Namespace="http://schemas.datacontract.org/2004/07/NorreLix_PosService.PubClass_App")]
    public partial class GetInvs_Params : welmerio.PosService.Param_Base {
        
        private System.Nullable<System.Guid> ICIDField;
        
        private int PageNumberField;
        
        private int PageSizeField;
        
        private string QuickSearchField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> ICID {
            get {
                return this.ICIDField;
            }
            set {
                if ((this.ICIDField.Equals(value) != true)) {
                    this.ICIDField = value;
                    this.RaisePropertyChanged("ICID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PageNumber {
            get {
                return this.PageNumberField;
            }
            set {
                if ((this.PageNumberField.Equals(value) != true)) {
                    this.PageNumberField = value;
                    this.RaisePropertyChanged("PageNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PageSize {
            get {
                return this.PageSizeField;
            }
            set {
                if ((this.PageSizeField.Equals(value) != true)) {
                    this.PageSizeField = value;
                    this.RaisePropertyChanged("PageSize");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string QuickSearch {
            get {
                return this.QuickSearchField;
            }
            set {
                if ((object.ReferenceEquals(this.QuickSearchField, value) != true)) {
                    this.QuickSearchField = value;
                    this.RaisePropertyChanged("QuickSearch");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetInvClass_Params", Namespace="http://schemas.datacontract.org/2004/07/NorreLix_PosService.PubClass_App")]
    public partial class GetInvClass_Params : welmerio.PosService.Param_Base {
        
        private System.Nullable<System.Guid> PICIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> PICID {
            get {
                return this.PICIDField;
            }
            set {
                if ((this.PICIDField.Equals(value) != true)) {
                    this.PICIDField = value;
                    this.RaisePropertyChanged("PICID");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="KC_Stock_Inv_Params", Namespace="http://schemas.datacontract.org/2004/07/NorreLix_PosService.PubClass_App")]
    public partial class KC_Stock_Inv_Params : welmerio.PosService.Param_Base {
        
        private string BarCodeField;
        
        private System.Nullable<System.Guid> BrandIDField;
        
        private string BrandNameField;
        
        private string CompanyField;
        
        private System.Nullable<System.Guid> ICIDField;
        
        private string ICNameField;
        
        private string InvCodeField;
        
        private string InvNameField;
        
        private bool OrderField;
        
        private string OrderStrField;
        
        private int PageNumberField;
        
        private int PageSizeField;
        
        private string QuickSearchField;
        
        private string StdField;
        
        private System.Guid WHIDField;
        
        private string ZJMField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BarCode {
            get {
                return this.BarCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.BarCodeField, value) != true)) {
                    this.BarCodeField = value;
                    this.RaisePropertyChanged("BarCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> BrandID {
            get {
                return this.BrandIDField;
            }
            set {
                if ((this.BrandIDField.Equals(value) != true)) {
                    this.BrandIDField = value;
                    this.RaisePropertyChanged("BrandID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BrandName {
            get {
                return this.BrandNameField;
            }
            set {
                if ((object.ReferenceEquals(this.BrandNameField, value) != true)) {
                    this.BrandNameField = value;
                    this.RaisePropertyChanged("BrandName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Company {
            get {
                return this.CompanyField;
            }
            set {
                if ((object.ReferenceEquals(this.CompanyField, value) != true)) {
                    this.CompanyField = value;
                    this.RaisePropertyChanged("Company");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> ICID {
            get {
                return this.ICIDField;
            }
            set {
                if ((this.ICIDField.Equals(value) != true)) {
                    this.ICIDField = value;
                    this.RaisePropertyChanged("ICID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ICName {
            get {
                return this.ICNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ICNameField, value) != true)) {
                    this.ICNameField = value;
                    this.RaisePropertyChanged("ICName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InvCode {
            get {
                return this.InvCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.InvCodeField, value) != true)) {
                    this.InvCodeField = value;
                    this.RaisePropertyChanged("InvCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InvName {
            get {
                return this.InvNameField;
            }
            set {
                if ((object.ReferenceEquals(this.InvNameField, value) != true)) {
                    this.InvNameField = value;
                    this.RaisePropertyChanged("InvName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Order {
            get {
                return this.OrderField;
            }
            set {
                if ((this.OrderField.Equals(value) != true)) {
                    this.OrderField = value;
                    this.RaisePropertyChanged("Order");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OrderStr {
            get {
                return this.OrderStrField;
            }
            set {
                if ((object.ReferenceEquals(this.OrderStrField, value) != true)) {
                    this.OrderStrField = value;
                    this.RaisePropertyChanged("OrderStr");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PageNumber {
            get {
                return this.PageNumberField;
            }
            set {
                if ((this.PageNumberField.Equals(value) != true)) {
                    this.PageNumberField = value;
                    this.RaisePropertyChanged("PageNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PageSize {
            get {
                return this.PageSizeField;
            }
            set {
                if ((this.PageSizeField.Equals(value) != true)) {
                    this.PageSizeField = value;
                    this.RaisePropertyChanged("PageSize");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string QuickSearch {
            get {
                return this.QuickSearchField;
            }
            set {
                if ((object.ReferenceEquals(this.QuickSearchField, value) != true)) {
                    this.QuickSearchField = value;
                    this.RaisePropertyChanged("QuickSearch");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Std {
            get {
                return this.StdField;
            }
            set {
                if ((object.ReferenceEquals(this.StdField, value) != true)) {
                    this.StdField = value;
                    this.RaisePropertyChanged("Std");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid WHID {
            get {
                return this.WHIDField;
            }
            set {
                if ((this.WHIDField.Equals(value) != true)) {
                    this.WHIDField = value;
                    this.RaisePropertyChanged("WHID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ZJM {
            get {
                return this.ZJMField;
            }
            set {
                if ((object.ReferenceEquals(this.ZJMField, value) != true)) {
                    this.ZJMField = value;
                    this.RaisePropertyChanged("ZJM");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="KC_GetInvInfo_Params", Namespace="http://schemas.datacontract.org/2004/07/NorreLix_PosService.PubClass_App")]
    public partial class KC_GetInvInfo_Params : welmerio.PosService.Param_Base {
        
        private System.Guid InvIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid InvID {
            get {
                return this.InvIDField;
            }
            set {
                if ((this.InvIDField.Equals(value) != true)) {
                    this.InvIDField = value;
                    this.RaisePropertyChanged("InvID");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetNewYHBill_Params", Namespace="http://schemas.datacontract.org/2004/07/NorreLix_PosService.PubClass_App")]
    public partial class GetNewYHBill_Params : welmerio.PosService.Param_Base {
        
        private string ObjectCodeField;
        
        private string PUNameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ObjectCode {
            get {
                return this.ObjectCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ObjectCodeField, value) != true)) {
                    this.ObjectCodeField = value;
                    this.RaisePropertyChanged("ObjectCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PUName {
            get {
                return this.PUNameField;
            }
            set {
                if ((object.ReferenceEquals(this.PUNameField, value) != true)) {
                    this.PUNameField = value;
                    this.RaisePropertyChanged("PUName");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SaveYHBill_Params", Namespace="http://schemas.datacontract.org/2004/07/NorreLix_PosService.PubClass_App")]
    public partial class SaveYHBill_Params : welmerio.PosService.Param_Base {
        
        private string KC_YHBillField;
        
        private string ObjectCodeField;
        
        private string StatusField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string KC_YHBill {
            get {
                return this.KC_YHBillField;
            }
            set {
                if ((object.ReferenceEquals(this.KC_YHBillField, value) != true)) {
                    this.KC_YHBillField = value;
                    this.RaisePropertyChanged("KC_YHBill");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ObjectCode {
            get {
                return this.ObjectCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ObjectCodeField, value) != true)) {
                    this.ObjectCodeField = value;
                    this.RaisePropertyChanged("ObjectCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Status {
            get {
                return this.StatusField;
            }
            set {
                if ((object.ReferenceEquals(this.StatusField, value) != true)) {
                    this.StatusField = value;
                    this.RaisePropertyChanged("Status");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetKC_YHBill_Params", Namespace="http://schemas.datacontract.org/2004/07/NorreLix_PosService.PubClass_App")]
    public partial class GetKC_YHBill_Params : welmerio.PosService.Param_Base {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetKC_YHBillByID_Params", Namespace="http://schemas.datacontract.org/2004/07/NorreLix_PosService.PubClass_App")]
    public partial class GetKC_YHBillByID_Params : welmerio.PosService.Param_Base {
        
        private System.Guid BillIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid BillID {
            get {
                return this.BillIDField;
            }
            set {
                if ((this.BillIDField.Equals(value) != true)) {
                    this.BillIDField = value;
                    this.RaisePropertyChanged("BillID");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CheckOrVoidParams", Namespace="http://schemas.datacontract.org/2004/07/NorreLix_PosService.PubClass_App")]
    public partial class CheckOrVoidParams : welmerio.PosService.Param_Base {
        
        private System.Guid BillIDField;
        
        private string PUNameField;
        
        private int optypeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid BillID {
            get {
                return this.BillIDField;
            }
            set {
                if ((this.BillIDField.Equals(value) != true)) {
                    this.BillIDField = value;
                    this.RaisePropertyChanged("BillID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PUName {
            get {
                return this.PUNameField;
            }
            set {
                if ((object.ReferenceEquals(this.PUNameField, value) != true)) {
                    this.PUNameField = value;
                    this.RaisePropertyChanged("PUName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int optype {
            get {
                return this.optypeField;
            }
            set {
                if ((this.optypeField.Equals(value) != true)) {
                    this.optypeField = value;
                    this.RaisePropertyChanged("optype");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetNewPDBill_Params", Namespace="http://schemas.datacontract.org/2004/07/NorreLix_PosService.PubClass_App")]
    public partial class GetNewPDBill_Params : welmerio.PosService.Param_Base {
        
        private string ObjectCodeField;
        
        private string PUNameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ObjectCode {
            get {
                return this.ObjectCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ObjectCodeField, value) != true)) {
                    this.ObjectCodeField = value;
                    this.RaisePropertyChanged("ObjectCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PUName {
            get {
                return this.PUNameField;
            }
            set {
                if ((object.ReferenceEquals(this.PUNameField, value) != true)) {
                    this.PUNameField = value;
                    this.RaisePropertyChanged("PUName");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetKCImport_PDBill_Params", Namespace="http://schemas.datacontract.org/2004/07/NorreLix_PosService.PubClass_App")]
    public partial class GetKCImport_PDBill_Params : welmerio.PosService.Param_Base {
        
        private System.DateTime BillDateField;
        
        private System.Guid BillIDField;
        
        private System.Guid WHIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime BillDate {
            get {
                return this.BillDateField;
            }
            set {
                if ((this.BillDateField.Equals(value) != true)) {
                    this.BillDateField = value;
                    this.RaisePropertyChanged("BillDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid BillID {
            get {
                return this.BillIDField;
            }
            set {
                if ((this.BillIDField.Equals(value) != true)) {
                    this.BillIDField = value;
                    this.RaisePropertyChanged("BillID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid WHID {
            get {
                return this.WHIDField;
            }
            set {
                if ((this.WHIDField.Equals(value) != true)) {
                    this.WHIDField = value;
                    this.RaisePropertyChanged("WHID");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SavePDBill_Params", Namespace="http://schemas.datacontract.org/2004/07/NorreLix_PosService.PubClass_App")]
    public partial class SavePDBill_Params : welmerio.PosService.Param_Base {
        
        private string KC_PDBillField;
        
        private string ObjectCodeField;
        
        private int SaveTypeField;
        
        private string StatusField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string KC_PDBill {
            get {
                return this.KC_PDBillField;
            }
            set {
                if ((object.ReferenceEquals(this.KC_PDBillField, value) != true)) {
                    this.KC_PDBillField = value;
                    this.RaisePropertyChanged("KC_PDBill");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ObjectCode {
            get {
                return this.ObjectCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ObjectCodeField, value) != true)) {
                    this.ObjectCodeField = value;
                    this.RaisePropertyChanged("ObjectCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SaveType {
            get {
                return this.SaveTypeField;
            }
            set {
                if ((this.SaveTypeField.Equals(value) != true)) {
                    this.SaveTypeField = value;
                    this.RaisePropertyChanged("SaveType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Status {
            get {
                return this.StatusField;
            }
            set {
                if ((object.ReferenceEquals(this.StatusField, value) != true)) {
                    this.StatusField = value;
                    this.RaisePropertyChanged("Status");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetKC_PDBill_Params", Namespace="http://schemas.datacontract.org/2004/07/NorreLix_PosService.PubClass_App")]
    public partial class GetKC_PDBill_Params : welmerio.PosService.Param_Base {
        
        private string BillCodeField;
        
        private int PageNumberField;
        
        private int PageSizeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BillCode {
            get {
                return this.BillCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.BillCodeField, value) != true)) {
                    this.BillCodeField = value;
                    this.RaisePropertyChanged("BillCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PageNumber {
            get {
                return this.PageNumberField;
            }
            set {
                if ((this.PageNumberField.Equals(value) != true)) {
                    this.PageNumberField = value;
                    this.RaisePropertyChanged("PageNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PageSize {
            get {
                return this.PageSizeField;
            }
            set {
                if ((this.PageSizeField.Equals(value) != true)) {
                    this.PageSizeField = value;
                    this.RaisePropertyChanged("PageSize");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetKC_PDBillByID_Params", Namespace="http://schemas.datacontract.org/2004/07/NorreLix_PosService.PubClass_App")]
    public partial class GetKC_PDBillByID_Params : welmerio.PosService.Param_Base {
        
        private System.Guid BillIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid BillID {
            get {
                return this.BillIDField;
            }
            set {
                if ((this.BillIDField.Equals(value) != true)) {
                    this.BillIDField = value;
                    this.RaisePropertyChanged("BillID");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetJX_XSOrderBillByCode_Params", Namespace="http://schemas.datacontract.org/2004/07/NorreLix_PosService.PubClass_App")]
    public partial class GetJX_XSOrderBillByCode_Params : welmerio.PosService.Param_Base {
        
        private string CodeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Code {
            get {
                return this.CodeField;
            }
            set {
                if ((object.ReferenceEquals(this.CodeField, value) != true)) {
                    this.CodeField = value;
                    this.RaisePropertyChanged("Code");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Char_GetJX_XSBill_Param", Namespace="http://schemas.datacontract.org/2004/07/NorreLix_PosService.PubClass_App")]
    public partial class Char_GetJX_XSBill_Param : welmerio.PosService.Param_Base {
        
        private welmerio.PosService.CharDate DateTypeField;
        
        private int TakeCountField;
        
        private int TypeValField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public welmerio.PosService.CharDate DateType {
            get {
                return this.DateTypeField;
            }
            set {
                if ((this.DateTypeField.Equals(value) != true)) {
                    this.DateTypeField = value;
                    this.RaisePropertyChanged("DateType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TakeCount {
            get {
                return this.TakeCountField;
            }
            set {
                if ((this.TakeCountField.Equals(value) != true)) {
                    this.TakeCountField = value;
                    this.RaisePropertyChanged("TakeCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TypeVal {
            get {
                return this.TypeValField;
            }
            set {
                if ((this.TypeValField.Equals(value) != true)) {
                    this.TypeValField = value;
                    this.RaisePropertyChanged("TypeVal");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Char_GetInvDayTMoneyTJ_Param", Namespace="http://schemas.datacontract.org/2004/07/NorreLix_PosService.PubClass_App")]
    public partial class Char_GetInvDayTMoneyTJ_Param : welmerio.PosService.Param_Base {
        
        private string MonthsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Months {
            get {
                return this.MonthsField;
            }
            set {
                if ((object.ReferenceEquals(this.MonthsField, value) != true)) {
                    this.MonthsField = value;
                    this.RaisePropertyChanged("Months");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Param_KC_InvPG", Namespace="http://schemas.datacontract.org/2004/07/NorreLix_PosService.PubClass_App")]
    public partial class Param_KC_InvPG : welmerio.PosService.Param_Base {
        
        private System.Nullable<System.Guid> ICUIDField;
        
        private System.Guid InvIDField;
        
        private System.Nullable<System.Guid> InvPGIDField;
        
        private System.Nullable<System.Guid> PCIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> ICUID {
            get {
                return this.ICUIDField;
            }
            set {
                if ((this.ICUIDField.Equals(value) != true)) {
                    this.ICUIDField = value;
                    this.RaisePropertyChanged("ICUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid InvID {
            get {
                return this.InvIDField;
            }
            set {
                if ((this.InvIDField.Equals(value) != true)) {
                    this.InvIDField = value;
                    this.RaisePropertyChanged("InvID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> InvPGID {
            get {
                return this.InvPGIDField;
            }
            set {
                if ((this.InvPGIDField.Equals(value) != true)) {
                    this.InvPGIDField = value;
                    this.RaisePropertyChanged("InvPGID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> PCID {
            get {
                return this.PCIDField;
            }
            set {
                if ((this.PCIDField.Equals(value) != true)) {
                    this.PCIDField = value;
                    this.RaisePropertyChanged("PCID");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Param_InvPrice", Namespace="http://schemas.datacontract.org/2004/07/NorreLix_PosService.PubClass_App")]
    public partial class Param_InvPrice : welmerio.PosService.Param_Base {
        
        private string InvRowsField;
        
        private System.Nullable<System.Guid> VMIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InvRows {
            get {
                return this.InvRowsField;
            }
            set {
                if ((object.ReferenceEquals(this.InvRowsField, value) != true)) {
                    this.InvRowsField = value;
                    this.RaisePropertyChanged("InvRows");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> VMID {
            get {
                return this.VMIDField;
            }
            set {
                if ((this.VMIDField.Equals(value) != true)) {
                    this.VMIDField = value;
                    this.RaisePropertyChanged("VMID");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Param_UpdatePhoto", Namespace="http://schemas.datacontract.org/2004/07/NorreLix_PosService.PubClass_App")]
    public partial class Param_UpdatePhoto : welmerio.PosService.Param_Base {
        
        private string extField;
        
        private byte[] fileInfoField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ext {
            get {
                return this.extField;
            }
            set {
                if ((object.ReferenceEquals(this.extField, value) != true)) {
                    this.extField = value;
                    this.RaisePropertyChanged("ext");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] fileInfo {
            get {
                return this.fileInfoField;
            }
            set {
                if ((object.ReferenceEquals(this.fileInfoField, value) != true)) {
                    this.fileInfoField = value;
                    this.RaisePropertyChanged("fileInfo");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SaveErrorMsg_Params", Namespace="http://schemas.datacontract.org/2004/07/NorreLix_PosService.PubClass_App")]
    public partial class SaveErrorMsg_Params : welmerio.PosService.Param_Base {
        
        private System.DateTime DateTimeField;
        
        private string ExpInfoField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DateTime {
            get {
                return this.DateTimeField;
            }
            set {
                if ((this.DateTimeField.Equals(value) != true)) {
                    this.DateTimeField = value;
                    this.RaisePropertyChanged("DateTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExpInfo {
            get {
                return this.ExpInfoField;
            }
            set {
                if ((object.ReferenceEquals(this.ExpInfoField, value) != true)) {
                    this.ExpInfoField = value;
                    this.RaisePropertyChanged("ExpInfo");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PosInfo_NetPay", Namespace="http://schemas.datacontract.org/2004/07/NorreLix_PosService.PubClass_App")]
    public partial class PosInfo_NetPay : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string AuthCodeField;
        
        private string BillCodeField;
        
        private string BillDetailField;
        
        private string BillTitleField;
        
        private System.Nullable<System.Guid> CorpIDField;
        
        private System.Nullable<System.Guid> IOUIDField;
        
        private System.Guid SIDField;
        
        private string StoreNameField;
        
        private long TenantIDField;
        
        private decimal TotalMoneyField;
        
        private string UserNameField;
        
        private string ZFTypeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AuthCode {
            get {
                return this.AuthCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.AuthCodeField, value) != true)) {
                    this.AuthCodeField = value;
                    this.RaisePropertyChanged("AuthCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BillCode {
            get {
                return this.BillCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.BillCodeField, value) != true)) {
                    this.BillCodeField = value;
                    this.RaisePropertyChanged("BillCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BillDetail {
            get {
                return this.BillDetailField;
            }
            set {
                if ((object.ReferenceEquals(this.BillDetailField, value) != true)) {
                    this.BillDetailField = value;
                    this.RaisePropertyChanged("BillDetail");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BillTitle {
            get {
                return this.BillTitleField;
            }
            set {
                if ((object.ReferenceEquals(this.BillTitleField, value) != true)) {
                    this.BillTitleField = value;
                    this.RaisePropertyChanged("BillTitle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> CorpID {
            get {
                return this.CorpIDField;
            }
            set {
                if ((this.CorpIDField.Equals(value) != true)) {
                    this.CorpIDField = value;
                    this.RaisePropertyChanged("CorpID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> IOUID {
            get {
                return this.IOUIDField;
            }
            set {
                if ((this.IOUIDField.Equals(value) != true)) {
                    this.IOUIDField = value;
                    this.RaisePropertyChanged("IOUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid SID {
            get {
                return this.SIDField;
            }
            set {
                if ((this.SIDField.Equals(value) != true)) {
                    this.SIDField = value;
                    this.RaisePropertyChanged("SID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StoreName {
            get {
                return this.StoreNameField;
            }
            set {
                if ((object.ReferenceEquals(this.StoreNameField, value) != true)) {
                    this.StoreNameField = value;
                    this.RaisePropertyChanged("StoreName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long TenantID {
            get {
                return this.TenantIDField;
            }
            set {
                if ((this.TenantIDField.Equals(value) != true)) {
                    this.TenantIDField = value;
                    this.RaisePropertyChanged("TenantID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal TotalMoney {
            get {
                return this.TotalMoneyField;
            }
            set {
                if ((this.TotalMoneyField.Equals(value) != true)) {
                    this.TotalMoneyField = value;
                    this.RaisePropertyChanged("TotalMoney");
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ZFType {
            get {
                return this.ZFTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.ZFTypeField, value) != true)) {
                    this.ZFTypeField = value;
                    this.RaisePropertyChanged("ZFType");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Param_AliyunPush", Namespace="http://schemas.datacontract.org/2004/07/NorreLix_PosService.PubClass_App")]
    public partial class Param_AliyunPush : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string MessageField;
        
        private string TitleField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Title {
            get {
                return this.TitleField;
            }
            set {
                if ((object.ReferenceEquals(this.TitleField, value) != true)) {
                    this.TitleField = value;
                    this.RaisePropertyChanged("Title");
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
