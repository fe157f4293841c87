/*
 * Reads a native single-precision vector one component at a time: X, Y and Z are each a separate
 * native call followed by a check for a pending native exception.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_Vectorf : IDisposable {
  internal HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ModelData_Vectorf(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_Vectorf obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ModelData_Vectorf() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Frees the native vector only when this wrapper owns it; a wrapper made with cMemoryOwn false
  /// just drops its handle and leaves the native vector to its owner.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_ModelData_Vectorf(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// ConvertToVector reads all three components and widens them to double before casting back to
  /// float, so the values arrive unchanged.
  /// </summary>
  public float X() {
    float ret = EvdaRexCorePINVOKE.ModelData_Vectorf_X(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float Y() {
    float ret = EvdaRexCorePINVOKE.ModelData_Vectorf_Y(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float Z() {
    float ret = EvdaRexCorePINVOKE.ModelData_Vectorf_Z(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
