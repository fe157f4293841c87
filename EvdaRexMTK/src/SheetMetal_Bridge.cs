/*
 * Wraps a native sheet-metal bridge feature whose depth and length are read and written directly
 * on the native object through EvdaRexMTKPINVOKE, with no copy kept on the managed side. Instances
 * come from the two creating constructors, which own the new native object, from Cast, or from the
 * raw-pointer constructor. Dispose deletes the native object only while this wrapper owns it, and
 * then passes control to the base class.
 */
namespace evdarex {
    using System;
    using System.Runtime.InteropServices;

    public class SheetMetal_Bridge : MTKBase_ShapeFeature {
        /// <summary>
        /// Pointer to the native bridge as this class sees it, while the base class keeps the
        /// upcast pointer; HandleRef keeps this wrapper reachable for the length of each native
        /// call.
        /// </summary>
        private HandleRef swigCPtr;

        /// <summary>
        /// cMemoryOwn goes to the base, which holds the ownership flag this class also reads in
        /// Dispose.
        /// </summary>
        public SheetMetal_Bridge(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexMTKPINVOKE.SheetMetal_Bridge_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        public static HandleRef getCPtr(SheetMetal_Bridge obj) {
            // A null wrapper maps to a zero handle, so null can be passed straight into native
            // calls.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        
        /// <summary>
        /// The flag is cleared before the delete, so a repeated Dispose, or a base Dispose that
        /// checks the same flag, does not delete again; the zeroed handle then makes later calls
        /// pass a null pointer.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        EvdaRexMTKPINVOKE.delete_SheetMetal_Bridge(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }
        
        public SheetMetal_Bridge() : this(EvdaRexMTKPINVOKE.new_SheetMetal_Bridge__SWIG_0(), true) {
        }
        
        public SheetMetal_Bridge(double theDepth, double theLength) : this(EvdaRexMTKPINVOKE.new_SheetMetal_Bridge__SWIG_1(theDepth, theLength), true) {
        }

		public double Depth() {
			double ret = EvdaRexMTKPINVOKE.SheetMetal_Bridge_Depth(swigCPtr);
			return ret;
		}

		public void SetDepth(double theDepth) {
			EvdaRexMTKPINVOKE.SheetMetal_Bridge_SetDepth(swigCPtr, theDepth);
		}

		public double Length() {
			double ret = EvdaRexMTKPINVOKE.SheetMetal_Bridge_Length(swigCPtr);
			return ret;
		}

		public void SetLength(double theLength) {
			EvdaRexMTKPINVOKE.SheetMetal_Bridge_SetLength(swigCPtr, theLength);
		}

        public static bool CompareType(MTKBase_Feature theFeature) {
            bool ret = EvdaRexMTKPINVOKE.SheetMetal_Bridge_CompareType(MTKBase_Feature.getCPtr(theFeature));
            // A native error recorded during the call is rethrown here as a managed exception.
            if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public static SheetMetal_Bridge Cast(MTKBase_Feature theBase) {
            // The result owns its pointer, so disposing it deletes whatever the native cast
            // returned.
            SheetMetal_Bridge ret = new SheetMetal_Bridge(EvdaRexMTKPINVOKE.SheetMetal_Bridge_Cast(MTKBase_Feature.getCPtr(theBase)), true);
            if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
