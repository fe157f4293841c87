/*
 * Owning wrapper for a native collection of textures. The parameterless constructor creates it,
 * Add passes a texture's handle in, and Accept hands the set to a ModelData_TextureVisitor on the
 * native side. Each of these calls rethrows any exception the native code left pending.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_TextureSet : IDisposable {
  internal HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ModelData_TextureSet(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_TextureSet obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ModelData_TextureSet() {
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
          EvdaRexCorePINVOKE.delete_ModelData_TextureSet(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public void Accept(ModelData_TextureVisitor theVisitor) {
    // Only the visitor's native handle is passed, so a managed subclass is reached only through
    // the callbacks it connected when it was constructed.
    EvdaRexCorePINVOKE.ModelData_TextureSet_Accept(swigCPtr, ModelData_TextureVisitor.getCPtr(theVisitor));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_TextureSet() : this(EvdaRexCorePINVOKE.new_ModelData_TextureSet__SWIG_0(), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(ModelData_Texture theTexture) {
    // A null texture is sent to native code as a zero pointer through getCPtr.
    EvdaRexCorePINVOKE.ModelData_TextureSet_Add(swigCPtr, ModelData_Texture.getCPtr(theTexture));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

}

}
