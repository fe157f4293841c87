/*
 * Runs native sheet-metal feature recognition through an analyzer tool. Perform takes a solid with
 * a thickness, a shell, or a SheetMetal_Data, each with or without a progress status; the solid
 * and shell forms return a new feature list that the caller owns and should dispose, while the
 * data forms return nothing to the caller. Cast converts an analyzer-tool wrapper to this type.
 * Disposal deletes the native object if owned, zeroes the handle, then disposes the base.
 */
namespace evdarex {
    using System;
    using System.Runtime.InteropServices;

    public class SheetMetal_FeatureRecognizer : SheetMetal_AnalyzerTool {
        private HandleRef swigCPtr;

        /// <summary>
        /// The base receives the upcast pointer and the ownership choice; this class keeps the
        /// original pointer.
        /// </summary>
        public SheetMetal_FeatureRecognizer(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexMTKPINVOKE.SheetMetal_FeatureRecognizer_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        public static HandleRef getCPtr(SheetMetal_FeatureRecognizer obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        
        /// <summary>
        /// Clearing the flag before the delete keeps repeated Dispose calls from deleting twice.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        EvdaRexMTKPINVOKE.delete_SheetMetal_FeatureRecognizer(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }
        
        public SheetMetal_FeatureRecognizer() : this(EvdaRexMTKPINVOKE.new_SheetMetal_FeatureRecognizer(), true) {
        }

        /// <summary>
        /// theThickness goes to the native call unchanged; a null solid or progress status becomes
        /// a zero handle, and a native error recorded during recognition is rethrown.
        /// </summary>
        public MTKBase_FeatureList Perform(ModelData_Solid theSolid, double theThickness, Base_ProgressStatus theProgressStatus) {
            MTKBase_FeatureList ret = new MTKBase_FeatureList(EvdaRexMTKPINVOKE.SheetMetal_FeatureRecognizer_Perform__SWIG_0(swigCPtr, ModelData_Solid.getCPtr(theSolid), theThickness, Base_ProgressStatus.getCPtr(theProgressStatus)), true);
            if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public MTKBase_FeatureList Perform(ModelData_Solid theSolid, double theThickness) {
            // Unlike the progress-status form above, no pending-exception check follows this call;
            // the returned list is owned.
            MTKBase_FeatureList ret = new MTKBase_FeatureList(EvdaRexMTKPINVOKE.SheetMetal_FeatureRecognizer_Perform__SWIG_1(swigCPtr, ModelData_Solid.getCPtr(theSolid), theThickness), true);
            return ret;
        }

        /// <summary>
        /// Takes no thickness, only the shell; the result list is owned by the caller.
        /// </summary>
        public MTKBase_FeatureList Perform(ModelData_Shell theShell, Base_ProgressStatus theProgressStatus) {
            MTKBase_FeatureList ret = new MTKBase_FeatureList(EvdaRexMTKPINVOKE.SheetMetal_FeatureRecognizer_Perform__SWIG_2(swigCPtr, ModelData_Shell.getCPtr(theShell), Base_ProgressStatus.getCPtr(theProgressStatus)), true);
            if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public MTKBase_FeatureList Perform(ModelData_Shell theShell) {
            // No pending-exception check follows this call.
            MTKBase_FeatureList ret = new MTKBase_FeatureList(EvdaRexMTKPINVOKE.SheetMetal_FeatureRecognizer_Perform__SWIG_3(swigCPtr, ModelData_Shell.getCPtr(theShell)), true);
            return ret;
        }
        
        /// <summary>
        /// Returns nothing to the caller; the native call receives theData's pointer, and
        /// SheetMetal_Data exposes FeatureList, FlatPattern and IsEmpty for reading it afterwards.
        /// </summary>
        public void Perform(SheetMetal_Data theData, Base_ProgressStatus theProgressStatus) {
            EvdaRexMTKPINVOKE.SheetMetal_FeatureRecognizer_Perform__SWIG_4(swigCPtr, SheetMetal_Data.getCPtr(theData), Base_ProgressStatus.getCPtr(theProgressStatus));
            if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void Perform(SheetMetal_Data theData) {
            // A null theData becomes a zero handle; a recorded native error is rethrown.
            EvdaRexMTKPINVOKE.SheetMetal_FeatureRecognizer_Perform__SWIG_5(swigCPtr, SheetMetal_Data.getCPtr(theData));
            if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public static SheetMetal_FeatureRecognizer Cast(SheetMetal_AnalyzerTool theBase) {
            // Takes any analyzer-tool wrapper; the result owns the pointer the native cast
            // returns.
            SheetMetal_FeatureRecognizer ret = new SheetMetal_FeatureRecognizer(EvdaRexMTKPINVOKE.SheetMetal_FeatureRecognizer_Cast(SheetMetal_AnalyzerTool.getCPtr(theBase)), true);
            if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
