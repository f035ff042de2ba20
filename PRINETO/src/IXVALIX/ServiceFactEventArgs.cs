/*
 * Each class below pairs an object array of operation results with the error, cancellation flag
 * and caller state that System.ComponentModel.AsyncCompletedEventArgs keeps. The constructor hands
 * those three values to the base class and stores the array reference as given. Reading Result
 * first calls RaiseExceptionIfNecessary, and only then casts element 0 to that operation's return
 * type as declared in IServiceFact: a model array for the Get operations and an int for the Save
 * operations. A handler should check Error and Cancelled, or be ready for Result to throw, before
 * it uses the value.
 */
namespace IXVALIX {
    using System;
    
    // The *CompletedEventArgs of ServiceFactClient: each carries the result of its operation's XAsync call.
    
    public partial class GetRulesTextCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Holds the operation's outputs; only element 0 is read. Nothing here checks it for null
        /// or length, so a null array fails with NullReferenceException and an empty one with
        /// IndexOutOfRangeException when Result is read.
        /// </summary>
        private object[] results;
        /// <summary>
        /// The exception, cancelled flag and userState go to the base class, which exposes them as
        /// Error, Cancelled and UserState; results is kept by reference, not copied.
        /// </summary>
        public GetRulesTextCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// RaiseExceptionIfNecessary throws a TargetInvocationException whose InnerException is
        /// Error when Error is set, or an InvalidOperationException when Cancelled is true;
        /// otherwise element 0 is cast, and a null element simply yields a null array.
        /// </summary>
        public GEN_MODELS.OptionsModelWarningRulesText[] Result { get { base.RaiseExceptionIfNecessary(); return ((GEN_MODELS.OptionsModelWarningRulesText[])(this.results[0])); } }
    }
    
    public partial class GetContactFakeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Same shape as the other argument classes: the base class owns the error and cancellation
        /// state, and this class adds only the results array.
        /// </summary>
        public GetContactFakeCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Casting a null element 0 to an array type succeeds and returns null, so callers must
        /// treat a null Result separately from an empty array.
        /// </summary>
        public GEN_MODELS.OptionsModelContactFake[] Result { get { base.RaiseExceptionIfNecessary(); return ((GEN_MODELS.OptionsModelContactFake[])(this.results[0])); } }
    }
    
    public partial class SaveError1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// The results array is stored without validation, so a wrong shape only shows up later,
        /// when Result is read.
        /// </summary>
        public SaveError1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Unlike the array results, this is an unboxing cast: results[0] = 5 gives 5, a null
        /// element throws NullReferenceException, and a boxed value of another type, such as a
        /// long, throws InvalidCastException.
        /// </summary>
        public int Result { get { base.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    
    public partial class SaveError2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public SaveError2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Same unboxing rule as SaveError1: the element must be a boxed int, or reading Result
        /// throws even when Error is null.
        /// </summary>
        public int Result { get { base.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    
    public partial class GetBD_ImportantSTKsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetBD_ImportantSTKsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Throws before the cast whenever the call failed or was cancelled, so code that reads
        /// Result after a failure never gets a stale value.
        /// </summary>
        public IXVALIX.BD_ImportantSTK[] Result { get { base.RaiseExceptionIfNecessary(); return ((IXVALIX.BD_ImportantSTK[])(this.results[0])); } }
    }
    
    public partial class GetShaxMatV2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetShaxMatV2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The element type lives in the IXVALIX.Models namespace rather than directly in IXVALIX,
        /// so the cast needs that full type name.
        /// </summary>
        public IXVALIX.Models.SimulatorModelShaxMatV2[] Result { get { base.RaiseExceptionIfNecessary(); return ((IXVALIX.Models.SimulatorModelShaxMatV2[])(this.results[0])); } }
    }
    
    public partial class GetEmployeeConstructionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetEmployeeConstructionCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns BD_EmployeeConstruction[]; the V2 class below is a separate type with its own
        /// element type, so a handler for one cannot read the other's Result.
        /// </summary>
        public IXVALIX.BD_EmployeeConstruction[] Result { get { base.RaiseExceptionIfNecessary(); return ((IXVALIX.BD_EmployeeConstruction[])(this.results[0])); } }
    }
    
    public partial class GetEmployeeConstructionV2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetEmployeeConstructionV2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The cast must match the V2 element type exactly; a BD_EmployeeConstruction[] in element
        /// 0 would throw InvalidCastException here.
        /// </summary>
        public IXVALIX.BD_EmployeeConstructionV2[] Result { get { base.RaiseExceptionIfNecessary(); return ((IXVALIX.BD_EmployeeConstructionV2[])(this.results[0])); } }
    }
    
    public partial class GetLabEmployeesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetLabEmployeesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Like every Result here, this reads only results[0]; any further elements in the array
        /// are ignored.
        /// </summary>
        public IXVALIX.BD_Employee[] Result { get { base.RaiseExceptionIfNecessary(); return ((IXVALIX.BD_Employee[])(this.results[0])); } }
    }
    
    public partial class GetLabConstructionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetLabConstructionsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A cancelled call throws InvalidOperationException here even when results holds data,
        /// because the check runs before the array is touched.
        /// </summary>
        public IXVALIX.BD_Construction[] Result { get { base.RaiseExceptionIfNecessary(); return ((IXVALIX.BD_Construction[])(this.results[0])); } }
    }
    
    public partial class GetObjectL2SubCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetObjectL2SubCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public IXVALIX.BD_L2Sublayer2[] Result { get { base.RaiseExceptionIfNecessary(); return ((IXVALIX.BD_L2Sublayer2[])(this.results[0])); } }
    }
    
    public partial class GetObjectShaxMatCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetObjectShaxMatCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The exception thrown for a failed call wraps the original as InnerException, so handlers
        /// that catch it should inspect InnerException for the service error.
        /// </summary>
        public IXVALIX.BD_ShaxMat[] Result { get { base.RaiseExceptionIfNecessary(); return ((IXVALIX.BD_ShaxMat[])(this.results[0])); } }
    }
    
    public partial class GetEtalonInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetEtalonInfoCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public IXVALIX.BD_EtalonInfo[] Result { get { base.RaiseExceptionIfNecessary(); return ((IXVALIX.BD_EtalonInfo[])(this.results[0])); } }
    }
    
    public partial class GetObjectTechnologyCardCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetObjectTechnologyCardCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Nothing is cached: each read repeats the error check and the cast, and returns the same
        /// array reference each time.
        /// </summary>
        public IXVALIX.BD_TechnologyCard[] Result { get { base.RaiseExceptionIfNecessary(); return ((IXVALIX.BD_TechnologyCard[])(this.results[0])); } }
    }
    
    public partial class GetObjectL5CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetObjectL5CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public IXVALIX.BD_Layer5[] Result { get { base.RaiseExceptionIfNecessary(); return ((IXVALIX.BD_Layer5[])(this.results[0])); } }
    }
    
    public partial class GetObjectL6CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetObjectL6CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Callers that read the array may change its elements; the same reference is returned on
        /// every read of Result.
        /// </summary>
        public IXVALIX.BD_Layer6[] Result { get { base.RaiseExceptionIfNecessary(); return ((IXVALIX.BD_Layer6[])(this.results[0])); } }
    }
    
    public partial class GetLastFactsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetLastFactsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public IXVALIX.BD_Labs[] Result { get { base.RaiseExceptionIfNecessary(); return ((IXVALIX.BD_Labs[])(this.results[0])); } }
    }
    
    public partial class GetLastFactsV2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetLastFactsV2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// GetLastFactsV2 and GetLastFactsV2DopKK both yield BD_LabsV2[], yet each has its own
        /// argument class, so their completions stay distinct events with separate handlers.
        /// </summary>
        public IXVALIX.BD_LabsV2[] Result { get { base.RaiseExceptionIfNecessary(); return ((IXVALIX.BD_LabsV2[])(this.results[0])); } }
    }
    
    public partial class GetLastFactsV2DopKKCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetLastFactsV2DopKKCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Same element type and cast as GetLastFactsV2CompletedEventArgs; only the class identity
        /// tells the two operations apart.
        /// </summary>
        public IXVALIX.BD_LabsV2[] Result { get { base.RaiseExceptionIfNecessary(); return ((IXVALIX.BD_LabsV2[])(this.results[0])); } }
    }
    
    public partial class GetLabControlPointsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetLabControlPointsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public IXVALIX.BD_ControlPoints[] Result { get { base.RaiseExceptionIfNecessary(); return ((IXVALIX.BD_ControlPoints[])(this.results[0])); } }
    }
    
    public partial class GetLabControlPointsDopKKCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetLabControlPointsDopKKCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Shares BD_ControlPoints[] with GetLabControlPoints; that array type is also the one
        /// SaveControlSchedule sends, so a fetched list can be passed back in that call.
        /// </summary>
        public IXVALIX.BD_ControlPoints[] Result { get { base.RaiseExceptionIfNecessary(); return ((IXVALIX.BD_ControlPoints[])(this.results[0])); } }
    }
    
    public partial class GetLabQuantityCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetLabQuantityCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Yields BD_Quantity[], the same element type that SaveQuantity and SaveQuantityV2 take as
        /// their list argument.
        /// </summary>
        public IXVALIX.BD_Quantity[] Result { get { base.RaiseExceptionIfNecessary(); return ((IXVALIX.BD_Quantity[])(this.results[0])); } }
    }
    
    public partial class GetBd_PrivizkaWithSerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetBd_PrivizkaWithSerCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The element type name starts with Bd_ and not BD_, so the cast and any handler signature
        /// must use that spelling exactly.
        /// </summary>
        public IXVALIX.Bd_PrivizkaWithSer[] Result { get { base.RaiseExceptionIfNecessary(); return ((IXVALIX.Bd_PrivizkaWithSer[])(this.results[0])); } }
    }
    
    public partial class GetLabCCCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetLabCCCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public IXVALIX.BD_CCPoints[] Result { get { base.RaiseExceptionIfNecessary(); return ((IXVALIX.BD_CCPoints[])(this.results[0])); } }
    }
    
    public partial class GetLabCCDopKKCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetLabCCDopKKCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Shares BD_CCPoints[] with GetLabCC; the DopKK variant differs only in which operation
        /// produced the result.
        /// </summary>
        public IXVALIX.BD_CCPoints[] Result { get { base.RaiseExceptionIfNecessary(); return ((IXVALIX.BD_CCPoints[])(this.results[0])); } }
    }
    
    public partial class SaveVandalizmCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public SaveVandalizmCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The int is unboxed from results[0]; a cancelled or failed call throws before the
        /// unboxing, so an exception here does not mean a bad number came back.
        /// </summary>
        public int Result { get { base.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    
    public partial class SaveControlScheduleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public SaveControlScheduleCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Same int unboxing as the other Save results; the meaning of the returned number is not
        /// defined here.
        /// </summary>
        public int Result { get { base.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    
    public partial class SaveDevPointCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public SaveDevPointCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reading Result is the only way to get the returned int, and it always runs the error
        /// check first.
        /// </summary>
        public int Result { get { base.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    
    public partial class SaveExtraCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public SaveExtraCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// With Error set, reading Result throws TargetInvocationException, so wrap the read in a
        /// try block or test Error before reading.
        /// </summary>
        public int Result { get { base.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    
    public partial class SaveQuantityCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public SaveQuantityCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Unboxing requires an exact boxed int; results = new object[] { 1 } gives 1, while a
        /// boxed short would throw InvalidCastException.
        /// </summary>
        public int Result { get { base.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    
    public partial class SaveQuantityV2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public SaveQuantityV2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Same rules as SaveQuantity; the V2 operation's extra employee id changes nothing about
        /// how its result is read.
        /// </summary>
        public int Result { get { base.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    
    public partial class SaveQuantitySMRCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public SaveQuantitySMRCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns an int after the base check, like every Save argument class in this file.
        /// </summary>
        public int Result { get { base.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    
    public partial class GetLabQuantitySMRCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetLabQuantitySMRCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Yields BD_QuantityV2[], the same element type that SaveQuantitySMR takes as its list, so
        /// data fetched here matches the type that call sends.
        /// </summary>
        public IXVALIX.BD_QuantityV2[] Result { get { base.RaiseExceptionIfNecessary(); return ((IXVALIX.BD_QuantityV2[])(this.results[0])); } }
    }
}
