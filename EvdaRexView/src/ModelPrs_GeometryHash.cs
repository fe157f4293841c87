/*
 * Wraps a native hash function over geometries. Apply returns an unsigned hash for one geometry.
 * Unlike the Base_PublicObject wrappers, it manages its own ownership flag and finalizer.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelPrs_GeometryHash : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ModelPrs_GeometryHash(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelPrs_GeometryHash obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer passes false, while Dispose() passes true and then suppresses finalization, so
  /// the native delete runs at most once.
  /// </summary>
  ~ModelPrs_GeometryHash() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexViewPINVOKE.delete_ModelPrs_GeometryHash(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// A null geometry reaches native code as a zero handle.
  /// </summary>
  public uint Apply(ModelPrs_Geometry theGeometry) {
    uint ret = EvdaRexViewPINVOKE.ModelPrs_GeometryHash_Apply(swigCPtr, ModelPrs_Geometry.getCPtr(theGeometry));
    return ret;
  }

  public ModelPrs_GeometryHash() : this(EvdaRexViewPINVOKE.new_ModelPrs_GeometryHash(), true) {
  }

}

}
