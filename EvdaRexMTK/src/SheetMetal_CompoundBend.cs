/*
 * Wraps a native compound bend, a composite feature that can be built from an existing feature
 * list. The default constructor creates an empty native object; the list constructor passes the
 * list's native pointer and rethrows any native error recorded while building. CompareType tests a
 * general feature's native type, and Cast returns an owned wrapper of this type. Disposal deletes
 * the native object only while owned, zeroes the handle, then disposes the base.
 */
namespace evdarex {
    using System;
    using System.Runtime.InteropServices;

    public class SheetMetal_CompoundBend : MTKBase_CompositeFeature {
        private HandleRef swigCPtr;

        /// <summary>
        /// The base receives the upcast pointer; this class keeps the original for its own native
        /// calls.
        /// </summary>
        public SheetMetal_CompoundBend(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexMTKPINVOKE.SheetMetal_CompoundBend_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// Null maps to a zero handle rather than throwing.
        /// </summary>
        public static HandleRef getCPtr(SheetMetal_CompoundBend obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        
        /// <summary>
        /// The inherited ownership flag is cleared before the delete, so the object is deleted at
        /// most once even across repeated calls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        EvdaRexMTKPINVOKE.delete_SheetMetal_CompoundBend(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }
        
        public SheetMetal_CompoundBend() : this(EvdaRexMTKPINVOKE.new_SheetMetal_CompoundBend__SWIG_0(), true) {
        }
        
        /// <summary>
        /// A null list becomes a zero handle through getCPtr; the pending-exception check runs
        /// after the wrapper already holds the returned pointer.
        /// </summary>
        public SheetMetal_CompoundBend(MTKBase_FeatureList theFeatureList) : this(EvdaRexMTKPINVOKE.new_SheetMetal_CompoundBend__SWIG_1(MTKBase_FeatureList.getCPtr(theFeatureList)), true) {
            if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// A recorded native error is rethrown before the result is returned.
        /// </summary>
        public static bool CompareType(MTKBase_Feature theFeature) {
            bool ret = EvdaRexMTKPINVOKE.SheetMetal_CompoundBend_CompareType(MTKBase_Feature.getCPtr(theFeature));
            if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// The returned wrapper owns its pointer.
        /// </summary>
        public static SheetMetal_CompoundBend Cast(MTKBase_Feature theBase) {
            SheetMetal_CompoundBend ret = new SheetMetal_CompoundBend(EvdaRexMTKPINVOKE.SheetMetal_CompoundBend_Cast(MTKBase_Feature.getCPtr(theBase)), true);
            if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
