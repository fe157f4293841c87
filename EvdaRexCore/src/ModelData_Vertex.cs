/*
 * Wraps a native vertex shape whose only extra query is its point; disposal deletes through the
 * vertex entry point and then passes on to ModelData_Shape with ownership already cleared.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_Vertex : ModelData_Shape {
  internal new HandleRef swigCPtr;

  public ModelData_Vertex(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.ModelData_Vertex_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_Vertex obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_ModelData_Vertex(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Each call yields a new owning ModelData_Point wrapper, or null when the native side returns a
  /// zero pointer.
  /// </summary>
  public ModelData_Point Point() {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_Vertex_Point(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Point(cPtr, true);
  }

}

}
