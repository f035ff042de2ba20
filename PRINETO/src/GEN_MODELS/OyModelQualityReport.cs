/*
 * Holds one record with many flat members (ids, serial numbers, the names l1_name to l6_name,
 * flags, dates and strings) plus a nested PhotoArchive array, exchanged as the
 * OyModel.QualityReport data contract. Each member is a plain property over its own field, with no
 * validation and no cross-checks between members. DataContractSerializer writes the members in
 * alphabetical order of their property names and uses those names as element names. Renaming a
 * property therefore changes its element and can shift its position, which peers built on the
 * existing contract would not match.
 */
namespace GEN_MODELS {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="OyModel.QualityReport", Namespace="http://schemas.datacontract.org/2004/07/GEN_MODELS")]
    public partial class OyModelQualityReport : object, global::System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Unknown elements met during deserialization are kept here and written back out on
        /// serialization, so members a peer sends that this contract lacks survive when the record
        /// is passed on.
        /// </summary>
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// approved_technadzor_date, fix and need_fix_before are DateTime?, so null is a legal
        /// value written as an explicit nil element; date is non-nullable and reads back as
        /// DateTime.MinValue when its element is missing.
        /// </summary>
        private System.Nullable<System.DateTime> approved_technadzor_dateField;
        
        /// <summary>
        /// before_meeting, is_fix and mark are plain bool: a missing element leaves false, so this
        /// class cannot tell an omitted flag from one sent as false.
        /// </summary>
        private bool before_meetingField;
        
        private System.DateTime dateField;
        
        /// <summary>
        /// dont_control, fact_technadzor_mark, have_proof, isk_ignored and technadzor_fix_mark are
        /// bool? with three states; in C# a null compared with == true gives false, so code that
        /// must treat null differently from false has to test HasValue first.
        /// </summary>
        private System.Nullable<bool> dont_controlField;
        
        /// <summary>
        /// etc, like every string member here, is null when its element is missing or nil and
        /// carries no length or format check.
        /// </summary>
        private string etcField;
        
        private System.Nullable<bool> fact_technadzor_markField;
        
        /// <summary>
        /// fact_technadzor_mark_approved is an int rather than a bool, so it can hold any 32-bit
        /// value; this class neither restricts it to 0 and 1 nor ties it to fact_technadzor_mark.
        /// </summary>
        private int fact_technadzor_mark_approvedField;
        
        /// <summary>
        /// fake_fact_technadzor_mark_approved is int?, so unlike fact_technadzor_mark_approved it
        /// can be null; the two are separate fields and neither is derived from the other here.
        /// </summary>
        private System.Nullable<int> fake_fact_technadzor_mark_approvedField;
        
        /// <summary>
        /// fake_id is the only nullable identifier; every id_ member is a plain int, so an unset
        /// fake_id reads as null while an unset id_ member reads as 0.
        /// </summary>
        private System.Nullable<int> fake_idField;
        
        private System.Nullable<System.DateTime> fixField;
        
        private System.Nullable<bool> have_proofField;
        
        /// <summary>
        /// The id_ members have no range check, and because a missing element also yields 0, a 0
        /// here cannot by itself be told apart from an omitted id.
        /// </summary>
        private int id_constructionField;
        
        private int id_deviationField;
        
        private int id_deviation_reasonField;
        
        /// <summary>
        /// Three id_l members sit beside six l*_name strings and four serial_l* ints, so code that
        /// walks levels by number must not assume each level has an id, a name and a serial.
        /// </summary>
        private int id_l1Field;
        
        private int id_l2Field;
        
        private int id_l3Field;
        
        /// <summary>
        /// id_subcontractor and subcontractor_name, like id_technology_card and
        /// technology_card_name, are stored side by side with no lookup between them; setting one
        /// leaves the other as it was, so the two can disagree.
        /// </summary>
        private int id_subcontractorField;
        
        /// <summary>
        /// id_sublayer1 to id_sublayer3 are three separate ints with no link in this class to id_l1
        /// to id_l3.
        /// </summary>
        private int id_sublayer1Field;
        
        private int id_sublayer2Field;
        
        private int id_sublayer3Field;
        
        private int id_technology_cardField;
        
        private bool is_fixField;
        
        private System.Nullable<bool> isk_ignoredField;
        
        private string l1_nameField;
        
        private string l2_nameField;
        
        private string l3_nameField;
        
        private string l4_nameField;
        
        private string l5_nameField;
        
        private string l6_nameField;
        
        private bool markField;
        
        private System.Nullable<System.DateTime> need_fix_beforeField;
        
        /// <summary>
        /// number is a non-nullable int: a missing element reads as 0, and nothing here checks it
        /// for uniqueness across records.
        /// </summary>
        private int numberField;
        
        /// <summary>
        /// photo, proof_document and scheme each have a _small sibling, and photo also has
        /// photo_original_before_fix; every one is an independent string, so updating one never
        /// changes its siblings and a caller must keep them in step itself.
        /// </summary>
        private string photoField;
        
        /// <summary>
        /// photoArchives is null when its element is absent or nil and empty when the element has
        /// no items, so code looping over it must handle null; the items are of the nested
        /// PhotoArchive type below.
        /// </summary>
        private OyModelQualityReport.PhotoArchive[] photoArchivesField;
        
        private string photo_original_before_fixField;
        
        private string photo_smallField;
        
        /// <summary>
        /// prev_id_subcontractor and id_subcontractor are separate fields; assigning one never
        /// copies a value into the other.
        /// </summary>
        private int prev_id_subcontractorField;
        
        private string profileField;
        
        private string proof_documentField;
        
        private string proof_document_smallField;
        
        /// <summary>
        /// reason is a free string and is not derived from id_deviation_reason in this class.
        /// </summary>
        private string reasonField;
        
        private string schemeField;
        
        private string scheme_smallField;
        
        /// <summary>
        /// serial_l1 to serial_l4 are plain ints that default to 0 when missing and are not
        /// computed from the id_l members.
        /// </summary>
        private int serial_l1Field;
        
        private int serial_l2Field;
        
        private int serial_l3Field;
        
        private int serial_l4Field;
        
        private string subcontractor_nameField;
        
        private System.Nullable<bool> technadzor_fix_markField;
        
        private string technology_card_nameField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> approved_technadzor_date {
            get {
                return this.approved_technadzor_dateField;
            }
            set {
                this.approved_technadzor_dateField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool before_meeting {
            get {
                return this.before_meetingField;
            }
            set {
                this.before_meetingField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> dont_control {
            get {
                return this.dont_controlField;
            }
            set {
                this.dont_controlField = value;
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
        public System.Nullable<bool> fact_technadzor_mark {
            get {
                return this.fact_technadzor_markField;
            }
            set {
                this.fact_technadzor_markField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int fact_technadzor_mark_approved {
            get {
                return this.fact_technadzor_mark_approvedField;
            }
            set {
                this.fact_technadzor_mark_approvedField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> fake_fact_technadzor_mark_approved {
            get {
                return this.fake_fact_technadzor_mark_approvedField;
            }
            set {
                this.fake_fact_technadzor_mark_approvedField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> fake_id {
            get {
                return this.fake_idField;
            }
            set {
                this.fake_idField = value;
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> have_proof {
            get {
                return this.have_proofField;
            }
            set {
                this.have_proofField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int id_construction {
            get {
                return this.id_constructionField;
            }
            set {
                this.id_constructionField = value;
            }
        }
        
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
        public int id_deviation_reason {
            get {
                return this.id_deviation_reasonField;
            }
            set {
                this.id_deviation_reasonField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int id_l1 {
            get {
                return this.id_l1Field;
            }
            set {
                this.id_l1Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int id_l2 {
            get {
                return this.id_l2Field;
            }
            set {
                this.id_l2Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int id_l3 {
            get {
                return this.id_l3Field;
            }
            set {
                this.id_l3Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int id_subcontractor {
            get {
                return this.id_subcontractorField;
            }
            set {
                this.id_subcontractorField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int id_sublayer1 {
            get {
                return this.id_sublayer1Field;
            }
            set {
                this.id_sublayer1Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int id_sublayer2 {
            get {
                return this.id_sublayer2Field;
            }
            set {
                this.id_sublayer2Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int id_sublayer3 {
            get {
                return this.id_sublayer3Field;
            }
            set {
                this.id_sublayer3Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int id_technology_card {
            get {
                return this.id_technology_cardField;
            }
            set {
                this.id_technology_cardField = value;
            }
        }
        
        /// <summary>
        /// is_fix and fix are stored independently, so a true is_fix with a null fix, or a false
        /// is_fix with a set fix, is a valid state for this class.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool is_fix {
            get {
                return this.is_fixField;
            }
            set {
                this.is_fixField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> isk_ignored {
            get {
                return this.isk_ignoredField;
            }
            set {
                this.isk_ignoredField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string l1_name {
            get {
                return this.l1_nameField;
            }
            set {
                this.l1_nameField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string l2_name {
            get {
                return this.l2_nameField;
            }
            set {
                this.l2_nameField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string l3_name {
            get {
                return this.l3_nameField;
            }
            set {
                this.l3_nameField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string l4_name {
            get {
                return this.l4_nameField;
            }
            set {
                this.l4_nameField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string l5_name {
            get {
                return this.l5_nameField;
            }
            set {
                this.l5_nameField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string l6_name {
            get {
                return this.l6_nameField;
            }
            set {
                this.l6_nameField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool mark {
            get {
                return this.markField;
            }
            set {
                this.markField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> need_fix_before {
            get {
                return this.need_fix_beforeField;
            }
            set {
                this.need_fix_beforeField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int number {
            get {
                return this.numberField;
            }
            set {
                this.numberField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string photo {
            get {
                return this.photoField;
            }
            set {
                this.photoField = value;
            }
        }
        
        /// <summary>
        /// The capital A in photoArchives sorts before the underscore in photo_original_before_fix,
        /// so this member is written ahead of it; changing the name's case would move its place in
        /// the serialized sequence.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public OyModelQualityReport.PhotoArchive[] photoArchives {
            get {
                return this.photoArchivesField;
            }
            set {
                this.photoArchivesField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string photo_original_before_fix {
            get {
                return this.photo_original_before_fixField;
            }
            set {
                this.photo_original_before_fixField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string photo_small {
            get {
                return this.photo_smallField;
            }
            set {
                this.photo_smallField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int prev_id_subcontractor {
            get {
                return this.prev_id_subcontractorField;
            }
            set {
                this.prev_id_subcontractorField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string profile {
            get {
                return this.profileField;
            }
            set {
                this.profileField = value;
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
        public string proof_document_small {
            get {
                return this.proof_document_smallField;
            }
            set {
                this.proof_document_smallField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string reason {
            get {
                return this.reasonField;
            }
            set {
                this.reasonField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string scheme {
            get {
                return this.schemeField;
            }
            set {
                this.schemeField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string scheme_small {
            get {
                return this.scheme_smallField;
            }
            set {
                this.scheme_smallField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int serial_l1 {
            get {
                return this.serial_l1Field;
            }
            set {
                this.serial_l1Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int serial_l2 {
            get {
                return this.serial_l2Field;
            }
            set {
                this.serial_l2Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int serial_l3 {
            get {
                return this.serial_l3Field;
            }
            set {
                this.serial_l3Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int serial_l4 {
            get {
                return this.serial_l4Field;
            }
            set {
                this.serial_l4Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string subcontractor_name {
            get {
                return this.subcontractor_nameField;
            }
            set {
                this.subcontractor_nameField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> technadzor_fix_mark {
            get {
                return this.technadzor_fix_markField;
            }
            set {
                this.technadzor_fix_markField = value;
            }
        }
        
        /// <summary>
        /// technology_card_name sorts after every other member name, so it is the last element
        /// written for the outer record.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string technology_card_name {
            get {
                return this.technology_card_nameField;
            }
            set {
                this.technology_card_nameField = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [global::System.Runtime.Serialization.DataContractAttribute(Name="OyModel.QualityReport.PhotoArchive", Namespace="http://schemas.datacontract.org/2004/07/GEN_MODELS")]
        public partial class PhotoArchive : object, global::System.Runtime.Serialization.IExtensibleDataObject {
            
            /// <summary>
            /// The nested type keeps its own ExtensionData, separate from the outer record's, so
            /// unknown elements inside each archive item are preserved per item.
            /// </summary>
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            /// <summary>
            /// Each archive item carries its own date and is_fix, separate from the outer record's
            /// date and is_fix; nothing here copies or compares them.
            /// </summary>
            private System.DateTime dateField;
            
            private bool is_fixField;
            
            private string photoField;
            
            public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
                get {
                    return this.extensionDataField;
                }
                set {
                    this.extensionDataField = value;
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public System.DateTime date {
                get {
                    return this.dateField;
                }
                set {
                    this.dateField = value;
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
            
            /// <summary>
            /// This photo belongs to one archive item and is distinct from the outer photo. The
            /// contract name is set explicitly in the attribute, so moving the class out of
            /// OyModelQualityReport would change only its C# name, not its wire name.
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
        }
    }
}
