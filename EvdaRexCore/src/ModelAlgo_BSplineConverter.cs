/*
 * Runs a native B-spline conversion on a ModelData_Shape and returns the outcome as a separate
 * shape wrapper, with its options reached through Parameters(). Results and parameters come back
 * as owning wrappers, and a zero native pointer becomes null.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelAlgo_BSplineConverter : IDisposable {
  internal HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ModelAlgo_BSplineConverter(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelAlgo_BSplineConverter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ModelAlgo_BSplineConverter() {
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
          EvdaRexCorePINVOKE.delete_ModelAlgo_BSplineConverter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ModelAlgo_BSplineConverter() : this(EvdaRexCorePINVOKE.new_ModelAlgo_BSplineConverter__SWIG_0(), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelAlgo_BSplineConverterParameters Parameters() {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelAlgo_BSplineConverter_Parameters(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    // The parameters wrapper owns what the native call returned, so disposing it calls the native
    // delete for that pointer.
    return (cPtr == IntPtr.Zero) ? null : new ModelAlgo_BSplineConverterParameters(cPtr, true);
  }

  /// <summary>
  /// The input is passed by pointer; the result is a new wrapper, never the theShape object itself.
  /// </summary>
  public ModelData_Shape Perform(ModelData_Shape theShape) {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelAlgo_BSplineConverter_Perform(swigCPtr, ModelData_Shape.getCPtr(theShape));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    // A zero pointer from native code yields null, so callers get null rather than an exception.
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Shape(cPtr, true);
  }

}

}
