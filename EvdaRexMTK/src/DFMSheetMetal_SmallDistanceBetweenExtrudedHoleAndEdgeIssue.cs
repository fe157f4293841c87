/*
 * Wraps a native issue object that holds a complex hole and a model edge, and forwards every read
 * and write through EvdaRexMTKPINVOKE using the pointer kept in swigCPtr. Instances come from the
 * constructors or from Cast, which converts a generic MTKBase_Feature. CompareType can test the
 * feature's kind before that conversion. Whether the native object is deleted depends on the
 * ownership flag passed at construction, and Dispose releases this class's part before handing off
 * to the parent class.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class DFMSheetMetal_SmallDistanceBetweenExtrudedHoleAndEdgeIssue : DFMSheetMetal_SmallDistanceBetweenFeaturesIssue {
  private HandleRef swigCPtr;

  /// <summary>
  /// The parent receives the pointer after the Upcast conversion, while this class keeps the
  /// unconverted pointer for its own native calls.
  /// </summary>
  public DFMSheetMetal_SmallDistanceBetweenExtrudedHoleAndEdgeIssue(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenExtrudedHoleAndEdgeIssue_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DFMSheetMetal_SmallDistanceBetweenExtrudedHoleAndEdgeIssue obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer instead of the
    // managed side throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locking the instance keeps two concurrent Dispose calls from both reaching the delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so a repeated Dispose sees no ownership and
          // skips it.
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_DFMSheetMetal_SmallDistanceBetweenExtrudedHoleAndEdgeIssue(swigCPtr);
        }
        // The handle is zeroed whether or not it was owned, so later calls pass a null pointer
        // rather than a dangling one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public DFMSheetMetal_SmallDistanceBetweenExtrudedHoleAndEdgeIssue() : this(EvdaRexMTKPINVOKE.new_DFMSheetMetal_SmallDistanceBetweenExtrudedHoleAndEdgeIssue__SWIG_0(), true) {
  }

  public DFMSheetMetal_SmallDistanceBetweenExtrudedHoleAndEdgeIssue(SheetMetal_ComplexHole theHole, ModelData_Edge theEdge) : this(EvdaRexMTKPINVOKE.new_DFMSheetMetal_SmallDistanceBetweenExtrudedHoleAndEdgeIssue__SWIG_1(SheetMetal_ComplexHole.getCPtr(theHole), ModelData_Edge.getCPtr(theEdge)), true) {
    // A native exception raised during construction is stored, then rethrown here once the call
    // has returned.
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  public SheetMetal_ComplexHole Hole() {
    // The result is flagged as owner (true), so disposing it releases its own native object
    // independently of this issue.
    SheetMetal_ComplexHole ret = new SheetMetal_ComplexHole(EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenExtrudedHoleAndEdgeIssue_Hole(swigCPtr), true);
    return ret;
  }

  public void SetHole(SheetMetal_ComplexHole theHole) {
    EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenExtrudedHoleAndEdgeIssue_SetHole(swigCPtr, SheetMetal_ComplexHole.getCPtr(theHole));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Edge Edge() {
    IntPtr cPtr = EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenExtrudedHoleAndEdgeIssue_Edge(swigCPtr);
    // A zero native pointer becomes null, so callers of Edge must handle a null result.
    ModelData_Edge ret = (cPtr == IntPtr.Zero) ? null : new ModelData_Edge(cPtr, true);return ret;
  }

  public void SetEdge(ModelData_Edge theEdge) {
    EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenExtrudedHoleAndEdgeIssue_SetEdge(swigCPtr, ModelData_Edge.getCPtr(theEdge));
  }

  public new static bool CompareType(MTKBase_Feature theFeature) {
    bool ret = EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenExtrudedHoleAndEdgeIssue_CompareType(MTKBase_Feature.getCPtr(theFeature));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DFMSheetMetal_SmallDistanceBetweenExtrudedHoleAndEdgeIssue Cast(MTKBase_Feature theBase) {
    // The result is wrapped as owner without a zero check, and any pending native exception is
    // rethrown only after wrapping.
    DFMSheetMetal_SmallDistanceBetweenExtrudedHoleAndEdgeIssue ret = new DFMSheetMetal_SmallDistanceBetweenExtrudedHoleAndEdgeIssue(EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenExtrudedHoleAndEdgeIssue_Cast(MTKBase_Feature.getCPtr(theBase)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
