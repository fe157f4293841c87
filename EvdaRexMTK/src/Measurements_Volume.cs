/*
 * Computes volumes of machining and sheet metal features through static overloads, one per feature
 * kind. The sheet metal hole and cutout overloads also take a flat pattern. Each overload passes
 * native pointers to EvdaRexMTKPINVOKE and rethrows any pending native error before returning the
 * value. The instance part only manages the lifetime of a native object.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class Measurements_Volume : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public Measurements_Volume(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Measurements_Volume obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Measurements_Volume() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Clears ownership before deleting, so the native object is freed once. The handle is zeroed
  /// whether or not it was owned.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_Measurements_Volume(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// A null hole reaches native code as a zero pointer. Any error raised there is rethrown here
  /// instead of being returned as a value.
  /// </summary>
  public static double Compute(Machining_Hole theHole) {
    double ret = EvdaRexMTKPINVOKE.Measurements_Volume_Compute__SWIG_0(Machining_Hole.getCPtr(theHole));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double Compute(Machining_Countersink theCountersink) {
    double ret = EvdaRexMTKPINVOKE.Measurements_Volume_Compute__SWIG_1(Machining_Countersink.getCPtr(theCountersink));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double Compute(Machining_Pocket thePocket) {
    double ret = EvdaRexMTKPINVOKE.Measurements_Volume_Compute__SWIG_2(Machining_Pocket.getCPtr(thePocket));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both pointers go to one native call, and the result is returned only after the pending-error
  /// check.
  /// </summary>
  public static double Compute(SheetMetal_Hole theHole, SheetMetal_FlatPattern theFlatPattern) {
    double ret = EvdaRexMTKPINVOKE.Measurements_Volume_Compute__SWIG_3(SheetMetal_Hole.getCPtr(theHole), SheetMetal_FlatPattern.getCPtr(theFlatPattern));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double Compute(SheetMetal_Cutout theCutout, SheetMetal_FlatPattern theFlatPattern) {
    double ret = EvdaRexMTKPINVOKE.Measurements_Volume_Compute__SWIG_4(SheetMetal_Cutout.getCPtr(theCutout), SheetMetal_FlatPattern.getCPtr(theFlatPattern));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates an owned native instance, even though every Compute overload is static.
  /// </summary>
  public Measurements_Volume() : this(EvdaRexMTKPINVOKE.new_Measurements_Volume(), true) {
  }

}

}
