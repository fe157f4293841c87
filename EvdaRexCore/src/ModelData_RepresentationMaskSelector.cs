/*
 * Wraps a native selector built from a ModelData_RepresentationMask, layered on
 * ModelData_RepresentationSelector. The mask crosses as its int value, and Mask converts it back.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_RepresentationMaskSelector : ModelData_RepresentationSelector {
  internal new HandleRef swigCPtr;

  public ModelData_RepresentationMaskSelector(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.ModelData_RepresentationMaskSelector_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_RepresentationMaskSelector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_ModelData_RepresentationMaskSelector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Combined flags pass as one int, so ModelData_RM_Poly goes over as 14 (2|4|8) and
  /// ModelData_RM_Any as 15.
  /// </summary>
  public ModelData_RepresentationMaskSelector(ModelData_RepresentationMask theMask) : this(EvdaRexCorePINVOKE.new_ModelData_RepresentationMaskSelector__SWIG_0((int)theMask), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_RepresentationMask Mask() {
    // The enum cast does not validate, so an int that matches no named member, such as 6, still
    // comes back as a ModelData_RepresentationMask value.
    ModelData_RepresentationMask ret = (ModelData_RepresentationMask)EvdaRexCorePINVOKE.ModelData_RepresentationMaskSelector_Mask(swigCPtr);
    return ret;
  }

}

}
