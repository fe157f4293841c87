/*
 * Wraps a native list of sheet sizes that can be appended to, indexed, counted and tested for
 * emptiness. Indexed reads return non-owning DFMSheetMetal_SheetSize views, so disposing them
 * never deletes the list's elements. Like the other standalone wrappers, it deletes its native
 * list only when owning, guarded by a lock and a cleared flag.
 */
using System;
using System.Runtime.InteropServices;

namespace evdarex
{

public class DFMSheetMetal_SheetSizeStandardSizeList : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public DFMSheetMetal_SheetSizeStandardSizeList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DFMSheetMetal_SheetSizeStandardSizeList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DFMSheetMetal_SheetSizeStandardSizeList() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_DFMSheetMetal_SheetSizeStandardSizeList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public DFMSheetMetal_SheetSizeStandardSizeList() : this(EvdaRexMTKPINVOKE.new_DFMSheetMetal_SheetSizeStandardSizeList(), true) {
  }

  /// <summary>
  /// A null size becomes a zero pointer, and any native error is rethrown as a managed exception
  /// after the call.
  /// </summary>
  public void Append(DFMSheetMetal_SheetSize theSMSize) {
    EvdaRexMTKPINVOKE.DFMSheetMetal_SheetSizeStandardSizeList_Append(swigCPtr, DFMSheetMetal_SheetSize.getCPtr(theSMSize));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// StandartSize and Access both take an unsigned index, so negative values cannot be passed. The
  /// managed side does no bounds check and no pending-exception check.
  /// </summary>
  public DFMSheetMetal_SheetSize StandartSize(uint theIndex) {
    DFMSheetMetal_SheetSize ret = new DFMSheetMetal_SheetSize(EvdaRexMTKPINVOKE.DFMSheetMetal_SheetSizeStandardSizeList_StandartSize__SWIG_0(swigCPtr, theIndex), false);
    return ret;
  }

  /// <summary>
  /// The returned view holds no reference to the list, so it does not keep the list alive.
  /// </summary>
  public DFMSheetMetal_SheetSize Access(uint theIndex) {
    DFMSheetMetal_SheetSize ret = new DFMSheetMetal_SheetSize(EvdaRexMTKPINVOKE.DFMSheetMetal_SheetSizeStandardSizeList_Access__SWIG_0(swigCPtr, theIndex), false);
    return ret;
  }

  /// <summary>
  /// Returns uint, so an empty list gives 0, which is also when IsEmpty is true.
  /// </summary>
  public uint Size() {
    uint ret = EvdaRexMTKPINVOKE.DFMSheetMetal_SheetSizeStandardSizeList_Size(swigCPtr);
    return ret;
  }

  public bool IsEmpty() {
    bool ret = EvdaRexMTKPINVOKE.DFMSheetMetal_SheetSizeStandardSizeList_IsEmpty(swigCPtr);
    return ret;
  }

}

}
