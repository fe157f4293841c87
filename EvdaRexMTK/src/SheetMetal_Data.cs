/*
 * Wraps a native sheet-metal data object exposing thickness, a feature list, a flat pattern and an
 * emptiness test. It is the root of its own wrapper chain: it holds the ownership flag, a
 * finalizer disposes with disposing set to false, and the public Dispose also suppresses
 * finalization so the native object is deleted at most once. The default constructor creates and
 * owns a new native object, which SheetMetal_FeatureRecognizer.Perform accepts.
 */
namespace evdarex {
    using System;
    using System.Runtime.InteropServices;

    public class SheetMetal_Data : IDisposable {
        private HandleRef swigCPtr;
        /// <summary>
        /// Cleared just before the native delete, so later Dispose calls skip deleting.
        /// </summary>
        protected bool swigCMemOwn;

        public SheetMetal_Data(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        public static HandleRef getCPtr(SheetMetal_Data obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        
        /// <summary>
        /// Runs only when Dispose was never called, since Dispose suppresses finalization.
        /// </summary>
        ~SheetMetal_Data() {
            Dispose(false);
        }
        
        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            lock(this) {
                // A zero handle means the object was already disposed, so the whole block is
                // skipped.
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        EvdaRexMTKPINVOKE.delete_SheetMetal_Data(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }
        
        public SheetMetal_Data() : this(EvdaRexMTKPINVOKE.new_SheetMetal_Data(), true) {
        }

		public double Thickness() {
			double ret = EvdaRexMTKPINVOKE.SheetMetal_Data_Thickness(swigCPtr);
			return ret;
		}

		public MTKBase_FeatureList FeatureList() {
			// Wrapped without ownership, so disposing the returned list never deletes the native
			// list.
			MTKBase_FeatureList ret = new MTKBase_FeatureList(EvdaRexMTKPINVOKE.SheetMetal_Data_FeatureList(swigCPtr), false);
			return ret;
		}

		public SheetMetal_FlatPattern FlatPattern() {
			// Also wrapped without ownership; disposing the returned pattern leaves the native one
			// in place.
			SheetMetal_FlatPattern ret = new SheetMetal_FlatPattern(EvdaRexMTKPINVOKE.SheetMetal_Data_FlatPattern(swigCPtr), false);
			return ret;
		}

		public bool IsEmpty() {
			bool ret = EvdaRexMTKPINVOKE.SheetMetal_Data_IsEmpty(swigCPtr);
			return ret;
		}
    }
}
