/*
 * Carries a four-member edit as the OyModel.TechndazorQualityReportEdit data contract:
 * id_deviation plus etc, fix and is_fix. The same member names appear on OyModelQualityReport, but
 * nothing in this class copies values between the two.
 */
namespace GEN_MODELS {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="OyModel.TechndazorQualityReportEdit", Namespace="http://schemas.datacontract.org/2004/07/GEN_MODELS")]
    public partial class OyModelTechndazorQualityReportEdit : object, global::System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string etcField;
        
        /// <summary>
        /// fix is nullable while is_fix is a plain bool, so a false is_fix with a non-null fix, or
        /// the reverse, can be represented; this class enforces no agreement between them.
        /// </summary>
        private System.Nullable<System.DateTime> fixField;
        
        private int id_deviationField;
        
        private bool is_fixField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string etc {
            get {
                return this.etcField;
            }
            set {
                this.etcField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> fix {
            get {
                return this.fixField;
            }
            set {
                this.fixField = value;
            }
        }
        
        /// <summary>
        /// id_deviation defaults to 0 when its element is missing, so this class alone cannot tell
        /// a 0 apart from an omitted id.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int id_deviation {
            get {
                return this.id_deviationField;
            }
            set {
                this.id_deviationField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool is_fix {
            get {
                return this.is_fixField;
            }
            set {
                this.is_fixField = value;
            }
        }
    }
}
