/*
 * Holds a native transformation matrix and frees it only when this wrapper owns it; the finalizer
 * and Dispose both go through Dispose(bool), and Data reads one entry at a time by row and column.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_Transformation : IDisposable {
  internal HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ModelData_Transformation(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_Transformation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ModelData_Transformation() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Zeroing the handle on the first pass makes later calls, including a finalizer run, do
      // nothing, and lock(this) keeps the finalizer thread and an explicit Dispose from freeing
      // the object together.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_ModelData_Transformation(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public double Data(int theRow, int theCol) {
    double ret = EvdaRexCorePINVOKE.ModelData_Transformation_Data(swigCPtr, theRow, theCol);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ModelData_Transformation(double theX, double theY, double theZ) : this(EvdaRexCorePINVOKE.new_ModelData_Transformation__SWIG_0(theX, theY, theZ), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

}

}
