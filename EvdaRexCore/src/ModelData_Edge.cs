/*
 * Wraps a native topological edge over a curve, layered on the shape wrapper with its own
 * edge-typed pointer beside the upcast one. An edge is built from a curve and a parameter range.
 * It can be read back as its curve with that range, its start and end vertices, and a degeneracy
 * flag. Cast turns a general shape into an edge wrapper, or gives null when the native side
 * returns a zero pointer. Each returned object is a new owned wrapper.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_Edge : ModelData_Shape {
  /// <summary>
  /// Holds the edge-typed pointer; the shape base keeps the upcast pointer for shape-level calls.
  /// </summary>
  internal new HandleRef swigCPtr;

  public ModelData_Edge(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.ModelData_Edge_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_Edge obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_ModelData_Edge(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base cleanup runs after the edge delete. The flag was cleared first, so the shape base
      // only zeroes its pointer.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// theFirst and theLast go to the native side unchanged, and a null theCurve is sent as a zero
  /// handle.
  /// </summary>
  public ModelData_Edge(ModelData_Curve theCurve, double theFirst, double theLast) : this(EvdaRexCorePINVOKE.new_ModelData_Edge__SWIG_0(ModelData_Curve.getCPtr(theCurve), theFirst, theLast), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public static new ModelData_Edge Cast(ModelData_Shape theShape) {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_Edge_Cast(ModelData_Shape.getCPtr(theShape));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    // A null theShape is sent as a zero handle; a zero result gives null.
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Edge(cPtr, true);
  }

  /// <summary>
  /// The two ref arguments let the native call write the edge's parameter range back. Callers
  /// therefore pass variables, for example double f = 0, l = 0; edge.Curve(ref f, ref l).
  /// </summary>
  public ModelData_Curve Curve(ref double theFirst, ref double theLast) {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_Edge_Curve(swigCPtr, ref theFirst, ref theLast);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Curve(cPtr, true);
  }

  public ModelData_Vertex EndVertex() {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_Edge_EndVertex(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    // Each call builds a fresh owned vertex wrapper, and each wrapper deletes the pointer it was
    // given when disposed.
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Vertex(cPtr, true);
  }

  public bool IsDegenerated() {
    bool ret = EvdaRexCorePINVOKE.ModelData_Edge_IsDegenerated(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ModelData_Vertex StartVertex() {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_Edge_StartVertex(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Vertex(cPtr, true);
  }

}

}
