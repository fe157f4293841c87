/*
 * Wraps a native issue object that holds a sheet-metal hole and a model edge, reading and writing
 * both through EvdaRexMTKPINVOKE on the pointer in swigCPtr. Wrappers come from the constructors,
 * which own a new native object, or from Cast on a generic MTKBase_Feature, usually after
 * CompareType. Only the Edge getter maps a zero pointer to null. Dispose deletes an owned native
 * object once, then passes control to the parent's Dispose.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class DFMSheetMetal_SmallDistanceBetweenHoleAndEdgeIssue : DFMSheetMetal_SmallDistanceBetweenFeaturesIssue {
  private HandleRef swigCPtr;

  /// <summary>
  /// The parent gets the Upcast-converted pointer, while this field keeps the original one for this
  /// type's calls.
  /// </summary>
  public DFMSheetMetal_SmallDistanceBetweenHoleAndEdgeIssue(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenHoleAndEdgeIssue_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper gives a zero handle, so native code is passed a null pointer.
  /// </summary>
  public static HandleRef getCPtr(DFMSheetMetal_SmallDistanceBetweenHoleAndEdgeIssue obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locking makes the check, delete and reset safe against concurrent Dispose calls.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is dropped before the delete, so a second Dispose does nothing natively.
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_DFMSheetMetal_SmallDistanceBetweenHoleAndEdgeIssue(swigCPtr);
        }
        // The handle is zeroed in every case, so a disposed wrapper never passes a stale pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The parameterless native constructor supplies the object, and this wrapper owns it.
  /// </summary>
  public DFMSheetMetal_SmallDistanceBetweenHoleAndEdgeIssue() : this(EvdaRexMTKPINVOKE.new_DFMSheetMetal_SmallDistanceBetweenHoleAndEdgeIssue__SWIG_0(), true) {
  }

  public DFMSheetMetal_SmallDistanceBetweenHoleAndEdgeIssue(SheetMetal_Hole theHole, ModelData_Edge theEdge) : this(EvdaRexMTKPINVOKE.new_DFMSheetMetal_SmallDistanceBetweenHoleAndEdgeIssue__SWIG_1(SheetMetal_Hole.getCPtr(theHole), ModelData_Edge.getCPtr(theEdge)), true) {
    // A native exception from construction is rethrown once the call returns.
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  public SheetMetal_Hole Hole() {
    // Unlike Edge, this does not check for zero and wraps the pointer as owner.
    SheetMetal_Hole ret = new SheetMetal_Hole(EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenHoleAndEdgeIssue_Hole(swigCPtr), true);
    return ret;
  }

  public void SetHole(SheetMetal_Hole theHole) {
    EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenHoleAndEdgeIssue_SetHole(swigCPtr, SheetMetal_Hole.getCPtr(theHole));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Edge Edge() {
    IntPtr cPtr = EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenHoleAndEdgeIssue_Edge(swigCPtr);
    // A zero pointer becomes null, so callers of Edge must allow for a null result.
    ModelData_Edge ret = (cPtr == IntPtr.Zero) ? null : new ModelData_Edge(cPtr, true);return ret;
  }

  public void SetEdge(ModelData_Edge theEdge) {
    EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenHoleAndEdgeIssue_SetEdge(swigCPtr, ModelData_Edge.getCPtr(theEdge));
  }

  /// <summary>
  /// Hides the parent's CompareType, and the native kind test runs on the feature's handle.
  /// </summary>
  public new static bool CompareType(MTKBase_Feature theFeature) {
    bool ret = EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenHoleAndEdgeIssue_CompareType(MTKBase_Feature.getCPtr(theFeature));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DFMSheetMetal_SmallDistanceBetweenHoleAndEdgeIssue Cast(MTKBase_Feature theBase) {
    // The native result is wrapped as owner, and a pending exception is rethrown afterwards.
    DFMSheetMetal_SmallDistanceBetweenHoleAndEdgeIssue ret = new DFMSheetMetal_SmallDistanceBetweenHoleAndEdgeIssue(EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenHoleAndEdgeIssue_Cast(MTKBase_Feature.getCPtr(theBase)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
