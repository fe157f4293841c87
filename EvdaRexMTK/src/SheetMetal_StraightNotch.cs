/*
 * Extends the notch wrapper with a corner fillet radius stored on the native object. Three
 * constructors create an owned native object with defaults, with width and length, or with width,
 * length and radius; the width and length accessors come from the notch base. Dispose deletes
 * through the straight-notch native call, then passes control down the chain to the notch and
 * shape-feature levels.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class SheetMetal_StraightNotch : SheetMetal_Notch {
  private HandleRef swigCPtr;
  /// <summary>
  /// The pointer is converted for the notch base, so both levels hold a handle to the same native
  /// object, each typed for its own calls.
  /// </summary>
  public SheetMetal_StraightNotch(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexMTKPINVOKE.SheetMetal_StraightNotch_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SheetMetal_StraightNotch obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Because the flag is cleared before base.Dispose runs, the notch level sees the object
          // as not owned and skips its own delete call.
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_SheetMetal_StraightNotch(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public SheetMetal_StraightNotch() : this(EvdaRexMTKPINVOKE.new_SheetMetal_StraightNotch__SWIG_0(), true) {
  }

  public SheetMetal_StraightNotch(double theWidth, double theLength) : this(EvdaRexMTKPINVOKE.new_SheetMetal_StraightNotch__SWIG_1(theWidth, theLength), true) {
  }

  public SheetMetal_StraightNotch(double theWidth, double theLength, double theCornerFilletRadius) : this(EvdaRexMTKPINVOKE.new_SheetMetal_StraightNotch__SWIG_2(theWidth, theLength, theCornerFilletRadius), true) {
  }

  public double CornerFilletRadius() {
    double ret = EvdaRexMTKPINVOKE.SheetMetal_StraightNotch_CornerFilletRadius(swigCPtr);
    return ret;
  }

  public void SetCornerFilletRadius(double theCornerFilletRadius) {
    EvdaRexMTKPINVOKE.SheetMetal_StraightNotch_SetCornerFilletRadius(swigCPtr, theCornerFilletRadius);
  }

  public static bool CompareType(MTKBase_Feature theFeature) {
    bool ret = EvdaRexMTKPINVOKE.SheetMetal_StraightNotch_CompareType(MTKBase_Feature.getCPtr(theFeature));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static SheetMetal_StraightNotch Cast(MTKBase_Feature theBase) {
    SheetMetal_StraightNotch ret = new SheetMetal_StraightNotch(EvdaRexMTKPINVOKE.SheetMetal_StraightNotch_Cast(MTKBase_Feature.getCPtr(theBase)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
