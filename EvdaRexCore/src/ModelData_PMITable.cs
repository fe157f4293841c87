/*
 * Wraps a native PMI table that takes saved views and PMI data, with two nested iterator wrappers
 * for reading them back. The table derives from ModelData_BaseObject and shares its ownership
 * flag, while each iterator holds its own native iterator created from the table's pointer. The
 * Add overloads hand items to the table natively, and NumberOfSavedViews reports a count from
 * native code. The iterators hand out new owned wrappers, one item at a time, through HasNext and
 * Next.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_PMITable : ModelData_BaseObject {
  /// <summary>
  /// Hides the base swigCPtr: this field holds the table's own pointer, while the base keeps the
  /// pointer converted by ModelData_PMITable_SWIGUpcast.
  /// </summary>
  internal new HandleRef swigCPtr;

  public ModelData_PMITable(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.ModelData_PMITable_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_PMITable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes through the table's own delete using the derived pointer and then lets the base clean
  /// up. swigCMemOwn is inherited, so it is already false by then.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_ModelData_PMITable(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The count comes straight from native code, and a native error is rethrown before ret is
  /// returned.
  /// </summary>
  public int NumberOfSavedViews() {
    int ret = EvdaRexCorePINVOKE.ModelData_PMITable_NumberOfSavedViews(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Iterates over the table's PMI data. Its native iterator is deleted on Dispose or finalization
  /// when owned, separately from the table's wrapper.
  /// </summary>
  public class PMIDataIterator : IDisposable {
    internal HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public PMIDataIterator(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(ModelData_PMITable.PMIDataIterator obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~PMIDataIterator() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            EvdaRexCorePINVOKE.delete_ModelData_PMITable_PMIDataIterator(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// Builds the native iterator from theTable's pointer. The iterator keeps no managed reference
    /// to theTable, so keeping the table alive is up to the caller.
    /// </summary>
    public PMIDataIterator(ModelData_PMITable theTable) : this(EvdaRexCorePINVOKE.new_ModelData_PMITable_PMIDataIterator__SWIG_0(ModelData_PMITable.getCPtr(theTable)), true) {
      if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    }

    public bool HasNext() {
        bool ret = EvdaRexCorePINVOKE.ModelData_PMITable_PMIDataIterator_HasNext(swigCPtr);
        if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
    }

    /// <summary>
    /// Returns a new ModelData_PMIData wrapper that owns the returned pointer, or null for a zero
    /// pointer.
    /// </summary>
    public ModelData_PMIData Next() {
        IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_PMITable_PMIDataIterator_Next(swigCPtr);
      if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
      return (cPtr == IntPtr.Zero) ? null : new ModelData_PMIData(cPtr, true);
    }

  }

  /// <summary>
  /// Has the same shape as PMIDataIterator but runs over saved views, using its own native create,
  /// delete, HasNext and Next entry points.
  /// </summary>
  public class SavedViewIterator : IDisposable {
    internal HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public SavedViewIterator(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(ModelData_PMITable.SavedViewIterator obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~SavedViewIterator() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            EvdaRexCorePINVOKE.delete_ModelData_PMITable_SavedViewIterator(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    public SavedViewIterator(ModelData_PMITable theTable) : this(EvdaRexCorePINVOKE.new_ModelData_PMITable_SavedViewIterator__SWIG_0(ModelData_PMITable.getCPtr(theTable)), true) {
      if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    }

    public bool HasNext() {
        bool ret = EvdaRexCorePINVOKE.ModelData_PMITable_SavedViewIterator_HasNext(swigCPtr);
        if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
    }

    /// <summary>
    /// Each returned ModelData_PMISavedView owns its pointer and is deleted natively when that
    /// wrapper is disposed.
    /// </summary>
    public ModelData_PMISavedView Next() {
        IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_PMITable_SavedViewIterator_Next(swigCPtr);
      if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
      return (cPtr == IntPtr.Zero) ? null : new ModelData_PMISavedView(cPtr, true);
    }

  }

  /// <summary>
  /// Creates an owned native table. The pending-exception check runs after both the base and the
  /// derived handles are set.
  /// </summary>
  public ModelData_PMITable() : this(EvdaRexCorePINVOKE.new_ModelData_PMITable__SWIG_0(), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The view is passed only by its native pointer, so its managed wrapper keeps its own
  /// swigCMemOwn setting after the call.
  /// </summary>
  public void Add(ModelData_PMISavedView theView) {
    EvdaRexCorePINVOKE.ModelData_PMITable_Add(swigCPtr, ModelData_PMISavedView.getCPtr(theView));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(ModelData_PMIData theData) {
    EvdaRexCorePINVOKE.ModelData_PMITable_Add(swigCPtr, ModelData_PMIData.getCPtr(theData));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

}

}
