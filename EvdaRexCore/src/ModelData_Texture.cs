/*
 * Wraps a native texture and reports its kind and its parameter block. Parameters rethrows any
 * pending native exception, then returns a new owning ModelData_TextureParameters, or null for a
 * zero pointer.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_Texture : IDisposable {
  internal HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ModelData_Texture(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_Texture obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ModelData_Texture() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_ModelData_Texture(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ModelData_TextureParameters Parameters() {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_Texture_Parameters(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_TextureParameters(cPtr, true);
  }

  public ModelData_TextureType Type() {
    // Cast straight from the native integer with no pending-exception check. ModelData_TextureType
    // has a single member, so any other value produces an unnamed enum value.
    ModelData_TextureType ret = (ModelData_TextureType)EvdaRexCorePINVOKE.ModelData_Texture_Type(swigCPtr);
    return ret;
  }

}

}
