namespace evdarex {

using System;
using System.Runtime.InteropServices;

/** \ingroup LibEvdaRexViewOpenGl DotNet
 *  \class ModelPrs_WheelEvent
 *  \brief This class describes the wheel events sent to widgets. 
 *  Degrees() or Delta() should be called to get the amount of scroll that has occurred. 
 */
public class ModelPrs_WheelEvent : ModelPrs_MouseEvent {
  /// <summary>
  /// Holds the derived-type pointer; the base class holds the upcast pointer for the same native
  /// object.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The pointer is upcast before reaching the base constructor, because the base part may not be
  /// at the same address as the derived object.
  /// </summary>
  public ModelPrs_WheelEvent(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexViewOpenGlPINVOKE.ModelPrs_WheelEvent_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static new HandleRef getCPtr(ModelPrs_WheelEvent obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes through the derived pointer and clears swigCMemOwn before base.Dispose runs, so
  /// ownership is released only once.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexViewOpenGlPINVOKE.delete_ModelPrs_WheelEvent(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Modifiers and buttons are passed to native code as their int values.
  /// </summary>
  public ModelPrs_WheelEvent(ModelData_Point2d thePosition, int theDelta, ModelPrs_KeyboardModifier theModifiers, ModelPrs_MouseButton theButtons) : this(EvdaRexViewOpenGlPINVOKE.new_ModelPrs_WheelEvent__SWIG_0(ModelData_Point2d.getCPtr(thePosition), theDelta, (int)theModifiers, (int)theButtons), true) {
    if (EvdaRexViewOpenGlPINVOKE.SWIGPendingException.Pending) throw EvdaRexViewOpenGlPINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelPrs_WheelEvent(ModelData_Point2d thePosition, int theDelta, ModelPrs_KeyboardModifier theModifiers) : this(EvdaRexViewOpenGlPINVOKE.new_ModelPrs_WheelEvent__SWIG_1(ModelData_Point2d.getCPtr(thePosition), theDelta, (int)theModifiers), true) {
    if (EvdaRexViewOpenGlPINVOKE.SWIGPendingException.Pending) throw EvdaRexViewOpenGlPINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelPrs_WheelEvent(ModelData_Point2d thePosition, int theDelta) : this(EvdaRexViewOpenGlPINVOKE.new_ModelPrs_WheelEvent__SWIG_2(ModelData_Point2d.getCPtr(thePosition), theDelta), true) {
    if (EvdaRexViewOpenGlPINVOKE.SWIGPendingException.Pending) throw EvdaRexViewOpenGlPINVOKE.SWIGPendingException.Retrieve();
  }

  /// Returns the relative distance that the wheel was rotated, in eighths of a degree.
  /// A positive value indicates that the wheel was rotated forwards away from the user; 
  /// a negative value indicates that the wheel was rotated backwards toward the user.
  /// Most mouse types work in steps of 15 degrees, in which case the delta value 
  /// is a multiple of 120 (= 8 * 15).
  /// \return Relative distance that the wheel was rotated, in eighths of a degree.
  public int Degrees() {
    int ret = EvdaRexViewOpenGlPINVOKE.ModelPrs_WheelEvent_Degrees(swigCPtr);
    return ret;
  }

  /// <summary>
  /// With the 120-per-notch convention described for Degrees, one notch of 15 degrees is 8 * 15 =
  /// 120 eighths.
  /// </summary>
  public int Delta() {
    int ret = EvdaRexViewOpenGlPINVOKE.ModelPrs_WheelEvent_Delta__SWIG_0(swigCPtr);
    return ret;
  }
}
} // NS evdarex
