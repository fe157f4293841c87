/*
 * Wraps a native curved bend, a kind of SheetMetal_Bend created either empty or from radius, angle
 * and width handed straight to the native constructor. It adds no accessors of its own; values are
 * read through the base bend. CompareType tests a general feature's native type and Cast returns
 * an owned wrapper, both rethrowing any native error recorded during the call. Disposal deletes
 * the native object once if owned, then disposes the base.
 */
namespace evdarex {
    using System;
    using System.Runtime.InteropServices;

    public class SheetMetal_CurvedBend : SheetMetal_Bend {
        private HandleRef swigCPtr;

        /// <summary>
        /// Passes the upcast pointer to the base and keeps the original here.
        /// </summary>
        public SheetMetal_CurvedBend(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexMTKPINVOKE.SheetMetal_CurvedBend_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// Returns a zero handle for null, so null can reach native calls.
        /// </summary>
        public static HandleRef getCPtr(SheetMetal_CurvedBend obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        
        /// <summary>
        /// Clearing the inherited flag before the delete keeps a second Dispose from deleting
        /// again.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        EvdaRexMTKPINVOKE.delete_SheetMetal_CurvedBend(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }
        
        public SheetMetal_CurvedBend() : this(EvdaRexMTKPINVOKE.new_SheetMetal_CurvedBend__SWIG_0(), true) {
        }
        
        /// <summary>
        /// No check for a pending native error follows this constructor.
        /// </summary>
        public SheetMetal_CurvedBend(double theRadius, double theAngle, double theWidth) : this(EvdaRexMTKPINVOKE.new_SheetMetal_CurvedBend__SWIG_1(theRadius, theAngle, theWidth), true) {
        }
        
        public static bool CompareType(MTKBase_Feature theFeature) {
            bool ret = EvdaRexMTKPINVOKE.SheetMetal_CurvedBend_CompareType(MTKBase_Feature.getCPtr(theFeature));
            if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// The result is owned, so disposing it deletes the cast's native object.
        /// </summary>
        public static SheetMetal_CurvedBend Cast(MTKBase_Feature theBase) {
            SheetMetal_CurvedBend ret = new SheetMetal_CurvedBend(EvdaRexMTKPINVOKE.SheetMetal_CurvedBend_Cast(MTKBase_Feature.getCPtr(theBase)), true);
            if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
