/*
 * Holds five arrays, deviation_reasons, l5s, l6s, subcontractors and technology_cards, exchanged
 * as the OyModel.EditQualityHelper data contract. It has no behavior: each property only reads and
 * writes its own backing field. DataContractSerializer fills these fields on deserialization
 * without running a constructor, so any array missing from the input stays null. Elements this
 * contract does not define are kept in ExtensionData and are written back out on reserialization.
 */
namespace GEN_MODELS {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="OyModel.EditQualityHelper", Namespace="http://schemas.datacontract.org/2004/07/GEN_MODELS")]
    public partial class OyModelEditQualityHelper : object, global::System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Storage for elements this contract does not know, so a read-then-write round trip
        /// through this class keeps them instead of dropping them.
        /// </summary>
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private OyModelDeviationReasons[] deviation_reasonsField;
        
        private OyModelLayers[] l5sField;
        
        private OyModelLayers[] l6sField;
        
        private OyModelSubcontractors[] subcontractorsField;
        
        private OyModelTechnologyCard[] technology_cardsField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public OyModelDeviationReasons[] deviation_reasons {
            get {
                return this.deviation_reasonsField;
            }
            set {
                this.deviation_reasonsField = value;
            }
        }
        
        /// <summary>
        /// l5s and l6s share the element type OyModelLayers, so on the wire only the member name
        /// tells the two lists apart.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public OyModelLayers[] l5s {
            get {
                return this.l5sField;
            }
            set {
                this.l5sField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public OyModelLayers[] l6s {
            get {
                return this.l6sField;
            }
            set {
                this.l6sField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public OyModelSubcontractors[] subcontractors {
            get {
                return this.subcontractorsField;
            }
            set {
                this.subcontractorsField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public OyModelTechnologyCard[] technology_cards {
            get {
                return this.technology_cardsField;
            }
            set {
                this.technology_cardsField = value;
            }
        }
    }
}
