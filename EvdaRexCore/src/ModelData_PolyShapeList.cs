namespace evdarex {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A list of polygon mesh shapes that can be used to represent a model. Note that this
/// is effectively an array: random access, not a linked list. It is not optimized for
/// frequent insertions/deletions, but only allocates memory required to store the
/// specified number of elements, without exponential reallocation strategies.
/// </summary>
public class ModelData_PolyShapeList : ModelData_PolyShape {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the upcast pointer while this class keeps the raw one, because the two
  /// may differ.
  /// </summary>
  public ModelData_PolyShapeList(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.ModelData_PolyShapeList_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_PolyShapeList obj) {
    // A null list maps to a zero handle rather than throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock stops concurrent Dispose calls from deleting the same native list twice.
    lock(this) {      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete call, so a repeat Dispose never frees the
          // pointer again.
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_ModelData_PolyShapeList(swigCPtr);
        }
        // The handle is zeroed even when the list is not owned, so later calls see a disposed
        // object.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Wraps a freshly allocated native list and owns it, so Dispose deletes it. Any exception left
  /// pending by the native constructor is rethrown here.
  /// </summary>
  private ModelData_PolyShapeList(ModelData_BaseObject.initialized arg0) : this(EvdaRexCorePINVOKE.new_ModelData_PolyShapeList(ModelData_BaseObject.initialized.getCPtr(arg0)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Appends the specified mesh to the list.
  /// </summary>
  /// <param name="theShape">The mesh to be appended.</param>
  public void Append(ModelData_PolyShape theShape) {
    EvdaRexCorePINVOKE.ModelData_PolyShapeList_Append(swigCPtr, ModelData_PolyShape.getCPtr(theShape));
  }

  /// <summary>
  /// Returns the number of elements in the list.
  /// </summary>
  public uint Size() {
    uint ret = EvdaRexCorePINVOKE.ModelData_PolyShapeList_Size(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns the element of the list. If the specified index exceeds the list size,
  /// returns null instead.
  /// </summary>
  /// <param name="theIndex">Index to access.</param>
  public ModelData_PolyVertexSet Element(uint theIndex) {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_PolyShapeList_Element(swigCPtr, theIndex);
    // A zero pointer signals an out-of-range index. Every other result becomes a new wrapper that
    // owns its native object.
    return (cPtr == IntPtr.Zero) ? null : new ModelData_PolyVertexSet(cPtr, true);
  }

  /// <summary>
  /// Returns the element of the list with fast memory access. It does not check for
  /// wrong input indices, so use it with care.
  /// </summary>
  /// <param name="theIndex">Index to access.</param>
  public ModelData_PolyVertexSet Access(uint theIndex) {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_PolyShapeList_Access(swigCPtr, theIndex);
    // Performs no bounds check, so an invalid index need not yield null.
    return (cPtr == IntPtr.Zero) ? null : new ModelData_PolyVertexSet(cPtr, true);
  }

  /// <summary>
  /// Returns the TypeId associated with this class, usable for downcasting.
  /// </summary>
  public new static int GetTypeId() {
    int ret = EvdaRexCorePINVOKE.ModelData_PolyShapeList_GetTypeId();
    return ret;
  }

  public ModelData_PolyShapeList() : this(new ModelData_BaseObject.initialized()) {
  }

}

}
