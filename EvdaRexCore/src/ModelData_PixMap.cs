/*
 * Exposes a native pixel map to .NET. One constructor passes a byte list, dimensions and pixel
 * format to native code. Each getter forwards the handle to an EvdaRexCorePINVOKE call and returns
 * its result. Dispose deletes the native object only when this wrapper owns it, then lets the base
 * clean up.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_PixMap : ModelData_BaseObject {
  /// <summary>
  /// Hides the base handle with the pixmap-typed pointer; the base holds the upcast pointer.
  /// </summary>
  internal new System.Runtime.InteropServices.HandleRef swigCPtr;

  public ModelData_PixMap(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.ModelData_PixMap_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(ModelData_PixMap obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_ModelData_PixMap(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Reached only from the parameterless constructor; native errors are rethrown once construction
  /// returns.
  /// </summary>
  private ModelData_PixMap(ModelData_BaseObject.initialized arg0) : this(EvdaRexCorePINVOKE.new_ModelData_PixMap__SWIG_0(ModelData_BaseObject.initialized.getCPtr(arg0)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_PixelFormat PixelFormat() {
    // The native int is cast to the enum without any range check.
    ModelData_PixelFormat ret = (ModelData_PixelFormat)EvdaRexCorePINVOKE.ModelData_PixMap_PixelFormat(swigCPtr);
    return ret;
  }

  public uint Width() {
    uint ret = EvdaRexCorePINVOKE.ModelData_PixMap_Width(swigCPtr);
    return ret;
  }

  public uint Height() {
    uint ret = EvdaRexCorePINVOKE.ModelData_PixMap_Height(swigCPtr);
    return ret;
  }

  public uint PixelDataSize() {
    uint ret = EvdaRexCorePINVOKE.ModelData_PixMap_PixelDataSize(swigCPtr);
    return ret;
  }

  public static int GetTypeId() {
    int ret = EvdaRexCorePINVOKE.ModelData_PixMap_GetTypeId();
    return ret;
  }

  public ModelData_PixMap() : this(new ModelData_BaseObject.initialized()) {
  }

  /// <summary>
  /// Width and height go in as int while the getters return uint. The format is passed as its int
  /// value, and errors left pending are rethrown.
  /// </summary>
  public ModelData_PixMap(ModelData_ByteList theData, int theWidth, int theHeight, ModelData_PixelFormat theFormat) : this(EvdaRexCorePINVOKE.new_ModelData_PixMap__SWIG_1(ModelData_ByteList.getCPtr(theData), theWidth, theHeight, (int)theFormat), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the getters that check for zero, this always returns a new owning wrapper.
  /// </summary>
  public ModelData_ByteList PixelData() {
    ModelData_ByteList ret = new ModelData_ByteList(EvdaRexCorePINVOKE.ModelData_PixMap_PixelData(swigCPtr), true);
    return ret;
  }

}
}
