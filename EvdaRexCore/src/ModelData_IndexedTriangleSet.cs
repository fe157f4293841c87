/*
 * Wraps a native indexed triangle set, layered on the poly-vertex-set wrapper with its own typed
 * pointer beside the upcast one. It is built from flat managed arrays. It is read through
 * per-face, per-vertex index lookups into coordinate, color, normal and UV tables, with counts and
 * flags for the optional tables. Merge changes the native set in place. Cast narrows a general
 * vertex set, and GetTypeId gives a per-type id without needing an instance.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_IndexedTriangleSet : ModelData_PolyVertexSet {
  /// <summary>
  /// Hides the base field so this level has its own typed pointer; the upcast pointer lives in the
  /// base.
  /// </summary>
  internal new HandleRef swigCPtr;

  public ModelData_IndexedTriangleSet(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.ModelData_IndexedTriangleSet_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Triangles from flat x, y, z coordinates and three vertex indices per triangle.
  /// </summary>
  public ModelData_IndexedTriangleSet(double[] theCoordinates, int[] theIndices) : this(EvdaRexCorePINVOKE.new_ModelData_IndexedTriangleSet__SWIG_0(theCoordinates, theCoordinates.Length, theIndices, theIndices.Length), true) {
    // The array lengths go over as element counts, so 12 doubles and 6 ints arrive as 12 and 6,
    // not as point or triangle counts. A null array throws NullReferenceException at .Length,
    // before any native call.
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public static HandleRef getCPtr(ModelData_IndexedTriangleSet obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_ModelData_IndexedTriangleSet(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base clears its upcast pointer; it does not delete again, because the shared flag is
      // already false.
      base.Dispose(disposing);
    }
  }

  public static new ModelData_IndexedTriangleSet Cast(ModelData_PolyVertexSet theVertexSet) {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_IndexedTriangleSet_Cast(ModelData_PolyVertexSet.getCPtr(theVertexSet));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    // A zero pointer gives null; otherwise the result is a new owned wrapper, separate from
    // theVertexSet.
    return (cPtr == IntPtr.Zero) ? null : new ModelData_IndexedTriangleSet(cPtr, true);
  }

  /// <summary>
  /// This static method hides the base's GetTypeId, so the call goes to this type's native id
  /// function and no handle is passed.
  /// </summary>
  public static new int GetTypeId() {
    int ret = EvdaRexCorePINVOKE.ModelData_IndexedTriangleSet_GetTypeId();
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// ColorIndex, CoordinateIndex, NormalIndex and UVCoordinateIndex all take the same (theFace,
  /// theVertex) pair and pass it straight to the native side, so all ranges are decided there.
  /// </summary>
  public int ColorIndex(int theFace, int theVertex) {
    int ret = EvdaRexCorePINVOKE.ModelData_IndexedTriangleSet_ColorIndex(swigCPtr, theFace, theVertex);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int CoordinateIndex(int theFace, int theVertex) {
    int ret = EvdaRexCorePINVOKE.ModelData_IndexedTriangleSet_CoordinateIndex(swigCPtr, theFace, theVertex);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasNormals() {
    // Each query is a separate native call, so loops over faces should read counts and flags once
    // rather than on every pass.
    bool ret = EvdaRexCorePINVOKE.ModelData_IndexedTriangleSet_HasNormals(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasUVCoordinates() {
    bool ret = EvdaRexCorePINVOKE.ModelData_IndexedTriangleSet_HasUVCoordinates(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Merge() {
    // Changes the native set in place and returns nothing. Counts and indices read before this
    // call can be stale afterwards.
    EvdaRexCorePINVOKE.ModelData_IndexedTriangleSet_Merge(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Vectorf Normal(int theIndex) {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_IndexedTriangleSet_Normal(swigCPtr, theIndex);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    // Returns a new owned float-vector wrapper; a zero pointer gives null.
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Vectorf(cPtr, true);
  }

  public int NormalIndex(int theFace, int theVertex) {
    // The int result has the same type as the argument Normal takes.
    int ret = EvdaRexCorePINVOKE.ModelData_IndexedTriangleSet_NormalIndex(swigCPtr, theFace, theVertex);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NumberOfFaces() {
    // Each face number from 0 through NumberOfFaces() - 1 is a theFace value for the index
    // lookups.
    int ret = EvdaRexCorePINVOKE.ModelData_IndexedTriangleSet_NumberOfFaces(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NumberOfNormals() {
    int ret = EvdaRexCorePINVOKE.ModelData_IndexedTriangleSet_NumberOfNormals(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NumberOfUVCoordinates() {
    int ret = EvdaRexCorePINVOKE.ModelData_IndexedTriangleSet_NumberOfUVCoordinates(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ModelData_Point2d UVCoordinate(int theIndex) {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_IndexedTriangleSet_UVCoordinate(swigCPtr, theIndex);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    // A new owned 2D point wrapper; a zero pointer gives null.
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Point2d(cPtr, true);
  }

  public int UVCoordinateIndex(int theFace, int theVertex) {
    // The int result has the same type as the argument UVCoordinate takes.
    int ret = EvdaRexCorePINVOKE.ModelData_IndexedTriangleSet_UVCoordinateIndex(swigCPtr, theFace, theVertex);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
