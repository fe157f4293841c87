/*
 * Wraps a native sheet-metal cutout that carries a single perimeter value, read and written on the
 * native object through EvdaRexMTKPINVOKE. It can be created empty, from a perimeter, or wrapped
 * around an existing pointer. CompareType tests a general feature's native type, and Cast returns
 * an owned wrapper of this type. Disposal deletes the native object only while owned, zeroes the
 * handle and then disposes the base.
 */
namespace evdarex {
    using System;
    using System.Runtime.InteropServices;

    public class SheetMetal_Cutout : MTKBase_ShapeFeature {
        private HandleRef swigCPtr;

        /// <summary>
        /// The base is given the upcast pointer and the ownership choice; this class keeps the
        /// original pointer.
        /// </summary>
        public SheetMetal_Cutout(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexMTKPINVOKE.SheetMetal_Cutout_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// Null maps to a zero handle.
        /// </summary>
        public static HandleRef getCPtr(SheetMetal_Cutout obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        
        /// <summary>
        /// The flag is cleared first, so repeated Dispose calls delete the native object at most
        /// once.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        EvdaRexMTKPINVOKE.delete_SheetMetal_Cutout(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }
        
        public SheetMetal_Cutout() : this(EvdaRexMTKPINVOKE.new_SheetMetal_Cutout__SWIG_0(), true) {
        }
        
        public SheetMetal_Cutout(double thePerimeter) : this(EvdaRexMTKPINVOKE.new_SheetMetal_Cutout__SWIG_1(thePerimeter), true) {
        }

		/// <summary>
		/// Reads the value from the native object on each call; nothing is cached here.
		/// </summary>
		public double Perimeter() {
			double ret = EvdaRexMTKPINVOKE.SheetMetal_Cutout_Perimeter(swigCPtr);
			return ret;
		}

		/// <summary>
		/// Writes through immediately, so a later Perimeter call returns the new value as held
		/// natively.
		/// </summary>
		public void SetPerimeter(double thePerimeter) {
			EvdaRexMTKPINVOKE.SheetMetal_Cutout_SetPerimeter(swigCPtr, thePerimeter);
		}

        public static bool CompareType(MTKBase_Feature theFeature) {
            bool ret = EvdaRexMTKPINVOKE.SheetMetal_Cutout_CompareType(MTKBase_Feature.getCPtr(theFeature));
            // Any native error recorded during the test is rethrown here.
            if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// The returned wrapper owns its pointer.
        /// </summary>
        public static SheetMetal_Cutout Cast(MTKBase_Feature theBase) {
            SheetMetal_Cutout ret = new SheetMetal_Cutout(EvdaRexMTKPINVOKE.SheetMetal_Cutout_Cast(MTKBase_Feature.getCPtr(theBase)), true);
            if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
