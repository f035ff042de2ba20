/*
 * Hands the outcome of an asynchronous service call to its completion handler. Each class derives
 * from AsyncCompletedEventArgs and keeps the raw array of returned values given to its
 * constructor. The constructor passes the error, the cancellation flag and the caller's state to
 * the base class, so Error, Cancelled and UserState come from there. Reading Result first runs the
 * base RaiseExceptionIfNecessary, which throws if the call failed or was cancelled. Only after
 * that check does it cast results[0] to the operation's return type, so handlers should test Error
 * and Cancelled before reading Result.
 */
namespace IXVALIX {
    using System;
    
    // The *CompletedEventArgs of ServiceOptimizatorClient: each carries the result of its operation's XAsync call.
    
    public partial class GetObjectTEPCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Holds the array reference exactly as it was passed in, without copying it, so any later
        /// change to that array by its creator shows through Result.
        /// </summary>
        private object[] results;
        /// <summary>
        /// This constructor adds only the results array and does no checking, so a null or empty
        /// array is accepted here and fails only when Result is read.
        /// </summary>
        public GetObjectTEPCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The error check runs before the array is indexed. If an exception was supplied, the
        /// getter throws TargetInvocationException with the original as InnerException and never
        /// reads results, so results may safely be null in that case.
        /// </summary>
        public GEN_MODELS.OptimizatorModelObjectTEP Result { get { base.RaiseExceptionIfNecessary(); return ((GEN_MODELS.OptimizatorModelObjectTEP)(this.results[0])); } }
    }
    
    public partial class GetControlErrorsCheckCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetControlErrorsCheckCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The cast returns the same array object that sits in results[0], so a handler that sorts
        /// or edits it changes what every other handler reading this instance sees. A null element
        /// gives a null array, not an empty one.
        /// </summary>
        public GEN_MODELS.FactModelGraphsControlErrorsCheck[] Result { get { base.RaiseExceptionIfNecessary(); return ((GEN_MODELS.FactModelGraphsControlErrorsCheck[])(this.results[0])); } }
    }
    
    public partial class GetPointsErrorCheckCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetPointsErrorCheckCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// If Error is null but Cancelled is true, the base check throws InvalidOperationException
        /// instead. Error is tested first, so when both are set the TargetInvocationException is
        /// the one thrown.
        /// </summary>
        public GEN_MODELS.FactModelPointsControlErrorsCheck[] Result { get { base.RaiseExceptionIfNecessary(); return ((GEN_MODELS.FactModelPointsControlErrorsCheck[])(this.results[0])); } }
    }
    
    public partial class SaveControlErrorCheckCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public SaveControlErrorCheckCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Casting null to string gives null, so a missing reply shows up as a null Result rather
        /// than an exception. A non-string object in results[0] throws InvalidCastException.
        /// </summary>
        public string Result { get { base.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class GetEmployeeInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetEmployeeInfoCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Nothing is cached: each read repeats the error check and the cast. Reading Result twice
        /// costs two casts but returns the same object both times.
        /// </summary>
        public GEN_MODELS.OptimizatorModelEmployeeInfo Result { get { base.RaiseExceptionIfNecessary(); return ((GEN_MODELS.OptimizatorModelEmployeeInfo)(this.results[0])); } }
    }
    
    public partial class GetEmployeeInfoAutoreportCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetEmployeeInfoAutoreportCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Has the same return type as GetEmployeeInfoCompletedEventArgs. The cast checks only the
        /// runtime type, so these two classes differ by the event they come with, not by what
        /// Result can hold.
        /// </summary>
        public GEN_MODELS.OptimizatorModelEmployeeInfo Result { get { base.RaiseExceptionIfNecessary(); return ((GEN_MODELS.OptimizatorModelEmployeeInfo)(this.results[0])); } }
    }
    
    public partial class GetConstructionInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetConstructionInfoCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Only index 0 is read, and any further elements are ignored. Once the error check passes,
        /// an empty array makes this line throw IndexOutOfRangeException.
        /// </summary>
        public GEN_MODELS.OptimizatorModelConstructionInfo Result { get { base.RaiseExceptionIfNecessary(); return ((GEN_MODELS.OptimizatorModelConstructionInfo)(this.results[0])); } }
    }
    
    public partial class GetMeetingInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetMeetingInfoCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public GEN_MODELS.OptimizatorModelMeetingInfo Result { get { base.RaiseExceptionIfNecessary(); return ((GEN_MODELS.OptimizatorModelMeetingInfo)(this.results[0])); } }
    }
    
    public partial class GetMeetingInfoGlobalSubCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// userState goes to the base class unchanged. A caller can use it to match this completion
        /// to the request that started it.
        /// </summary>
        public GetMeetingInfoGlobalSubCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Shares OptimizatorModelMeetingInfo with GetMeetingInfoCompletedEventArgs, so code that
        /// takes that model can be fed from either event.
        /// </summary>
        public GEN_MODELS.OptimizatorModelMeetingInfo Result { get { base.RaiseExceptionIfNecessary(); return ((GEN_MODELS.OptimizatorModelMeetingInfo)(this.results[0])); } }
    }
    
    public partial class GetLastMeetingIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetLastMeetingIDCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Unboxing requires results[0] to be a boxed int exactly. A null element throws
        /// NullReferenceException, and a boxed long throws InvalidCastException: (int)(object)5L
        /// fails even though 5 fits.
        /// </summary>
        public int Result { get { base.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    
    public partial class GetLastStartAndSaveMeetingDatesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetLastStartAndSaveMeetingDatesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Result is one OptimizatorModelSaveMeetingInfo object rather than separate values. A null
        /// element comes back as null.
        /// </summary>
        public GEN_MODELS.OptimizatorModelSaveMeetingInfo Result { get { base.RaiseExceptionIfNecessary(); return ((GEN_MODELS.OptimizatorModelSaveMeetingInfo)(this.results[0])); } }
    }
    
    public partial class GetDeviationsInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetDeviationsInfoCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// GetDeviationsInfo and its GlobalSub and Test variants all cast to
        /// OptimizatorModelDeviationsInfo, so a single helper taking that model can process Result
        /// from any of the three.
        /// </summary>
        public GEN_MODELS.OptimizatorModelDeviationsInfo Result { get { base.RaiseExceptionIfNecessary(); return ((GEN_MODELS.OptimizatorModelDeviationsInfo)(this.results[0])); } }
    }
    
    public partial class GetDeviationsInfoGlobalSubCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// The cancelled flag passed here makes Result throw InvalidOperationException later, even
        /// when results holds a valid model.
        /// </summary>
        public GetDeviationsInfoGlobalSubCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public GEN_MODELS.OptimizatorModelDeviationsInfo Result { get { base.RaiseExceptionIfNecessary(); return ((GEN_MODELS.OptimizatorModelDeviationsInfo)(this.results[0])); } }
    }
    
    public partial class GetMonitoringCenterRatingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetMonitoringCenterRatingCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This is a reference-type cast, so a wrong element type throws InvalidCastException at
        /// read time, not when the instance is constructed.
        /// </summary>
        public GEN_MODELS.OptimizatorModelMonitoringCenterRating Result { get { base.RaiseExceptionIfNecessary(); return ((GEN_MODELS.OptimizatorModelMonitoringCenterRating)(this.results[0])); } }
    }
    
    public partial class GetDeviationsInfoTestCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetDeviationsInfoTestCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Once the handler has checked Error and Cancelled, the base call here cannot throw, and
        /// the index and the cast are the only remaining points of failure.
        /// </summary>
        public GEN_MODELS.OptimizatorModelDeviationsInfo Result { get { base.RaiseExceptionIfNecessary(); return ((GEN_MODELS.OptimizatorModelDeviationsInfo)(this.results[0])); } }
    }
    
    public partial class SaveOptimizatorCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public SaveOptimizatorCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The string is passed through as received; this class does not interpret it, so any
        /// parsing is up to the handler.
        /// </summary>
        public string Result { get { base.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class GetComissionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetComissionCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Holds one OptimizatorModelComission. GetComissionInfoCompletedEventArgs returns a
        /// ComissionModelComissionInfo instead, so the two Results are not interchangeable.
        /// </summary>
        public GEN_MODELS.OptimizatorModelComission Result { get { base.RaiseExceptionIfNecessary(); return ((GEN_MODELS.OptimizatorModelComission)(this.results[0])); } }
    }
    
    public partial class SaveComissionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Because the field is private, Result is the only way to reach it from outside the class,
        /// and that path always runs the error check first.
        /// </summary>
        private object[] results;
        public SaveComissionCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public string Result { get { base.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class SaveOptimizationFactCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public SaveOptimizationFactCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Result is a value type, so the handler gets a copy. A null results[0] cannot become an
        /// int and throws NullReferenceException on unboxing.
        /// </summary>
        public int Result { get { base.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    
    public partial class GetOptimizationFactCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetOptimizationFactCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A zero-length array and null are different outcomes here. The first casts fine and holds
        /// no items; the second gives a null Result, so check for null before using Length.
        /// </summary>
        public GEN_MODELS.FactModelBD_Optimization[] Result { get { base.RaiseExceptionIfNecessary(); return ((GEN_MODELS.FactModelBD_Optimization[])(this.results[0])); } }
    }
    
    public partial class GetOYInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// exception and cancelled are independent inputs. A non-null exception with cancelled
        /// false still makes Result throw, because the base class checks Error first.
        /// </summary>
        public GetOYInfoCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public GEN_MODELS.OyModelOYInfo Result { get { base.RaiseExceptionIfNecessary(); return ((GEN_MODELS.OyModelOYInfo)(this.results[0])); } }
    }
    
    public partial class GetSubconstructionL1PositionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetSubconstructionL1PositionsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An empty array is a valid Result, so a handler that looks up positions by index should
        /// check Length first.
        /// </summary>
        public GEN_MODELS.OptimizatorModelSubconstructionL1Positions[] Result { get { base.RaiseExceptionIfNecessary(); return ((GEN_MODELS.OptimizatorModelSubconstructionL1Positions[])(this.results[0])); } }
    }
    
    public partial class GetQualityReportCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetQualityReportCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// GetQualityReport and both of its Technadzor variants return OyModelQualityReport[], so
        /// code that binds a list of reports can take Result from any of these three events.
        /// </summary>
        public GEN_MODELS.OyModelQualityReport[] Result { get { base.RaiseExceptionIfNecessary(); return ((GEN_MODELS.OyModelQualityReport[])(this.results[0])); } }
    }
    
    public partial class GetQualityReportForTechnadzorCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetQualityReportForTechnadzorCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public GEN_MODELS.OyModelQualityReport[] Result { get { base.RaiseExceptionIfNecessary(); return ((GEN_MODELS.OyModelQualityReport[])(this.results[0])); } }
    }
    
    public partial class GetQualityReportForTechnadzorAllCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetQualityReportForTechnadzorAllCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The cast keeps element identity: each OyModelQualityReport returned is the same object
        /// held in the stored array, not a clone.
        /// </summary>
        public GEN_MODELS.OyModelQualityReport[] Result { get { base.RaiseExceptionIfNecessary(); return ((GEN_MODELS.OyModelQualityReport[])(this.results[0])); } }
    }
    
    public partial class EditQualityReportCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public EditQualityReportCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Only this first edit variant returns a string. V2 and V3 return
        /// OyModelEditQualityReportV2Result, so moving a caller to a later version changes the
        /// handler's Result type.
        /// </summary>
        public string Result { get { base.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class EditQualityReportV2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public EditQualityReportV2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public GEN_MODELS.OyModelEditQualityReportV2Result Result { get { base.RaiseExceptionIfNecessary(); return ((GEN_MODELS.OyModelEditQualityReportV2Result)(this.results[0])); } }
    }
    
    public partial class EditQualityReportV3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public EditQualityReportV3CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// V3 reuses the V2 result model, so code written against
        /// EditQualityReportV2CompletedEventArgs.Result can use this Result without conversion.
        /// </summary>
        public GEN_MODELS.OyModelEditQualityReportV2Result Result { get { base.RaiseExceptionIfNecessary(); return ((GEN_MODELS.OyModelEditQualityReportV2Result)(this.results[0])); } }
    }
    
    public partial class TechndazorQualityReportEditCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public TechndazorQualityReportEditCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Worked case: with exception null, cancelled false and results holding one string s,
        /// Result returns s. With results {null} it returns null, and with an empty array it throws
        /// IndexOutOfRangeException.
        /// </summary>
        public string Result { get { base.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class EditDeviationReasonsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public EditDeviationReasonsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public string Result { get { base.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class EditDeviationReasonsV2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public EditDeviationReasonsV2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Unlike the EditQualityReport versions, both EditDeviationReasons variants keep a string
        /// Result, so switching between them leaves the handler's types unchanged.
        /// </summary>
        public string Result { get { base.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class ApprovedTechndazorQualityCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// The constructor's own statements never throw; every failure is put off until the Result
        /// getter runs.
        /// </summary>
        public ApprovedTechndazorQualityCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public string Result { get { base.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class GetEditQualityHelperCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetEditQualityHelperCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The cast happens after the error check, so a failed call never reaches an
        /// InvalidCastException here, whatever results holds.
        /// </summary>
        public GEN_MODELS.OyModelEditQualityHelper Result { get { base.RaiseExceptionIfNecessary(); return ((GEN_MODELS.OyModelEditQualityHelper)(this.results[0])); } }
    }
    
    public partial class GetComissionInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetComissionInfoCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A null results[0] returns null, with no empty ComissionModelComissionInfo put in its
        /// place, so handlers should check before reading members.
        /// </summary>
        public GEN_MODELS.ComissionModelComissionInfo Result { get { base.RaiseExceptionIfNecessary(); return ((GEN_MODELS.ComissionModelComissionInfo)(this.results[0])); } }
    }
    
    public partial class SaveComissionInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public SaveComissionInfoCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reading Result after a cancelled save throws InvalidOperationException, so check
        /// Cancelled first wherever the call can be aborted.
        /// </summary>
        public string Result { get { base.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class SaveShablonCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public SaveShablonCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public string Result { get { base.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class DeleteShablonCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public DeleteShablonCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Saving, deleting and editing a shablon all return string, so the three handlers share
        /// one Result type and can hand off to a common string routine.
        /// </summary>
        public string Result { get { base.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class EditShablonCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public EditShablonCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public string Result { get { base.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class GetShablonCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetShablonCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// GetShablon returns AutoDokladModelShablon[] while GetOneShablon returns a single
        /// AutoDokladModelShablon, so neither handler can treat its Result as the other's type.
        /// </summary>
        public GEN_MODELS.AutoDokladModelShablon[] Result { get { base.RaiseExceptionIfNecessary(); return ((GEN_MODELS.AutoDokladModelShablon[])(this.results[0])); } }
    }
    
    public partial class SaveGeneratedReportCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public SaveGeneratedReportCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Casting from object to string does no conversion: a boxed number in results[0] throws
        /// InvalidCastException rather than turning into its text.
        /// </summary>
        public string Result { get { base.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class DeleteGeneratedReportCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public DeleteGeneratedReportCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public string Result { get { base.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class GetGeneratedReportCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetGeneratedReportCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// GetGeneratedReport returns AutoDokladModelGeneratedReport[], and GetOneGeneratedReport
        /// returns one element of that same type.
        /// </summary>
        public GEN_MODELS.AutoDokladModelGeneratedReport[] Result { get { base.RaiseExceptionIfNecessary(); return ((GEN_MODELS.AutoDokladModelGeneratedReport[])(this.results[0])); } }
    }
    
    public partial class GetOneShablonCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetOneShablonCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// If results[0] held an array of shablons, this single-item cast would throw
        /// InvalidCastException, because an array and its element are different runtime types.
        /// </summary>
        public GEN_MODELS.AutoDokladModelShablon Result { get { base.RaiseExceptionIfNecessary(); return ((GEN_MODELS.AutoDokladModelShablon)(this.results[0])); } }
    }
    
    public partial class GetOneGeneratedReportCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetOneGeneratedReportCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Worked case: with exception e set and results null, Result throws
        /// TargetInvocationException with InnerException e before results is touched, so no
        /// NullReferenceException hides the real error.
        /// </summary>
        public GEN_MODELS.AutoDokladModelGeneratedReport Result { get { base.RaiseExceptionIfNecessary(); return ((GEN_MODELS.AutoDokladModelGeneratedReport)(this.results[0])); } }
    }
    
    public partial class GetConcreteControlsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetConcreteControlsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Length is the number of FactModelConcreteControls items received. Zero is allowed, and
        /// null is possible.
        /// </summary>
        public GEN_MODELS.FactModelConcreteControls[] Result { get { base.RaiseExceptionIfNecessary(); return ((GEN_MODELS.FactModelConcreteControls[])(this.results[0])); } }
    }
    
    public partial class GetCCInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetCCInfoCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns a FactModelCCInfo, while SaveCCInfoCompletedEventArgs returns a string, so
        /// reading one kind of result and saving the other involve different Result types.
        /// </summary>
        public GEN_MODELS.FactModelCCInfo Result { get { base.RaiseExceptionIfNecessary(); return ((GEN_MODELS.FactModelCCInfo)(this.results[0])); } }
    }
    
    public partial class SaveCCInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public SaveCCInfoCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public string Result { get { base.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class SaveCCInfoPhotoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public SaveCCInfoPhotoCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The photo save returns int where SaveCCInfo returns string. An int Result can never be
        /// null, so an absent value throws on unboxing instead.
        /// </summary>
        public int Result { get { base.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    
    public partial class GetConcreteControlReportCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// results is not checked against the expected element type here; a mismatch shows up only
        /// as InvalidCastException when Result is read.
        /// </summary>
        public GetConcreteControlReportCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public GEN_MODELS.PlanModelConcreteControlReport[] Result { get { base.RaiseExceptionIfNecessary(); return ((GEN_MODELS.PlanModelConcreteControlReport[])(this.results[0])); } }
    }
    
    public partial class GetSafetyInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetSafetyInfoCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// results is assigned once in the constructor and not reassigned in this class, so
        /// repeated reads return the same reference.
        /// </summary>
        public GEN_MODELS.SafetyModelSafetyInfo Result { get { base.RaiseExceptionIfNecessary(); return ((GEN_MODELS.SafetyModelSafetyInfo)(this.results[0])); } }
    }
    
    public partial class SaveEditDeviationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public SaveEditDeviationCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public string Result { get { base.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class DeleteSafetyDeviationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public DeleteSafetyDeviationCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A handler that only needs to know whether the delete finished can read Error and
        /// Cancelled and never touch Result.
        /// </summary>
        public string Result { get { base.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class GetSafetyPlanCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetSafetyPlanCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public GEN_MODELS.SafetyModelSafetyPlanModel[] Result { get { base.RaiseExceptionIfNecessary(); return ((GEN_MODELS.SafetyModelSafetyPlanModel[])(this.results[0])); } }
    }
    
    public partial class GetSafetyPlanV2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetSafetyPlanV2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// V2 switches the element type to SafetyModelSafetyPlanModelV2, so a V1 handler's array
        /// cannot take this Result. SaveSafetyPlan and SaveSafetyPlanV2 both keep string.
        /// </summary>
        public GEN_MODELS.SafetyModelSafetyPlanModelV2[] Result { get { base.RaiseExceptionIfNecessary(); return ((GEN_MODELS.SafetyModelSafetyPlanModelV2[])(this.results[0])); } }
    }
    
    public partial class SaveSafetyPlanCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public SaveSafetyPlanCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public string Result { get { base.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class SaveSafetyPlanV2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public SaveSafetyPlanV2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public string Result { get { base.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class SaveFileToStringCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public SaveFileToStringCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Result is one string; this class does no decoding and no length check on it.
        /// </summary>
        public string Result { get { base.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class GetTopSubcontractorsDeviationHistoryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetTopSubcontractorsDeviationHistoryCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The array comes back in whatever order it was stored in results[0]; this getter does no
        /// sorting or filtering.
        /// </summary>
        public GEN_MODELS.OyModelTopSubcontractorsDeviationHistory[] Result { get { base.RaiseExceptionIfNecessary(); return ((GEN_MODELS.OyModelTopSubcontractorsDeviationHistory[])(this.results[0])); } }
    }
    
    public partial class GetEnemySubcontratorsReportCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetEnemySubcontratorsReportCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public GEN_MODELS.ReportsModelEnemySubcontratorsReport[] Result { get { base.RaiseExceptionIfNecessary(); return ((GEN_MODELS.ReportsModelEnemySubcontratorsReport[])(this.results[0])); } }
    }
    
    public partial class GetEnemySubcontratorsReportV2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetEnemySubcontratorsReportV2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Each of the three report versions casts to its own element type
        /// (ReportsModelEnemySubcontratorsReport, V2 and V3), so moving a caller to a newer version
        /// changes the type the handler works with.
        /// </summary>
        public GEN_MODELS.ReportsModelEnemySubcontratorsReportV2[] Result { get { base.RaiseExceptionIfNecessary(); return ((GEN_MODELS.ReportsModelEnemySubcontratorsReportV2[])(this.results[0])); } }
    }
    
    public partial class GetEnemySubcontratorsReportV3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// The cancelled and exception values are stored by the base class before results is
        /// assigned, and Result reads them back in that same order: state first, then data.
        /// </summary>
        public GetEnemySubcontratorsReportV3CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public GEN_MODELS.ReportsModelEnemySubcontratorsReportV3[] Result { get { base.RaiseExceptionIfNecessary(); return ((GEN_MODELS.ReportsModelEnemySubcontratorsReportV3[])(this.results[0])); } }
    }
    
    public partial class GetDeviationsQuantityToMeetingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Same storage as the other classes: one reference, read only at index 0.
        /// </summary>
        private object[] results;
        public GetDeviationsQuantityToMeetingCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public GEN_MODELS.OptimizatorModelDeviationsQuantityToMeeting Result { get { base.RaiseExceptionIfNecessary(); return ((GEN_MODELS.OptimizatorModelDeviationsQuantityToMeeting)(this.results[0])); } }
    }
    
    public partial class CalcSafetyRaitingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public CalcSafetyRaitingCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns a string rather than a number, so any numeric value the handler needs has to be
        /// parsed from it.
        /// </summary>
        public string Result { get { base.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class GetSubconstructionProblemCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetSubconstructionProblemCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns a single OyModelSubconstructionProblem. The V2 class below returns a different
        /// model type, so the two Results cannot be assigned to each other.
        /// </summary>
        public GEN_MODELS.OyModelSubconstructionProblem Result { get { base.RaiseExceptionIfNecessary(); return ((GEN_MODELS.OyModelSubconstructionProblem)(this.results[0])); } }
    }
    
    public partial class GetSubconstructionProblemV2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetSubconstructionProblemV2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// With Error set, this throws TargetInvocationException exactly as the V1 class does; only
        /// the success path differs, by the type cast to.
        /// </summary>
        public GEN_MODELS.OyModelSubconstructionProblemV2 Result { get { base.RaiseExceptionIfNecessary(); return ((GEN_MODELS.OyModelSubconstructionProblemV2)(this.results[0])); } }
    }
    
    public partial class GetScriptHistoryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetScriptHistoryCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns ReportsModelScriptHistory[]. A null element gives null, so guard before
        /// enumerating.
        /// </summary>
        public GEN_MODELS.ReportsModelScriptHistory[] Result { get { base.RaiseExceptionIfNecessary(); return ((GEN_MODELS.ReportsModelScriptHistory[])(this.results[0])); } }
    }
    
    public partial class GetTagsContentLableCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetTagsContentLableCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Each read returns the same OyModelTagsContentLable[] instance, so edits made by one
        /// handler are seen by later readers of the same instance.
        /// </summary>
        public GEN_MODELS.OyModelTagsContentLable[] Result { get { base.RaiseExceptionIfNecessary(); return ((GEN_MODELS.OyModelTagsContentLable[])(this.results[0])); } }
    }
    
    public partial class GetWorkWithoutSubcontractorCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetWorkWithoutSubcontractorCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// V1 returns OyModelWorkWithoutSubcontractor[] and V2 returns
        /// OyModelWorkWithoutSubcontractorV2[], so the element type changes with the version.
        /// </summary>
        public GEN_MODELS.OyModelWorkWithoutSubcontractor[] Result { get { base.RaiseExceptionIfNecessary(); return ((GEN_MODELS.OyModelWorkWithoutSubcontractor[])(this.results[0])); } }
    }
    
    public partial class GetWorkWithoutSubcontractorV2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetWorkWithoutSubcontractorV2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An empty V2 array casts cleanly and gives Length 0, while a V1 array stored by mistake
        /// throws InvalidCastException.
        /// </summary>
        public GEN_MODELS.OyModelWorkWithoutSubcontractorV2[] Result { get { base.RaiseExceptionIfNecessary(); return ((GEN_MODELS.OyModelWorkWithoutSubcontractorV2[])(this.results[0])); } }
    }
    
    public partial class GetStrafPrisutstriveHistoryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetStrafPrisutstriveHistoryCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns OptimizatorModelStrafPrisutstriveHistory[]; the elements are handed over in the
        /// order they were stored.
        /// </summary>
        public GEN_MODELS.OptimizatorModelStrafPrisutstriveHistory[] Result { get { base.RaiseExceptionIfNecessary(); return ((GEN_MODELS.OptimizatorModelStrafPrisutstriveHistory[])(this.results[0])); } }
    }
    
    public partial class GetHistoryChangesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetHistoryChangesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns ReportsModelHistoryChanges[]. A cancelled call throws InvalidOperationException
        /// before the array is reached.
        /// </summary>
        public GEN_MODELS.ReportsModelHistoryChanges[] Result { get { base.RaiseExceptionIfNecessary(); return ((GEN_MODELS.ReportsModelHistoryChanges[])(this.results[0])); } }
    }
    
    public partial class GetAttentionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetAttentionsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns OyModelAttentions[]. Zero items and null are distinct outcomes, and only a null
        /// check tells them apart.
        /// </summary>
        public GEN_MODELS.OyModelAttentions[] Result { get { base.RaiseExceptionIfNecessary(); return ((GEN_MODELS.OyModelAttentions[])(this.results[0])); } }
    }
    
    public partial class FixPoseshaemostRatingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public FixPoseshaemostRatingCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns a string passed through unchanged. A missing reply gives null, and a cancelled
        /// or failed call throws before results[0] is read.
        /// </summary>
        public string Result { get { base.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
}
