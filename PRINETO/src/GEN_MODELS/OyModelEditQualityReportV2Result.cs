/*
 * Carries one flag and three strings as the OyModel.EditQualityReportV2Result data contract, each
 * a plain property over its field. DataContractSerializer does not run constructors or
 * initializers, so members missing from the input are left at their defaults: null for the strings
 * and false for change_date.
 */
namespace GEN_MODELS {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="OyModel.EditQualityReportV2Result", Namespace="http://schemas.datacontract.org/2004/07/GEN_MODELS")]
    public partial class OyModelEditQualityReportV2Result : object, global::System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool change_dateField;
        
        private string photoField;
        
        private string proof_documentField;
        
        private string resultField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// change_date is a non-nullable bool, so a missing element and an explicit false
        /// deserialize the same and a caller cannot detect that the member was absent.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool change_date {
            get {
                return this.change_dateField;
            }
            set {
                this.change_dateField = value;
            }
        }
        
        /// <summary>
        /// photo, proof_document and result are independent strings; nothing in this class checks
        /// their format or links one to another.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string photo {
            get {
                return this.photoField;
            }
            set {
                this.photoField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string proof_document {
            get {
                return this.proof_documentField;
            }
            set {
                this.proof_documentField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
    }
}
