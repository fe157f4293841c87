/*
 * Wraps a native texture that refers to a file, layered on the texture wrapper. It adds one read,
 * the file path as an owned UTF-16 string wrapper.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_FileTexture : ModelData_Texture {
  internal new HandleRef swigCPtr;

  public ModelData_FileTexture(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.ModelData_FileTexture_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_FileTexture obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_ModelData_FileTexture(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public Base_UTF16String FilePath() {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_FileTexture_FilePath(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    // The string wrapper owns its native pointer, so disposing it does not affect this texture.
    return (cPtr == IntPtr.Zero) ? null : new Base_UTF16String(cPtr, true);
  }

}

}
