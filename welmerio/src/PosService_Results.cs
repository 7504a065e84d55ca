namespace welmerio.PosService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Pos_App_ReInfo", Namespace="http://schemas.datacontract.org/2004/07/NorreLix_PosService.PubClass_App")]
    public partial class Pos_App_ReInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private welmerio.PosService.Pos_App_ErrorCode errcodeField;
        
        private string errormsgField;
        
        private string infoField;
        
        private System.Collections.ObjectModel.ObservableCollection<string> infosField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public welmerio.PosService.Pos_App_ErrorCode errcode {
            get {
                return this.errcodeField;
            }
            set {
                if ((this.errcodeField.Equals(value) != true)) {
                    this.errcodeField = value;
                    this.RaisePropertyChanged("errcode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string errormsg {
            get {
                return this.errormsgField;
            }
            set {
                if ((object.ReferenceEquals(this.errormsgField, value) != true)) {
                    this.errormsgField = value;
                    this.RaisePropertyChanged("errormsg");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string info {
            get {
                return this.infoField;
            }
            set {
                if ((object.ReferenceEquals(this.infoField, value) != true)) {
                    this.infoField = value;
                    this.RaisePropertyChanged("info");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="PosInfo_NetPay_Result", Namespace="http://schemas.datacontract.org/2004/07/NorreLix_PosService.PubClass_App")]
    public partial class PosInfo_NetPay_Result : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string ErrorMsgField;
        
        private bool HasErrorField;
        
        private string SuccessMsgField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorMsg {
            get {
                return this.ErrorMsgField;
            }
            set {
                if ((object.ReferenceEquals(this.ErrorMsgField, value) != true)) {
                    this.ErrorMsgField = value;
                    this.RaisePropertyChanged("ErrorMsg");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool HasError {
            get {
                return this.HasErrorField;
            }
            set {
                if ((this.HasErrorField.Equals(value) != true)) {
                    this.HasErrorField = value;
                    this.RaisePropertyChanged("HasError");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SuccessMsg {
            get {
                return this.SuccessMsgField;
            }
            set {
                if ((object.ReferenceEquals(this.SuccessMsgField, value) != true)) {
                    this.SuccessMsgField = value;
                    this.RaisePropertyChanged("SuccessMsg");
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
