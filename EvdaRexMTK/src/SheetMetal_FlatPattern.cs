/*
 * Wraps a native flat pattern, obtained without ownership from SheetMetal_Data.FlatPattern or
 * created here with ownership. Its shape accessors turn a zero native pointer into null and wrap
 * any other as owned, while the measurements and IsNull are read from the native object on each
 * call. ToDrawing returns a new owned drawing wrapper. It is the root of its own chain, holding
 * the ownership flag, with a finalizer as fallback and finalization suppressed after an explicit
 * Dispose.
 */
namespace evdarex {
    using System;
    using System.Runtime.InteropServices;

    public class SheetMetal_FlatPattern : IDisposable {
        private HandleRef swigCPtr;
        /// <summary>
        /// Cleared right before the native delete so that later Dispose calls skip deleting.
        /// </summary>
        protected bool swigCMemOwn;

        public SheetMetal_FlatPattern(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        public static HandleRef getCPtr(SheetMetal_FlatPattern obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        
        /// <summary>
        /// Runs only if Dispose was never called.
        /// </summary>
        ~SheetMetal_FlatPattern() {
            Dispose(false);
        }
        
        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            lock(this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        EvdaRexMTKPINVOKE.delete_SheetMetal_FlatPattern(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }
        
        public SheetMetal_FlatPattern() : this(EvdaRexMTKPINVOKE.new_SheetMetal_FlatPattern__SWIG_0(), true) {
        }
        
        /// <summary>
        /// Builds from a native shared pointer to the implementation; a recorded native error is
        /// thrown after the wrapper already holds the returned pointer.
        /// </summary>
        public SheetMetal_FlatPattern(SWIGTYPE_p_std__shared_ptrT_evdarex__internal__SheetMetalImpl_FlatPattern_t theImpl) : this(EvdaRexMTKPINVOKE.new_SheetMetal_FlatPattern__SWIG_1(SWIGTYPE_p_std__shared_ptrT_evdarex__internal__SheetMetalImpl_FlatPattern_t.getCPtr(theImpl)), true) {
            if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
        }

		public ModelData_Shell UnfoldedShell() {
			IntPtr cPtr = EvdaRexMTKPINVOKE.SheetMetal_FlatPattern_UnfoldedShell(swigCPtr);
			// A zero pointer yields null, so callers must check; a non-null result is owned and
			// deleted when disposed.
			return (cPtr == IntPtr.Zero) ? null : new ModelData_Shell(cPtr, true);
		}

		public ModelData_Shape MainShape() {
			IntPtr cPtr = EvdaRexMTKPINVOKE.SheetMetal_FlatPattern_MainShape(swigCPtr);
			// Same null-or-owned rule as UnfoldedShell.
			return (cPtr == IntPtr.Zero) ? null : new ModelData_Shape(cPtr, true);
		}

		/// <summary>
		/// A null theShape is refused with an exception. The result is null when no pointer comes
		/// back, and owned otherwise.
		/// </summary>
		public ModelData_Shape RelatedShape(ModelData_Shape theShape) {
			IntPtr cPtr = EvdaRexMTKPINVOKE.SheetMetal_FlatPattern_RelatedShape(swigCPtr, ModelData_Shape.getCPtr(theShape));
			if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
			return (cPtr == IntPtr.Zero) ? null : new ModelData_Shape(cPtr, true);
		}

		/// <summary>
		/// Width, Length, Thickness and Perimeter each query the native object on every call;
		/// nothing is cached here.
		/// </summary>
		public double Width() {
			double ret = EvdaRexMTKPINVOKE.SheetMetal_FlatPattern_Width(swigCPtr);
			return ret;
		}

		public double Length() {
			double ret = EvdaRexMTKPINVOKE.SheetMetal_FlatPattern_Length(swigCPtr);
			return ret;
		}

		public double Thickness() {
			double ret = EvdaRexMTKPINVOKE.SheetMetal_FlatPattern_Thickness(swigCPtr);
			return ret;
		}

		public double Perimeter() {
			double ret = EvdaRexMTKPINVOKE.SheetMetal_FlatPattern_Perimeter(swigCPtr);
			return ret;
		}

		public ModelData_Drawing ToDrawing() {
			// The drawing is wrapped as owned, so disposing it deletes the native drawing.
			ModelData_Drawing ret = new ModelData_Drawing(EvdaRexMTKPINVOKE.SheetMetal_FlatPattern_ToDrawing(swigCPtr), true);
			return ret;
		}

		public bool IsNull() {
			bool ret = EvdaRexMTKPINVOKE.SheetMetal_FlatPattern_IsNull(swigCPtr);
			return ret;
		}
    }
}
