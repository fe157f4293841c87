/*
 * Wraps another element visitor so that each part and assembly, keyed by its Id, is passed on at
 * most once, while instance enter and leave calls always pass through. Sightings are recorded in
 * myVisited, which lives as long as this object, so reusing it for a second traversal skips
 * everything already seen.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_SceneGraphElementUniqueVisitor : ModelData_Model.ElementVisitor {
  internal new HandleRef swigCPtr;

  public ModelData_SceneGraphElementUniqueVisitor(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.ModelData_SceneGraphElementUniqueVisitor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_SceneGraphElementUniqueVisitor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_ModelData_SceneGraphElementUniqueVisitor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  private ModelData_Model.ElementVisitor myVisitor;
  /// <summary>
  /// Holds the Ids already met. HashSet.Add returns false for a repeat, and Apply and VisitEnter
  /// use that as their test.
  /// </summary>
  private System.Collections.Generic.HashSet<IntPtr> myVisited = new System.Collections.Generic.HashSet<IntPtr>();

  /// <summary>
  /// Hands each part and assembly to theVisitor only the first time it is met, however many
  /// instances place it.
  /// </summary>
  public ModelData_SceneGraphElementUniqueVisitor(ModelData_Model.ElementVisitor theVisitor) : this(EvdaRexCorePINVOKE.new_ModelData_SceneGraphElementUniqueVisitor__SWIG_0(ModelData_Model.ElementVisitor.getCPtr(theVisitor)), true) {
    myVisitor = theVisitor;
  }

  public override void Apply(ModelData_Part thePart) {
    if (myVisited.Add(thePart.Id())) myVisitor.Apply(thePart);
  }

  public override bool VisitEnter(ModelData_Assembly theAssembly) {
    // The Id is recorded before the wrapped visitor is asked, and && skips that call on a repeat,
    // so a duplicate assembly returns false without reaching myVisitor.
    return myVisited.Add(theAssembly.Id()) && myVisitor.VisitEnter(theAssembly);
  }

  public override bool VisitEnter(ModelData_Instance theInstance) {
    // Instances are not deduplicated, so each placement is entered; only the part or assembly
    // reached under it is filtered.
    return myVisitor.VisitEnter(theInstance);
  }

  public override void VisitLeave(ModelData_Assembly theAssembly) {
    myVisitor.VisitLeave(theAssembly);
  }

  public override void VisitLeave(ModelData_Instance theInstance) {
    myVisitor.VisitLeave(theInstance);
  }

}

}
