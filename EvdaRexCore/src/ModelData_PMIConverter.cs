/*
 * Wraps a native converter that turns a PMI outline and a plane into a poly-vertex set. It is
 * built with no arguments; Convert passes the outline and arg1 handles to native code, rethrows
 * any pending native error and wraps the returned pointer as an owning ModelData_PolyVertexSet, or
 * null when it is zero.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_PMIConverter : IDisposable {
  internal HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ModelData_PMIConverter(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_PMIConverter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ModelData_PMIConverter() {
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
          EvdaRexCorePINVOKE.delete_ModelData_PMIConverter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ModelData_PMIConverter() : this(EvdaRexCorePINVOKE.new_ModelData_PMIConverter__SWIG_0(), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A zero result comes back as null rather than an exception, so callers check it before use.
  /// </summary>
  public ModelData_PolyVertexSet Convert(ModelData_PMIOutline theOutline, ModelData_Plane arg1) {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_PMIConverter_Convert(swigCPtr, ModelData_PMIOutline.getCPtr(theOutline), ModelData_Plane.getCPtr(arg1));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_PolyVertexSet(cPtr, true);
  }

}

}
