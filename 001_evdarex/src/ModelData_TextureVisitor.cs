namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_TextureVisitor : IDisposable {
  internal HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ModelData_TextureVisitor(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_TextureVisitor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ModelData_TextureVisitor() {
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
          EvdaRexCorePINVOKE.delete_ModelData_TextureVisitor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ModelData_TextureVisitor() : this(EvdaRexCorePINVOKE.new_ModelData_TextureVisitor__SWIG_0(), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Apply(ModelData_FileTexture theFiletexture) {
    EvdaRexCorePINVOKE.ModelData_TextureVisitor_Apply__SWIG_0(swigCPtr, ModelData_FileTexture.getCPtr(theFiletexture));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Apply(ModelData_PixMapTexture thePixmaptexture) {
    EvdaRexCorePINVOKE.ModelData_TextureVisitor_Apply__SWIG_1(swigCPtr, ModelData_PixMapTexture.getCPtr(thePixmaptexture));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

}

}
