/*
 * Computes a bounding box aligned to the largest flat face of a model, part or shape. The three
 * static overloads fill caller-supplied ModelData_Box and ModelData_Transformation objects instead
 * of returning values. Each overload rethrows native errors. The instance side only manages the
 * lifetime of a native object through an owning Dispose and a finalizer.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class Measurements_BoundingBox : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public Measurements_BoundingBox(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Measurements_BoundingBox obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Measurements_BoundingBox() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes the native object once when owned, then zeroes the handle so repeated calls and the
  /// finalizer do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_Measurements_BoundingBox(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Results come back through theBox and theOutTransformation, whose native objects are written by
  /// the call. A native error is rethrown afterwards.
  /// </summary>
  public static void ComputeAlongLargestFlatFace(ModelData_Model theModel, ModelData_Box theBox, ModelData_Transformation theOutTransformation) {
    EvdaRexMTKPINVOKE.Measurements_BoundingBox_ComputeAlongLargestFlatFace__SWIG_0(ModelData_Model.getCPtr(theModel), ModelData_Box.getCPtr(theBox), ModelData_Transformation.getCPtr(theOutTransformation));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void ComputeAlongLargestFlatFace(ModelData_Part thePart, ModelData_Box theBox, ModelData_Transformation theOutTransformation) {
    EvdaRexMTKPINVOKE.Measurements_BoundingBox_ComputeAlongLargestFlatFace__SWIG_1(ModelData_Part.getCPtr(thePart), ModelData_Box.getCPtr(theBox), ModelData_Transformation.getCPtr(theOutTransformation));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void ComputeAlongLargestFlatFace(ModelData_Shape theShape, ModelData_Box theBox, ModelData_Transformation theOutTransformation) {
    EvdaRexMTKPINVOKE.Measurements_BoundingBox_ComputeAlongLargestFlatFace__SWIG_2(ModelData_Shape.getCPtr(theShape), ModelData_Box.getCPtr(theBox), ModelData_Transformation.getCPtr(theOutTransformation));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  public Measurements_BoundingBox() : this(EvdaRexMTKPINVOKE.new_Measurements_BoundingBox(), true) {
  }

}

}
