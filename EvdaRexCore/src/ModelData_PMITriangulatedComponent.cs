/*
 * Wraps a native component made from an indexed triangle set and exposes that set through
 * TriangleSet. The native object is released on Dispose or finalization only when this wrapper
 * owns it.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_PMITriangulatedComponent : IDisposable {
  internal HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ModelData_PMITriangulatedComponent(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_PMITriangulatedComponent obj) {
    // A null wrapper maps to a zero handle, which is how the constructor can pass a null triangle
    // set to the native side.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ModelData_PMITriangulatedComponent() {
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
          EvdaRexCorePINVOKE.delete_ModelData_PMITriangulatedComponent(swigCPtr);
        }
        // The handle is zeroed even when it is not owned, so later accessor calls pass a null
        // pointer rather than a released one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ModelData_IndexedTriangleSet TriangleSet() {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_PMITriangulatedComponent_TriangleSet(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    // A zero pointer from the interop call yields null; otherwise the new wrapper owns its
    // pointer.
    return (cPtr == IntPtr.Zero) ? null : new ModelData_IndexedTriangleSet(cPtr, true);
  }

  public ModelData_PMITriangulatedComponent(ModelData_IndexedTriangleSet theTriangleSet) : this(EvdaRexCorePINVOKE.new_ModelData_PMITriangulatedComponent__SWIG_0(ModelData_IndexedTriangleSet.getCPtr(theTriangleSet)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

}

}
