/*
 * Passes a ModelData_Face and a ModelData_Box2d to one static native bounding-box routine. Because
 * Compute returns nothing, its result can only come back through the box object or native state.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelAlgo_BoundingBox : IDisposable {
  internal HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ModelAlgo_BoundingBox(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelAlgo_BoundingBox obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ModelAlgo_BoundingBox() {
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
          EvdaRexCorePINVOKE.delete_ModelAlgo_BoundingBox(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Static, so no instance is needed; a null face or box reaches native code as a zero pointer.
  /// </summary>
  public static void Compute(ModelData_Face theFace, ModelData_Box2d arg1) {
    EvdaRexCorePINVOKE.ModelAlgo_BoundingBox_Compute(ModelData_Face.getCPtr(theFace), ModelData_Box2d.getCPtr(arg1));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

}

}
