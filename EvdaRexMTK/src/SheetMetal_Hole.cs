/*
 * Wraps a native sheet-metal hole that derives from MTKBase_Hole and is itself the base of
 * SheetMetal_ComplexHole. It can be created empty, from radius and depth, or from radius, depth
 * and an axis placement, the last form rethrowing any native error recorded during construction.
 * CompareType tests a general feature's native type, and Cast returns an owned wrapper. Disposal
 * deletes the native object once if owned, then disposes the base.
 */
namespace evdarex {
    using System;
    using System.Runtime.InteropServices;

    public class SheetMetal_Hole : MTKBase_Hole {
        private HandleRef swigCPtr;

        /// <summary>
        /// When a subclass such as SheetMetal_ComplexHole calls this, cPtr is already upcast to the
        /// hole, and this constructor upcasts it again for MTKBase_Hole.
        /// </summary>
        public SheetMetal_Hole(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexMTKPINVOKE.SheetMetal_Hole_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        public static HandleRef getCPtr(SheetMetal_Hole obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        
        /// <summary>
        /// Clearing the shared flag first keeps base Dispose calls from deleting the same object
        /// again.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        EvdaRexMTKPINVOKE.delete_SheetMetal_Hole(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }
        
        public SheetMetal_Hole() : this(EvdaRexMTKPINVOKE.new_SheetMetal_Hole__SWIG_0(), true) {
        }
        
        public SheetMetal_Hole(double theRadius, double theDepth) : this(EvdaRexMTKPINVOKE.new_SheetMetal_Hole__SWIG_1(theRadius, theDepth), true) {
        }

        /// <summary>
        /// A null axis becomes a zero handle through getCPtr before the native call.
        /// </summary>
        public SheetMetal_Hole(double theRadius, double theDepth, ModelData_Axis3Placement theAxis) : this(EvdaRexMTKPINVOKE.new_SheetMetal_Hole__SWIG_2(theRadius, theDepth, ModelData_Axis3Placement.getCPtr(theAxis)), true) {
            if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
        }

        public static bool CompareType(MTKBase_Feature theFeature) {
            // Rethrows any native error recorded during the test.
            bool ret = EvdaRexMTKPINVOKE.SheetMetal_Hole_CompareType(MTKBase_Feature.getCPtr(theFeature));
            if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public static SheetMetal_Hole Cast(MTKBase_Feature theBase) {
            // The returned wrapper owns the pointer from the native cast.
            SheetMetal_Hole ret = new SheetMetal_Hole(EvdaRexMTKPINVOKE.SheetMetal_Hole_Cast(MTKBase_Feature.getCPtr(theBase)), true);
            if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
