namespace GEN_MODELS {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AutoDokladModel.Shablon", Namespace="http://schemas.datacontract.org/2004/07/GEN_MODELS")]
    public class AutoDokladModelShablon : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private System.DateTime date_createField;
        
        private string descriptionField;
        
        private byte[] fileField;
        
        private int id_employeeField;
        
        private int id_shablonField;
        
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
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] @file {
            get {
                return this.fileField;
            }
            set {
                this.fileField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int id_employee {
            get {
                return this.id_employeeField;
            }
            set {
                this.id_employeeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int id_shablon {
            get {
                return this.id_shablonField;
            }
            set {
                this.id_shablonField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AutoDokladModel.GeneratedReport", Namespace="http://schemas.datacontract.org/2004/07/GEN_MODELS")]
    public class AutoDokladModelGeneratedReport : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private System.DateTime date_createField;
        
        private string descriptionField;
        
        private byte[] fileField;
        
        private System.Nullable<bool> finishedField;
        
        private int id_constructionField;
        
        private int id_employeeField;
        
        private int id_reportField;
        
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
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] @file {
            get {
                return this.fileField;
            }
            set {
                this.fileField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> finished {
            get {
                return this.finishedField;
            }
            set {
                this.finishedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int id_construction {
            get {
                return this.id_constructionField;
            }
            set {
                this.id_constructionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int id_employee {
            get {
                return this.id_employeeField;
            }
            set {
                this.id_employeeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int id_report {
            get {
                return this.id_reportField;
            }
            set {
                this.id_reportField = value;
            }
        }
    }
}
