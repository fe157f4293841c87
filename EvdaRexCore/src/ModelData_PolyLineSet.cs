/*
 * Wraps a native set of polylines that extends ModelData_PolyVertexSet, built from a flat
 * coordinate array and a per-line vertex-count array. Queries address a vertex by line and vertex
 * index, count the lines, or count the vertices of one line. Cast and GetTypeId hide the base
 * versions of the same names. Disposal walks the chain from this class to its bases, and the
 * native delete is issued by the first level that still owns the pointer.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_PolyLineSet : ModelData_PolyVertexSet {
  internal new HandleRef swigCPtr;

  public ModelData_PolyLineSet(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.ModelData_PolyLineSet_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_PolyLineSet obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_ModelData_PolyLineSet(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The ownership flag was cleared above, so ModelData_PolyVertexSet.Dispose only zeroes its
      // own handle and does not delete again.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Polylines from flat x, y, z coordinates, consecutive, and the number of vertices of each.
  /// </summary>
  public ModelData_PolyLineSet(double[] theCoordinates, int[] theVerticesPerLine) : this(EvdaRexCorePINVOKE.new_ModelData_PolyLineSet__SWIG_0(theCoordinates, theCoordinates.Length, theVerticesPerLine, theVerticesPerLine.Length), true) {
    // The arrays and their lengths go to the native call, and a null array throws
    // NullReferenceException at Length before that. For two lines of 2 and 3 vertices,
    // theVerticesPerLine is {2, 3} and theCoordinates holds 15 values.
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public static new ModelData_PolyLineSet Cast(ModelData_PolyVertexSet theVertexSet) {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_PolyLineSet_Cast(ModelData_PolyVertexSet.getCPtr(theVertexSet));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_PolyLineSet(cPtr, true);
  }

  public static new int GetTypeId() {
    int ret = EvdaRexCorePINVOKE.ModelData_PolyLineSet_GetTypeId();
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ModelData_Point Coordinate(int theLine, int theVertex) {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_PolyLineSet_Coordinate(swigCPtr, theLine, theVertex);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Point(cPtr, true);
  }

  public int NumberOfPolyLines() {
    int ret = EvdaRexCorePINVOKE.ModelData_PolyLineSet_NumberOfPolyLines(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NumberOfVertices(int theIndex) {
    int ret = EvdaRexCorePINVOKE.ModelData_PolyLineSet_NumberOfVertices(swigCPtr, theIndex);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
