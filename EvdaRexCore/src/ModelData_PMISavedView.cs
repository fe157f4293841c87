/*
 * Wraps a native PMI saved view built from a ModelData_PMICamera, as a subclass of
 * ModelData_BaseObject that shares the base's ownership flag. Camera reads the camera back as a
 * new wrapper that owns its pointer.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_PMISavedView : ModelData_BaseObject {
  internal new HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by ModelData_PMISavedView_SWIGUpcast, while this class
  /// keeps the unconverted pointer in its own swigCPtr, which hides the base field.
  /// </summary>
  public ModelData_PMISavedView(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.ModelData_PMISavedView_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_PMISavedView obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_ModelData_PMISavedView(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // swigCMemOwn is the inherited field, so it is already false when base.Dispose runs after
      // the derived delete.
      base.Dispose(disposing);
    }
  }

  public ModelData_PMISavedView(ModelData_PMICamera theCamera) : this(EvdaRexCorePINVOKE.new_ModelData_PMISavedView__SWIG_0(ModelData_PMICamera.getCPtr(theCamera)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_PMICamera Camera() {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_PMISavedView_Camera(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_PMICamera(cPtr, true);
  }

}

}
