namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_ElementarySurface : ModelData_Surface {
  internal new HandleRef swigCPtr;

  public ModelData_ElementarySurface(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.ModelData_ElementarySurface_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_ElementarySurface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_ModelData_ElementarySurface(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Lets the surface level zero its pointer. The ownership flag is already cleared if this
      // level deleted the object.
      base.Dispose(disposing);
    }
  }

  public static new ModelData_ElementarySurface Cast(ModelData_Surface theSurface) {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_ElementarySurface_Cast(ModelData_Surface.getCPtr(theSurface));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_ElementarySurface(cPtr, true);
  }

}

}
