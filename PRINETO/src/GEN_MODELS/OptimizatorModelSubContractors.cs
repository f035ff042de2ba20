namespace GEN_MODELS {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OptimizatorModel.SubContractors", Namespace="http://schemas.datacontract.org/2004/07/GEN_MODELS")]
    public partial class OptimizatorModelSubContractors : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private System.DateTime date_createField;
        
        private System.Nullable<System.DateTime> date_deleteField;
        
        private bool deleteField;
        
        private System.Nullable<bool> dont_have_dogovorField;
        
        private string emailField;
        
        private int id_subcontractorField;
        
        private System.Nullable<bool> in_useField;
        
        private int server_id_subcontractorField;
        
        private string subcontractor_nameField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime date_create {
            get {
                return this.date_createField;
            }
            set {
                this.date_createField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> date_delete {
            get {
                return this.date_deleteField;
            }
            set {
                this.date_deleteField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool delete {
            get {
                return this.deleteField;
            }
            set {
                this.deleteField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> dont_have_dogovor {
            get {
                return this.dont_have_dogovorField;
            }
            set {
                this.dont_have_dogovorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int id_subcontractor {
            get {
                return this.id_subcontractorField;
            }
            set {
                this.id_subcontractorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> in_use {
            get {
                return this.in_useField;
            }
            set {
                this.in_useField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int server_id_subcontractor {
            get {
                return this.server_id_subcontractorField;
            }
            set {
                this.server_id_subcontractorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string subcontractor_name {
            get {
                return this.subcontractor_nameField;
            }
            set {
                this.subcontractor_nameField = value;
            }
        }
    }
}
