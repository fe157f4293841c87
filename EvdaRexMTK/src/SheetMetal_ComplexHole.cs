/*
 * Wraps a native complex-hole feature that builds on SheetMetal_Hole and adds only construction, a
 * type test and a cast. Radius, depth and an optional axis go straight to the native constructor,
 * and the axis form rethrows any native error recorded during construction. Like the other feature
 * wrappers, it keeps its own pointer while the base keeps the upcast one, and disposal deletes the
 * native object once before the base is disposed.
 */
namespace evdarex {
    using System;
    using System.Runtime.InteropServices;

    public class SheetMetal_ComplexHole : SheetMetal_Hole {
        private HandleRef swigCPtr;

        /// <summary>
        /// Two handles end up pointing at one native object: the upcast one in the base and this
        /// one here.
        /// </summary>
        public SheetMetal_ComplexHole(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexMTKPINVOKE.SheetMetal_ComplexHole_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        public static HandleRef getCPtr(SheetMetal_ComplexHole obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        
        protected override void Dispose(bool disposing) {
            lock(this) {
                // Deleting only when the flag is set and clearing it first means a second Dispose
                // only re-zeroes nothing and skips the delete.
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        EvdaRexMTKPINVOKE.delete_SheetMetal_ComplexHole(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }

        public SheetMetal_ComplexHole() : this(EvdaRexMTKPINVOKE.new_SheetMetal_ComplexHole__SWIG_0(), true) {
        }
        
        public SheetMetal_ComplexHole(double theRadius, double theDepth) : this(EvdaRexMTKPINVOKE.new_SheetMetal_ComplexHole__SWIG_1(theRadius, theDepth), true) {
        }

        /// <summary>
        /// A null axis becomes a zero handle through getCPtr; any error the native side records is
        /// thrown after the wrapper already holds the returned pointer.
        /// </summary>
        public SheetMetal_ComplexHole(double theRadius, double theDepth, ModelData_Axis3Placement theAxis) : this(EvdaRexMTKPINVOKE.new_SheetMetal_ComplexHole__SWIG_2(theRadius, theDepth, ModelData_Axis3Placement.getCPtr(theAxis)), true) {
            if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Returns whether the native feature behind theFeature is a complex hole; this is the
        /// check to make before Cast.
        /// </summary>
        public static bool CompareType(MTKBase_Feature theFeature) {
            bool ret = EvdaRexMTKPINVOKE.SheetMetal_ComplexHole_CompareType(MTKBase_Feature.getCPtr(theFeature));
            if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Wraps the cast result as owned, so disposing it deletes that native object.
        /// </summary>
        public static SheetMetal_ComplexHole Cast(MTKBase_Feature theBase) {
            SheetMetal_ComplexHole ret = new SheetMetal_ComplexHole(EvdaRexMTKPINVOKE.SheetMetal_ComplexHole_Cast(MTKBase_Feature.getCPtr(theBase)), true);
            if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
