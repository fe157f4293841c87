/*
 * Runs a native machining analysis on a solid and collects the results into Machining_Data. Tools
 * are registered with AddTool. The four Perform overloads either return a new owning
 * Machining_Data or fill one the caller provides, each with or without a progress status object.
 * Every call passes this analyzer's native pointer, and each call that takes an argument rethrows
 * native errors as .NET exceptions once it returns.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class Machining_Analyzer : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public Machining_Analyzer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Machining_Analyzer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Machining_Analyzer() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_Machining_Analyzer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public Machining_Analyzer() : this(EvdaRexMTKPINVOKE.new_Machining_Analyzer(), true) {
  }

  public Machining_Data Perform(ModelData_Solid theSolid, Base_ProgressStatus theProgressStatus) {
    // The returned data wrapper owns its native result, so the caller should dispose it to free
    // that memory.
    Machining_Data ret = new Machining_Data(EvdaRexMTKPINVOKE.Machining_Analyzer_Perform__SWIG_0(swigCPtr, ModelData_Solid.getCPtr(theSolid), Base_ProgressStatus.getCPtr(theProgressStatus)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Machining_Data Perform(ModelData_Solid theSolid) {
    // Same as the overload above, but without a progress status object.
    Machining_Data ret = new Machining_Data(EvdaRexMTKPINVOKE.Machining_Analyzer_Perform__SWIG_1(swigCPtr, ModelData_Solid.getCPtr(theSolid)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Perform(ModelData_Solid theSolid, Machining_Data theData, Base_ProgressStatus theProgressStatus) {
    // Results go into theData's native object, and theData's ownership flag is left unchanged.
    EvdaRexMTKPINVOKE.Machining_Analyzer_Perform__SWIG_2(swigCPtr, ModelData_Solid.getCPtr(theSolid), Machining_Data.getCPtr(theData), Base_ProgressStatus.getCPtr(theProgressStatus));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Perform(ModelData_Solid theSolid, Machining_Data theData) {
    EvdaRexMTKPINVOKE.Machining_Analyzer_Perform__SWIG_3(swigCPtr, ModelData_Solid.getCPtr(theSolid), Machining_Data.getCPtr(theData));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddTool(Machining_AnalyzerTool theTool) {
    // Only the tool's pointer is passed, and the tool wrapper keeps its ownership flag, so
    // disposing it still deletes its native object.
    EvdaRexMTKPINVOKE.Machining_Analyzer_AddTool(swigCPtr, Machining_AnalyzerTool.getCPtr(theTool));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
