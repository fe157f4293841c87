/*
 * Wraps a native texture built from a pixmap and layered on ModelData_Texture. The base receives
 * an upcast pointer, while this class keeps its own pointer for its calls. PixMap returns the
 * stored pixmap as a new owning wrapper.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_PixMapTexture : ModelData_Texture {
  /// <summary>
  /// Hides the base field, so calls made here use the derived pointer, not the upcast one the base
  /// holds.
  /// </summary>
  internal new HandleRef swigCPtr;

  public ModelData_PixMapTexture(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.ModelData_PixMapTexture_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_PixMapTexture obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_ModelData_PixMapTexture(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Base cleanup runs last, inside the same lock, after this class's handle is zeroed.
      base.Dispose(disposing);
    }
  }

  public ModelData_PixMapTexture(ModelData_PixMap thePixMap) : this(EvdaRexCorePINVOKE.new_ModelData_PixMapTexture__SWIG_0(ModelData_PixMap.getCPtr(thePixMap)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_PixMap PixMap() {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_PixMapTexture_PixMap(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_PixMap(cPtr, true);
  }

}

}
