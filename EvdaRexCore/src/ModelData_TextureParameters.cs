/*
 * Read-only view of a native texture's settings: magnification and minification filters, per-axis
 * scale and translation, and wrap modes for U and V. The enum getters cast the native integer
 * directly and skip the pending-exception check. The double getters rethrow any exception the
 * native call left pending.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_TextureParameters : IDisposable {
  internal HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag: when it is false, Dispose clears the handle without deleting the native
  /// parameters.
  /// </summary>
  protected bool swigCMemOwn;

  public ModelData_TextureParameters(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_TextureParameters obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ModelData_TextureParameters() {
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
          EvdaRexCorePINVOKE.delete_ModelData_TextureParameters(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ModelData_TextureMagnificationFilter MagnificationFilter() {
    // Unlike the double getters, no pending exception is checked after this call.
    ModelData_TextureMagnificationFilter ret = (ModelData_TextureMagnificationFilter)EvdaRexCorePINVOKE.ModelData_TextureParameters_MagnificationFilter(swigCPtr);
    return ret;
  }

  public ModelData_TextureMinificationFilter MinificationFilter() {
    ModelData_TextureMinificationFilter ret = (ModelData_TextureMinificationFilter)EvdaRexCorePINVOKE.ModelData_TextureParameters_MinificationFilter(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each of the four double getters makes its own native call and checks for a pending exception
  /// before returning.
  /// </summary>
  public double ScaleU() {
    double ret = EvdaRexCorePINVOKE.ModelData_TextureParameters_ScaleU(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double ScaleV() {
    double ret = EvdaRexCorePINVOKE.ModelData_TextureParameters_ScaleV(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double TranslationU() {
    double ret = EvdaRexCorePINVOKE.ModelData_TextureParameters_TranslationU(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double TranslationV() {
    double ret = EvdaRexCorePINVOKE.ModelData_TextureParameters_TranslationV(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both wrap modes map to ModelData_TextureCoordinateWrapMode, which has one member, so any other
  /// native value becomes an unnamed enum value.
  /// </summary>
  public ModelData_TextureCoordinateWrapMode WrapModeU() {
    ModelData_TextureCoordinateWrapMode ret = (ModelData_TextureCoordinateWrapMode)EvdaRexCorePINVOKE.ModelData_TextureParameters_WrapModeU(swigCPtr);
    return ret;
  }

  public ModelData_TextureCoordinateWrapMode WrapModeV() {
    ModelData_TextureCoordinateWrapMode ret = (ModelData_TextureCoordinateWrapMode)EvdaRexCorePINVOKE.ModelData_TextureParameters_WrapModeV(swigCPtr);
    return ret;
  }

}

}
