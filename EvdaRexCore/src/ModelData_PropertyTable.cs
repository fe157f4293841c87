/*
 * Wraps a native property table, a store of named values of several kinds, behind a managed class
 * whose operations all forward through EvdaRexCorePINVOKE using the pointer held in swigCPtr. Add
 * and FindProperty each have one overload per value kind: int, long, float, double, TimeType,
 * Base_UTF16String, ModelData_Point and ModelData_Box. Most name-based calls check
 * SWIGPendingException afterwards, so a failure recorded on the native side is rethrown as a
 * managed exception. Accept walks the table with a Visitor; the nested visitor classes connect
 * their managed Apply (and, in CombinedVisitor, Visit) methods to native callbacks, using
 * reflection to find which overloads a subclass declares. Each wrapper either owns its native
 * object and deletes it once in Dispose, or only borrows the pointer, as set by the cMemoryOwn
 * flag.
 */
using System;
using System.Runtime.InteropServices;

namespace evdarex {

/// <summary>
/// Managed handle over a native property table. It keeps its own pointer beside the upcast pointer
/// handed to ModelData_BaseObject, and the two values need not be equal.
/// </summary>
public class ModelData_PropertyTable : ModelData_BaseObject {
  /// <summary>
  /// Pointer to the native table as this type, passed to every native call in this class. Dispose
  /// zeroes it, and after that getCPtr hands out a null pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cPtr goes through the native upcast before it reaches the base constructor, while the
  /// unconverted pointer is kept here for this class's own calls. cMemoryOwn true makes this
  /// wrapper responsible for deleting the native table in Dispose; false leaves deletion to whoever
  /// owns it.
  /// </summary>
  public ModelData_PropertyTable(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.ModelData_PropertyTable_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument yields a zero handle instead of an exception, so passing a null wrapper to any
  /// call here sends a null native pointer onward.
  /// </summary>
  public static HandleRef getCPtr(ModelData_PropertyTable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes the native table only if this wrapper owns it, then chains to the base teardown; a
  /// second call finds a zero handle and skips straight to the base call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Holding the lock on this object means two Dispose calls on the same wrapper cannot both
    // reach the native delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn is inherited from ModelData_BaseObject and is cleared before the delete, so
        // any later pass through this method sees it false and never deletes twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_ModelData_PropertyTable(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the table, so it stops pointing
        // at a native object that may already be gone.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Base teardown runs after this type's own delete, still inside the lock.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static and independent of any instance; returns the native identifier unchanged, without a
  /// pending-exception check.
  /// </summary>
  public static int GetTypeId() {
    int ret = EvdaRexCorePINVOKE.ModelData_PropertyTable_GetTypeId();
    return ret;
  }

  /// <summary>
  /// The only caller shown is the public parameterless constructor. The chained constructor has
  /// already wrapped the new native pointer with ownership true before the pending-exception check
  /// on the next line runs.
  /// </summary>
  private ModelData_PropertyTable(ModelData_BaseObject.initialized arg0) : this(EvdaRexCorePINVOKE.new_ModelData_PropertyTable(ModelData_BaseObject.initialized.getCPtr(arg0)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The C# overload chosen at compile time selects the native entry. For example, Add(name, 5)
  /// goes to __SWIG_0 and Add(name, 5L) goes to __SWIG_1, so the type of the argument, not its
  /// value, decides which kind gets stored.
  /// </summary>
  public void Add(Base_UTF16String theName, int theValue) {
    EvdaRexCorePINVOKE.ModelData_PropertyTable_Add__SWIG_0(swigCPtr, Base_UTF16String.getCPtr(theName), theValue);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// An int variable binds to the int overload instead of this one; cast it to long to reach this
  /// entry.
  /// </summary>
  public void Add(Base_UTF16String theName, long theValue) {
    EvdaRexCorePINVOKE.ModelData_PropertyTable_Add__SWIG_1(swigCPtr, Base_UTF16String.getCPtr(theName), theValue);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A literal such as 1.5 is a double and binds to the double overload; only 1.5f or a float
  /// variable comes here.
  /// </summary>
  public void Add(Base_UTF16String theName, float theValue) {
    EvdaRexCorePINVOKE.ModelData_PropertyTable_Add__SWIG_2(swigCPtr, Base_UTF16String.getCPtr(theName), theValue);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Floating-point literals without a suffix land here.
  /// </summary>
  public void Add(Base_UTF16String theName, double theValue) {
    EvdaRexCorePINVOKE.ModelData_PropertyTable_Add__SWIG_3(swigCPtr, Base_UTF16String.getCPtr(theName), theValue);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the TimeType's handle crosses to native code; a null value sends a zero pointer.
  /// </summary>
  public void Add(Base_UTF16String theName, ModelData_PropertyTable.TimeType theValue) {
    EvdaRexCorePINVOKE.ModelData_PropertyTable_Add__SWIG_4(swigCPtr, Base_UTF16String.getCPtr(theName), ModelData_PropertyTable.TimeType.getCPtr(theValue));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both parameters are Base_UTF16String, so the compiler cannot catch swapped arguments; the
  /// first is always the name and the second the value.
  /// </summary>
  public void Add(Base_UTF16String theName, Base_UTF16String theValue) {
    EvdaRexCorePINVOKE.ModelData_PropertyTable_Add__SWIG_5(swigCPtr, Base_UTF16String.getCPtr(theName), Base_UTF16String.getCPtr(theValue));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The point is passed by handle, so it must still be undisposed at the time of the call.
  /// </summary>
  public void Add(Base_UTF16String theName, ModelData_Point theValue) {
    EvdaRexCorePINVOKE.ModelData_PropertyTable_Add__SWIG_6(swigCPtr, Base_UTF16String.getCPtr(theName), ModelData_Point.getCPtr(theValue));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same handle passing as the point overload; a disposed or null box sends a zero pointer.
  /// </summary>
  public void Add(Base_UTF16String theName, ModelData_Box theValue) {
    EvdaRexCorePINVOKE.ModelData_PropertyTable_Add__SWIG_7(swigCPtr, Base_UTF16String.getCPtr(theName), ModelData_Box.getCPtr(theValue));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes no name: the other table goes to native code whole, by handle. A null table becomes a
  /// zero pointer.
  /// </summary>
  public void Add(ModelData_PropertyTable theTable) {
    EvdaRexCorePINVOKE.ModelData_PropertyTable_Add__SWIG_8(swigCPtr, ModelData_PropertyTable.getCPtr(theTable));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The theFlushProviders value is forwarded as given. This form and the one-argument form reach
  /// two separate native entries.
  /// </summary>
  public bool HasProperty(Base_UTF16String theName, bool theFlushProviders) {
    bool ret = EvdaRexCorePINVOKE.ModelData_PropertyTable_HasProperty__SWIG_0(swigCPtr, Base_UTF16String.getCPtr(theName), theFlushProviders);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Calls its own native entry and passes no flag from this side.
  /// </summary>
  public bool HasProperty(Base_UTF16String theName) {
    bool ret = EvdaRexCorePINVOKE.ModelData_PropertyTable_HasProperty__SWIG_1(swigCPtr, Base_UTF16String.getCPtr(theName));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// IsEmpty, Size and Clear do not consult SWIGPendingException after the native call, unlike the
  /// name-based operations.
  /// </summary>
  public bool IsEmpty() {
    bool ret = EvdaRexCorePINVOKE.ModelData_PropertyTable_IsEmpty(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The count is unsigned, so code that assigns it to an int needs an explicit cast.
  /// </summary>
  public uint Size() {
    uint ret = EvdaRexCorePINVOKE.ModelData_PropertyTable_Size(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Acts on the native table directly; managed wrappers obtained earlier, such as strings passed
  /// to Add, are not touched here.
  /// </summary>
  public void Clear() {
    EvdaRexCorePINVOKE.ModelData_PropertyTable_Clear(swigCPtr);
  }

  /// <summary>
  /// Only the visitor's handle is passed. The native side reaches managed code solely through the
  /// delegates registered by the visitor's SwigDirectorConnect, which runs only in the
  /// parameterless visitor constructors.
  /// </summary>
  public void Accept(ModelData_PropertyTable.Visitor theVisitor) {
    EvdaRexCorePINVOKE.ModelData_PropertyTable_Accept(swigCPtr, ModelData_PropertyTable.Visitor.getCPtr(theVisitor));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the returned pointer with ownership true, so each returned object deletes its native
  /// string when disposed or finalized, and each call yields a separate wrapper.
  /// </summary>
  public static Base_UTF16String NamePropertyName() {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_PropertyTable_NamePropertyName();
    return new Base_UTF16String(cPtr, true);
  }

  /// <summary>
  /// Same ownership rule as NamePropertyName; the result can be used as theName in HasProperty,
  /// FindProperty or Remove.
  /// </summary>
  public static Base_UTF16String SurfaceAreaPropertyName() {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_PropertyTable_SurfaceAreaPropertyName();
    return new Base_UTF16String(cPtr, true);
  }

  /// <summary>
  /// Returns a new owning wrapper on every call; cache it if used in a loop to avoid repeated
  /// native calls.
  /// </summary>
  public static Base_UTF16String VolumePropertyName() {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_PropertyTable_VolumePropertyName();
    return new Base_UTF16String(cPtr, true);
  }

  /// <summary>
  /// Owning wrapper, as with the other name getters.
  /// </summary>
  public static Base_UTF16String CentroidPropertyName() {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_PropertyTable_CentroidPropertyName();
    return new Base_UTF16String(cPtr, true);
  }

  /// <summary>
  /// Owning wrapper, as with the other name getters.
  /// </summary>
  public static Base_UTF16String BoundingBoxPropertyName() {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_PropertyTable_BoundingBoxPropertyName();
    return new Base_UTF16String(cPtr, true);
  }

  /// <summary>
  /// Owning wrapper, as with the other name getters.
  /// </summary>
  public static Base_UTF16String ExternalFilenamePropertyName() {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_PropertyTable_ExternalFilenamePropertyName();
    return new Base_UTF16String(cPtr, true);
  }

  /// <summary>
  /// Owning wrapper, as with the other name getters.
  /// </summary>
  public static Base_UTF16String OriginalLengthUnitPropertyName() {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_PropertyTable_OriginalLengthUnitPropertyName();
    return new Base_UTF16String(cPtr, true);
  }

  /// <summary>
  /// Owning wrapper, as with the other name getters.
  /// </summary>
  public static Base_UTF16String OriginalAngleUnitPropertyName() {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_PropertyTable_OriginalAngleUnitPropertyName();
    return new Base_UTF16String(cPtr, true);
  }

  /// <summary>
  /// The bool comes straight from native code. theValue is passed by ref, so the native call can
  /// write into the caller's variable.
  /// </summary>
  public bool FindProperty(Base_UTF16String theName, ref int theValue, bool theFlushProviders) {
    bool ret = EvdaRexCorePINVOKE.ModelData_PropertyTable_FindProperty__SWIG_0(swigCPtr, Base_UTF16String.getCPtr(theName), ref theValue, theFlushProviders);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Omits the flag and reaches a separate native entry. C# ref needs an exact type match, so only
  /// an int variable binds here.
  /// </summary>
  public bool FindProperty(Base_UTF16String theName, ref int theValue) {
    bool ret = EvdaRexCorePINVOKE.ModelData_PropertyTable_FindProperty__SWIG_1(swigCPtr, Base_UTF16String.getCPtr(theName), ref theValue);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// With ref the argument's type must be exactly long; an int variable will not compile against
  /// this overload.
  /// </summary>
  public bool FindProperty(Base_UTF16String theName, ref long theValue, bool theFlushProviders) {
    bool ret = EvdaRexCorePINVOKE.ModelData_PropertyTable_FindProperty__SWIG_2(swigCPtr, Base_UTF16String.getCPtr(theName), ref theValue, theFlushProviders);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Two-argument form of the long lookup; it goes to its own native entry.
  /// </summary>
  public bool FindProperty(Base_UTF16String theName, ref long theValue) {
    bool ret = EvdaRexCorePINVOKE.ModelData_PropertyTable_FindProperty__SWIG_3(swigCPtr, Base_UTF16String.getCPtr(theName), ref theValue);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The variable must be declared float; a double variable selects the double overloads instead.
  /// </summary>
  public bool FindProperty(Base_UTF16String theName, ref float theValue, bool theFlushProviders) {
    bool ret = EvdaRexCorePINVOKE.ModelData_PropertyTable_FindProperty__SWIG_4(swigCPtr, Base_UTF16String.getCPtr(theName), ref theValue, theFlushProviders);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Two-argument float lookup through its own native entry.
  /// </summary>
  public bool FindProperty(Base_UTF16String theName, ref float theValue) {
    bool ret = EvdaRexCorePINVOKE.ModelData_PropertyTable_FindProperty__SWIG_5(swigCPtr, Base_UTF16String.getCPtr(theName), ref theValue);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lookup for a double variable passed by ref, with the flag forwarded.
  /// </summary>
  public bool FindProperty(Base_UTF16String theName, ref double theValue, bool theFlushProviders) {
    bool ret = EvdaRexCorePINVOKE.ModelData_PropertyTable_FindProperty__SWIG_6(swigCPtr, Base_UTF16String.getCPtr(theName), ref theValue, theFlushProviders);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Two-argument double lookup through its own native entry.
  /// </summary>
  public bool FindProperty(Base_UTF16String theName, ref double theValue) {
    bool ret = EvdaRexCorePINVOKE.ModelData_PropertyTable_FindProperty__SWIG_7(swigCPtr, Base_UTF16String.getCPtr(theName), ref theValue);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No ref here: native code receives only the handle of the caller's TimeType, so that object
  /// must be created, for instance with new TimeType(), before the call. Null sends a zero pointer.
  /// </summary>
  public bool FindProperty(Base_UTF16String theName, ModelData_PropertyTable.TimeType theValue, bool theFlushProviders) {
    bool ret = EvdaRexCorePINVOKE.ModelData_PropertyTable_FindProperty__SWIG_8(swigCPtr, Base_UTF16String.getCPtr(theName), ModelData_PropertyTable.TimeType.getCPtr(theValue), theFlushProviders);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same handle passing as the flagged TimeType form, without the flag.
  /// </summary>
  public bool FindProperty(Base_UTF16String theName, ModelData_PropertyTable.TimeType theValue) {
    bool ret = EvdaRexCorePINVOKE.ModelData_PropertyTable_FindProperty__SWIG_9(swigCPtr, Base_UTF16String.getCPtr(theName), ModelData_PropertyTable.TimeType.getCPtr(theValue));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The name and value parameters share a type, so their order is not checked by the compiler; the
  /// value object must exist before the call.
  /// </summary>
  public bool FindProperty(Base_UTF16String theName, Base_UTF16String theValue, bool theFlushProviders) {
    bool ret = EvdaRexCorePINVOKE.ModelData_PropertyTable_FindProperty__SWIG_10(swigCPtr, Base_UTF16String.getCPtr(theName), Base_UTF16String.getCPtr(theValue), theFlushProviders);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Two-argument string lookup through its own native entry.
  /// </summary>
  public bool FindProperty(Base_UTF16String theName, Base_UTF16String theValue) {
    bool ret = EvdaRexCorePINVOKE.ModelData_PropertyTable_FindProperty__SWIG_11(swigCPtr, Base_UTF16String.getCPtr(theName), Base_UTF16String.getCPtr(theValue));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The point is supplied by the caller and passed by handle, as with the TimeType lookups.
  /// </summary>
  public bool FindProperty(Base_UTF16String theName, ModelData_Point theValue, bool theFlushProviders) {
    bool ret = EvdaRexCorePINVOKE.ModelData_PropertyTable_FindProperty__SWIG_12(swigCPtr, Base_UTF16String.getCPtr(theName), ModelData_Point.getCPtr(theValue), theFlushProviders);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Two-argument point lookup through its own native entry.
  /// </summary>
  public bool FindProperty(Base_UTF16String theName, ModelData_Point theValue) {
    bool ret = EvdaRexCorePINVOKE.ModelData_PropertyTable_FindProperty__SWIG_13(swigCPtr, Base_UTF16String.getCPtr(theName), ModelData_Point.getCPtr(theValue));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The box is supplied by the caller and passed by handle.
  /// </summary>
  public bool FindProperty(Base_UTF16String theName, ModelData_Box theValue, bool theFlushProviders) {
    bool ret = EvdaRexCorePINVOKE.ModelData_PropertyTable_FindProperty__SWIG_14(swigCPtr, Base_UTF16String.getCPtr(theName), ModelData_Box.getCPtr(theValue), theFlushProviders);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Two-argument box lookup through its own native entry.
  /// </summary>
  public bool FindProperty(Base_UTF16String theName, ModelData_Box theValue) {
    bool ret = EvdaRexCorePINVOKE.ModelData_PropertyTable_FindProperty__SWIG_15(swigCPtr, Base_UTF16String.getCPtr(theName), ModelData_Box.getCPtr(theValue));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native bool unchanged, after the pending-exception check.
  /// </summary>
  public bool Remove(Base_UTF16String theName, bool theFlushProviders) {
    bool ret = EvdaRexCorePINVOKE.ModelData_PropertyTable_Remove__SWIG_0(swigCPtr, Base_UTF16String.getCPtr(theName), theFlushProviders);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Two-argument removal through its own native entry.
  /// </summary>
  public bool Remove(Base_UTF16String theName) {
    bool ret = EvdaRexCorePINVOKE.ModelData_PropertyTable_Remove__SWIG_1(swigCPtr, Base_UTF16String.getCPtr(theName));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a new initialized marker and hands it to the private constructor, so a table made this
  /// way owns its native object.
  /// </summary>
  public ModelData_PropertyTable() : this(new ModelData_BaseObject.initialized()) {
  }

  /// <summary>
  /// Owns or borrows a native object holding one long, myValue. It does not derive from
  /// ModelData_BaseObject and keeps its own ownership flag.
  /// </summary>
  public class TimeType : IDisposable {
    private HandleRef swigCPtr;
    /// <summary>
    /// Protected so subclasses' Dispose overrides can clear it before their own delete.
    /// </summary>
    protected bool swigCMemOwn;

    /// <summary>
    /// No native call happens here; the pointer is adopted as given, with ownership taken from
    /// cMemoryOwn.
    /// </summary>
    public TimeType(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null argument yields a zero handle rather than an exception.
    /// </summary>
    public static HandleRef getCPtr(ModelData_PropertyTable.TimeType obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// If the object was never disposed, the finalizer deletes an owned native object during
    /// garbage collection.
    /// </summary>
    ~TimeType() {
      Dispose(false);
    }

    /// <summary>
    /// SuppressFinalize comes after the teardown, so the finalizer does not run again for an object
    /// that has already released its pointer.
    /// </summary>
    public void Dispose() {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// The disposing argument is not read in the body; both the finalizer and Dispose() take the
    /// same path.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            EvdaRexCorePINVOKE.delete_ModelData_PropertyTable_TimeType(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// Creates a native TimeType with no argument and takes ownership of it.
    /// </summary>
    public TimeType() : this(EvdaRexCorePINVOKE.new_ModelData_PropertyTable_TimeType__SWIG_0(), true) {
    }

    /// <summary>
    /// Creates a native TimeType from theValue and owns it.
    /// </summary>
    public TimeType(long theValue) : this(EvdaRexCorePINVOKE.new_ModelData_PropertyTable_TimeType__SWIG_1(theValue), true) {
    }

    /// <summary>
    /// Every get and set goes to the native object; nothing is cached on the managed side, and
    /// there is no pending-exception check.
    /// </summary>
    public long myValue {
      set {
        EvdaRexCorePINVOKE.ModelData_PropertyTable_TimeType_myValue_set(swigCPtr, value);
      } 
      get {
        long ret = EvdaRexCorePINVOKE.ModelData_PropertyTable_TimeType_myValue_get(swigCPtr);
        return ret;
      } 
    }

  }

  /// <summary>
  /// Base for table visitors, with one abstract Apply per value kind. The native side calls back
  /// into a visitor through delegates that hold raw pointers for names and object values.
  /// </summary>
  public abstract class Visitor : IDisposable {
    private HandleRef swigCPtr;
    /// <summary>
    /// Shared with VoidVisitor and CombinedVisitor, whose Dispose overrides clear it before calling
    /// this class's Dispose.
    /// </summary>
    protected bool swigCMemOwn;

    /// <summary>
    /// Does not connect callbacks. Subclass pointer constructors chain here, so a visitor built
    /// only from a pointer has no managed delegates registered by this code.
    /// </summary>
    public Visitor(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(ModelData_PropertyTable.Visitor obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~Visitor() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Deletes through the Visitor entry only while the ownership flag is still set. When reached
    /// from a subclass Dispose, the flag is already false, so only the handle is zeroed.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            EvdaRexCorePINVOKE.delete_ModelData_PropertyTable_Visitor_csharp(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// The native object must exist before connecting, because SwigDirectorConnect passes swigCPtr
    /// to native code along with the delegates.
    /// </summary>
    public Visitor() : this(EvdaRexCorePINVOKE.new_ModelData_PropertyTable_Visitor_csharp(), true) {
      SwigDirectorConnect();
    }



    /// <summary>
    /// Subclasses must implement all eight overloads, since all are abstract here.
    /// </summary>
    public abstract void Apply(Base_UTF16String theName, int theValue);

    public abstract void Apply(Base_UTF16String theName, long theValue);

    public abstract void Apply(Base_UTF16String theName, float theValue);

    public abstract void Apply(Base_UTF16String theName, double theValue);

    public abstract void Apply(Base_UTF16String theName, ModelData_PropertyTable.TimeType theValue);

    public abstract void Apply(Base_UTF16String theName, Base_UTF16String theValue);

    public abstract void Apply(Base_UTF16String theName, ModelData_Point theValue);

    public abstract void Apply(Base_UTF16String theName, ModelData_Box theValue);

    /// <summary>
    /// These signatures mirror the native callbacks: primitives arrive by value, while names and
    /// object values arrive as raw pointers.
    /// </summary>
    public delegate void SwigDelegateVisitor_0(IntPtr theName, int theValue);
    public delegate void SwigDelegateVisitor_1(IntPtr theName, long theValue);
    public delegate void SwigDelegateVisitor_2(IntPtr theName, float theValue);
    public delegate void SwigDelegateVisitor_3(IntPtr theName, double theValue);
    public delegate void SwigDelegateVisitor_4(IntPtr theName, IntPtr theValue);
    public delegate void SwigDelegateVisitor_5(IntPtr theName, IntPtr theValue);
    public delegate void SwigDelegateVisitor_6(IntPtr theName, IntPtr theValue);
    public delegate void SwigDelegateVisitor_7(IntPtr theName, IntPtr theValue);

    /// <summary>
    /// Stored in fields so the garbage collector keeps each delegate alive as long as the visitor.
    /// Native code holds only function pointers, which the collector does not track.
    /// </summary>
    private SwigDelegateVisitor_0 swigDelegate0;
    private SwigDelegateVisitor_1 swigDelegate1;
    private SwigDelegateVisitor_2 swigDelegate2;
    private SwigDelegateVisitor_3 swigDelegate3;
    private SwigDelegateVisitor_4 swigDelegate4;
    private SwigDelegateVisitor_5 swigDelegate5;
    private SwigDelegateVisitor_6 swigDelegate6;
    private SwigDelegateVisitor_7 swigDelegate7;

    /// <summary>
    /// A delegate is made only for overloads declared below Visitor. Because all eight are
    /// abstract, every concrete instance declares each one somewhere in a subclass, so all eight
    /// slots are filled here.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("Apply", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateVisitor_0(SwigDirectorMethodApply__SWIG_0);
      if (SwigDerivedClassHasMethod("Apply", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateVisitor_1(SwigDirectorMethodApply__SWIG_1);
      if (SwigDerivedClassHasMethod("Apply", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateVisitor_2(SwigDirectorMethodApply__SWIG_2);
      if (SwigDerivedClassHasMethod("Apply", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateVisitor_3(SwigDirectorMethodApply__SWIG_3);
      if (SwigDerivedClassHasMethod("Apply", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateVisitor_4(SwigDirectorMethodApply__SWIG_4);
      if (SwigDerivedClassHasMethod("Apply", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateVisitor_5(SwigDirectorMethodApply__SWIG_5);
      if (SwigDerivedClassHasMethod("Apply", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateVisitor_6(SwigDirectorMethodApply__SWIG_6);
      if (SwigDerivedClassHasMethod("Apply", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateVisitor_7(SwigDirectorMethodApply__SWIG_7);
      // Registers all eight slots in a single call, after every delegate field has been assigned.
      EvdaRexCorePINVOKE.ModelData_PropertyTable_Visitor_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7);
    }

    /// <summary>
    /// GetMethod matches the exact parameter types, and DeclaringType is the class where the
    /// matching overload is declared. IsSubclassOf is strict, so an overload declared by Visitor
    /// itself gives false. For example, class A : Visitor that implements Apply(name, int) gives
    /// DeclaringType A, so the result is true.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(ModelData_PropertyTable.Visitor));
      return hasDerivedMethod;
    }

    /// <summary>
    /// Parameter lists for the reflection check. Index n matches delegate n and native slot n, and
    /// the arrays are built once per type because they are static.
    /// </summary>
    private static Type[] swigMethodTypes0 = new Type[] { typeof(Base_UTF16String), typeof(int) };
    private static Type[] swigMethodTypes1 = new Type[] { typeof(Base_UTF16String), typeof(long) };
    private static Type[] swigMethodTypes2 = new Type[] { typeof(Base_UTF16String), typeof(float) };
    private static Type[] swigMethodTypes3 = new Type[] { typeof(Base_UTF16String), typeof(double) };
    private static Type[] swigMethodTypes4 = new Type[] { typeof(Base_UTF16String), typeof(ModelData_PropertyTable.TimeType) };
    private static Type[] swigMethodTypes5 = new Type[] { typeof(Base_UTF16String), typeof(Base_UTF16String) };
    private static Type[] swigMethodTypes6 = new Type[] { typeof(Base_UTF16String), typeof(ModelData_Point) };
    private static Type[] swigMethodTypes7 = new Type[] { typeof(Base_UTF16String), typeof(ModelData_Box) };

    /// <summary>
    /// The name pointer is wrapped with ownership true, so the Base_UTF16String passed to Apply
    /// deletes that native string when disposed or finalized.
    /// </summary>
    private void SwigDirectorMethodApply__SWIG_0(IntPtr theName, int theValue) {
      Apply(new Base_UTF16String(theName, true), theValue);
    }

    private void SwigDirectorMethodApply__SWIG_1(IntPtr theName, long theValue) {
      Apply(new Base_UTF16String(theName, true), theValue);
    }

    private void SwigDirectorMethodApply__SWIG_2(IntPtr theName, float theValue) {
      Apply(new Base_UTF16String(theName, true), theValue);
    }

    private void SwigDirectorMethodApply__SWIG_3(IntPtr theName, double theValue) {
      Apply(new Base_UTF16String(theName, true), theValue);
    }

    /// <summary>
    /// Both the name and the TimeType value wrappers take ownership of the pointers received from
    /// native code.
    /// </summary>
    private void SwigDirectorMethodApply__SWIG_4(IntPtr theName, IntPtr theValue) {
      Apply(new Base_UTF16String(theName, true), new ModelData_PropertyTable.TimeType(theValue, true));
    }

    /// <summary>
    /// Both the name string and the value string are wrapped as owners.
    /// </summary>
    private void SwigDirectorMethodApply__SWIG_5(IntPtr theName, IntPtr theValue) {
      Apply(new Base_UTF16String(theName, true), new Base_UTF16String(theValue, true));
    }

    /// <summary>
    /// The point pointer is adopted with ownership, as is the name.
    /// </summary>
    private void SwigDirectorMethodApply__SWIG_6(IntPtr theName, IntPtr theValue) {
      Apply(new Base_UTF16String(theName, true), new ModelData_Point(theValue, true));
    }

    /// <summary>
    /// The box pointer is adopted with ownership, as is the name.
    /// </summary>
    private void SwigDirectorMethodApply__SWIG_7(IntPtr theName, IntPtr theValue) {
      Apply(new Base_UTF16String(theName, true), new ModelData_Box(theValue, true));
    }

  }

  /// <summary>
  /// Concrete visitor whose Apply overloads call native implementations, so a subclass may override
  /// only the kinds it cares about.
  /// </summary>
  public class VoidVisitor : ModelData_PropertyTable.Visitor {
    private HandleRef swigCPtr;
    /// <summary>
    /// These fields are separate from Visitor's private ones. VoidVisitor() chains to this(IntPtr,
    /// bool) and then base(IntPtr, bool), so Visitor's own connect never runs and only these fields
    /// are filled.
    /// </summary>
    private SwigDelegateVoidVisitor_0 swigDelegate0;
    private SwigDelegateVoidVisitor_1 swigDelegate1;
    private SwigDelegateVoidVisitor_2 swigDelegate2;
    private SwigDelegateVoidVisitor_3 swigDelegate3;
    private SwigDelegateVoidVisitor_4 swigDelegate4;
    private SwigDelegateVoidVisitor_5 swigDelegate5;
    private SwigDelegateVoidVisitor_6 swigDelegate6;
    private SwigDelegateVoidVisitor_7 swigDelegate7;

    /// <summary>
    /// Adopts the pointer without connecting callbacks; cMemoryOwn sets the shared ownership flag.
    /// </summary>
    public VoidVisitor(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.ModelData_PropertyTable_VoidVisitor_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(ModelData_PropertyTable.VoidVisitor obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Deletes through the VoidVisitor entry, then calls base.Dispose. Because swigCMemOwn is
    /// shared and already false, the base only zeroes its own handle, so the native delete happens
    /// once.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            EvdaRexCorePINVOKE.delete_ModelData_PropertyTable_VoidVisitor_csharp(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// When a subclass redeclares this overload, for example an override that calls base.Apply, the
    /// explicit entry is used so the call does not dispatch back into that override. A plain
    /// VoidVisitor takes the ordinary entry. The reflection check runs on every call.
    /// </summary>
    public override void Apply(Base_UTF16String theName, int theValue) {
      if (SwigDerivedClassHasMethod("Apply", swigMethodTypes0)) EvdaRexCorePINVOKE.ModelData_PropertyTable_VoidVisitor_ApplySwigExplicitVoidVisitor__SWIG_0(swigCPtr, Base_UTF16String.getCPtr(theName), theValue); else EvdaRexCorePINVOKE.ModelData_PropertyTable_VoidVisitor_Apply__SWIG_0(swigCPtr, Base_UTF16String.getCPtr(theName), theValue);
      if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Same dispatch choice as the int overload, using the long parameter list.
    /// </summary>
    public override void Apply(Base_UTF16String theName, long theValue) {
      if (SwigDerivedClassHasMethod("Apply", swigMethodTypes1)) EvdaRexCorePINVOKE.ModelData_PropertyTable_VoidVisitor_ApplySwigExplicitVoidVisitor__SWIG_1(swigCPtr, Base_UTF16String.getCPtr(theName), theValue); else EvdaRexCorePINVOKE.ModelData_PropertyTable_VoidVisitor_Apply__SWIG_1(swigCPtr, Base_UTF16String.getCPtr(theName), theValue);
      if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Same dispatch choice, using the float parameter list.
    /// </summary>
    public override void Apply(Base_UTF16String theName, float theValue) {
      if (SwigDerivedClassHasMethod("Apply", swigMethodTypes2)) EvdaRexCorePINVOKE.ModelData_PropertyTable_VoidVisitor_ApplySwigExplicitVoidVisitor__SWIG_2(swigCPtr, Base_UTF16String.getCPtr(theName), theValue); else EvdaRexCorePINVOKE.ModelData_PropertyTable_VoidVisitor_Apply__SWIG_2(swigCPtr, Base_UTF16String.getCPtr(theName), theValue);
      if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Same dispatch choice, using the double parameter list.
    /// </summary>
    public override void Apply(Base_UTF16String theName, double theValue) {
      if (SwigDerivedClassHasMethod("Apply", swigMethodTypes3)) EvdaRexCorePINVOKE.ModelData_PropertyTable_VoidVisitor_ApplySwigExplicitVoidVisitor__SWIG_3(swigCPtr, Base_UTF16String.getCPtr(theName), theValue); else EvdaRexCorePINVOKE.ModelData_PropertyTable_VoidVisitor_Apply__SWIG_3(swigCPtr, Base_UTF16String.getCPtr(theName), theValue);
      if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Same choice; the TimeType value is passed by handle.
    /// </summary>
    public override void Apply(Base_UTF16String theName, ModelData_PropertyTable.TimeType theValue) {
      if (SwigDerivedClassHasMethod("Apply", swigMethodTypes4)) EvdaRexCorePINVOKE.ModelData_PropertyTable_VoidVisitor_ApplySwigExplicitVoidVisitor__SWIG_4(swigCPtr, Base_UTF16String.getCPtr(theName), ModelData_PropertyTable.TimeType.getCPtr(theValue)); else EvdaRexCorePINVOKE.ModelData_PropertyTable_VoidVisitor_Apply__SWIG_4(swigCPtr, Base_UTF16String.getCPtr(theName), ModelData_PropertyTable.TimeType.getCPtr(theValue));
      if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Same choice; both strings are passed by handle.
    /// </summary>
    public override void Apply(Base_UTF16String theName, Base_UTF16String theValue) {
      if (SwigDerivedClassHasMethod("Apply", swigMethodTypes5)) EvdaRexCorePINVOKE.ModelData_PropertyTable_VoidVisitor_ApplySwigExplicitVoidVisitor__SWIG_5(swigCPtr, Base_UTF16String.getCPtr(theName), Base_UTF16String.getCPtr(theValue)); else EvdaRexCorePINVOKE.ModelData_PropertyTable_VoidVisitor_Apply__SWIG_5(swigCPtr, Base_UTF16String.getCPtr(theName), Base_UTF16String.getCPtr(theValue));
      if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Same choice; the point is passed by handle.
    /// </summary>
    public override void Apply(Base_UTF16String theName, ModelData_Point theValue) {
      if (SwigDerivedClassHasMethod("Apply", swigMethodTypes6)) EvdaRexCorePINVOKE.ModelData_PropertyTable_VoidVisitor_ApplySwigExplicitVoidVisitor__SWIG_6(swigCPtr, Base_UTF16String.getCPtr(theName), ModelData_Point.getCPtr(theValue)); else EvdaRexCorePINVOKE.ModelData_PropertyTable_VoidVisitor_Apply__SWIG_6(swigCPtr, Base_UTF16String.getCPtr(theName), ModelData_Point.getCPtr(theValue));
      if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Same choice; the box is passed by handle.
    /// </summary>
    public override void Apply(Base_UTF16String theName, ModelData_Box theValue) {
      if (SwigDerivedClassHasMethod("Apply", swigMethodTypes7)) EvdaRexCorePINVOKE.ModelData_PropertyTable_VoidVisitor_ApplySwigExplicitVoidVisitor__SWIG_7(swigCPtr, Base_UTF16String.getCPtr(theName), ModelData_Box.getCPtr(theValue)); else EvdaRexCorePINVOKE.ModelData_PropertyTable_VoidVisitor_Apply__SWIG_7(swigCPtr, Base_UTF16String.getCPtr(theName), ModelData_Box.getCPtr(theValue));
      if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates the native visitor with ownership, then connects only the overloads a subclass
    /// redeclares.
    /// </summary>
    public VoidVisitor() : this(EvdaRexCorePINVOKE.new_ModelData_PropertyTable_VoidVisitor_csharp(), true) {
      SwigDirectorConnect();
    }


    /// <summary>
    /// For a plain VoidVisitor every check returns false and all eight slots are passed as null. A
    /// subclass overriding only Apply(name, double) fills slot 3 alone.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("Apply", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateVoidVisitor_0(SwigDirectorMethodApply__SWIG_0);
      if (SwigDerivedClassHasMethod("Apply", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateVoidVisitor_1(SwigDirectorMethodApply__SWIG_1);
      if (SwigDerivedClassHasMethod("Apply", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateVoidVisitor_2(SwigDirectorMethodApply__SWIG_2);
      if (SwigDerivedClassHasMethod("Apply", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateVoidVisitor_3(SwigDirectorMethodApply__SWIG_3);
      if (SwigDerivedClassHasMethod("Apply", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateVoidVisitor_4(SwigDirectorMethodApply__SWIG_4);
      if (SwigDerivedClassHasMethod("Apply", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateVoidVisitor_5(SwigDirectorMethodApply__SWIG_5);
      if (SwigDerivedClassHasMethod("Apply", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateVoidVisitor_6(SwigDirectorMethodApply__SWIG_6);
      if (SwigDerivedClassHasMethod("Apply", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateVoidVisitor_7(SwigDirectorMethodApply__SWIG_7);
      // The eight slots are registered in the same order as the parameter-type arrays and delegate
      // fields.
      EvdaRexCorePINVOKE.ModelData_PropertyTable_VoidVisitor_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7);
    }

    /// <summary>
    /// Same test as in Visitor, but compares against VoidVisitor, so overloads declared by
    /// VoidVisitor itself do not count.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(ModelData_PropertyTable.VoidVisitor));
      return hasDerivedMethod;
    }

    /// <summary>
    /// Same parameter lists as in Visitor, kept per class because the reflection check here is
    /// private.
    /// </summary>
    private static Type[] swigMethodTypes0 = new Type[] { typeof(Base_UTF16String), typeof(int) };
    private static Type[] swigMethodTypes1 = new Type[] { typeof(Base_UTF16String), typeof(long) };
    private static Type[] swigMethodTypes2 = new Type[] { typeof(Base_UTF16String), typeof(float) };
    private static Type[] swigMethodTypes3 = new Type[] { typeof(Base_UTF16String), typeof(double) };
    private static Type[] swigMethodTypes4 = new Type[] { typeof(Base_UTF16String), typeof(ModelData_PropertyTable.TimeType) };
    private static Type[] swigMethodTypes5 = new Type[] { typeof(Base_UTF16String), typeof(Base_UTF16String) };
    private static Type[] swigMethodTypes6 = new Type[] { typeof(Base_UTF16String), typeof(ModelData_Point) };
    private static Type[] swigMethodTypes7 = new Type[] { typeof(Base_UTF16String), typeof(ModelData_Box) };

    /// <summary>
    /// Same callback signatures as Visitor's, declared again for this class's own fields.
    /// </summary>
    public delegate void SwigDelegateVoidVisitor_0(IntPtr theName, int theValue);
    public delegate void SwigDelegateVoidVisitor_1(IntPtr theName, long theValue);
    public delegate void SwigDelegateVoidVisitor_2(IntPtr theName, float theValue);
    public delegate void SwigDelegateVoidVisitor_3(IntPtr theName, double theValue);
    public delegate void SwigDelegateVoidVisitor_4(IntPtr theName, IntPtr theValue);
    public delegate void SwigDelegateVoidVisitor_5(IntPtr theName, IntPtr theValue);
    public delegate void SwigDelegateVoidVisitor_6(IntPtr theName, IntPtr theValue);
    public delegate void SwigDelegateVoidVisitor_7(IntPtr theName, IntPtr theValue);

    /// <summary>
    /// Each callback wraps the name with ownership before calling Apply; dispatch then goes to the
    /// most derived override.
    /// </summary>
    private void SwigDirectorMethodApply__SWIG_0(IntPtr theName, int theValue) {
      Apply(new Base_UTF16String(theName, true), theValue);
    }

    private void SwigDirectorMethodApply__SWIG_1(IntPtr theName, long theValue) {
      Apply(new Base_UTF16String(theName, true), theValue);
    }

    private void SwigDirectorMethodApply__SWIG_2(IntPtr theName, float theValue) {
      Apply(new Base_UTF16String(theName, true), theValue);
    }

    private void SwigDirectorMethodApply__SWIG_3(IntPtr theName, double theValue) {
      Apply(new Base_UTF16String(theName, true), theValue);
    }

    /// <summary>
    /// The TimeType value wrapper owns its native pointer.
    /// </summary>
    private void SwigDirectorMethodApply__SWIG_4(IntPtr theName, IntPtr theValue) {
      Apply(new Base_UTF16String(theName, true), new ModelData_PropertyTable.TimeType(theValue, true));
    }

    /// <summary>
    /// Both string wrappers own their native pointers.
    /// </summary>
    private void SwigDirectorMethodApply__SWIG_5(IntPtr theName, IntPtr theValue) {
      Apply(new Base_UTF16String(theName, true), new Base_UTF16String(theValue, true));
    }

    /// <summary>
    /// The point wrapper owns its native pointer.
    /// </summary>
    private void SwigDirectorMethodApply__SWIG_6(IntPtr theName, IntPtr theValue) {
      Apply(new Base_UTF16String(theName, true), new ModelData_Point(theValue, true));
    }

    /// <summary>
    /// The box wrapper owns its native pointer.
    /// </summary>
    private void SwigDirectorMethodApply__SWIG_7(IntPtr theName, IntPtr theValue) {
      Apply(new Base_UTF16String(theName, true), new ModelData_Box(theValue, true));
    }

  }

  /// <summary>
  /// Visitor with a ninth callback, Visit(name), in addition to the eight Apply kinds; Visit stays
  /// abstract.
  /// </summary>
  public abstract class CombinedVisitor : ModelData_PropertyTable.Visitor {
    private HandleRef swigCPtr;
    private SwigDelegateCombinedVisitor_0 swigDelegate0;
    private SwigDelegateCombinedVisitor_1 swigDelegate1;
    private SwigDelegateCombinedVisitor_2 swigDelegate2;
    private SwigDelegateCombinedVisitor_3 swigDelegate3;
    private SwigDelegateCombinedVisitor_4 swigDelegate4;
    private SwigDelegateCombinedVisitor_5 swigDelegate5;
    private SwigDelegateCombinedVisitor_6 swigDelegate6;
    private SwigDelegateCombinedVisitor_7 swigDelegate7;
    /// <summary>
    /// Slot for Visit, which receives only a name pointer.
    /// </summary>
    private SwigDelegateCombinedVisitor_8 swigDelegate8;

    /// <summary>
    /// Adopts the pointer without connecting callbacks.
    /// </summary>
    public CombinedVisitor(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.ModelData_PropertyTable_CombinedVisitor_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(ModelData_PropertyTable.CombinedVisitor obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Same single-delete ordering as VoidVisitor.Dispose, using the CombinedVisitor delete entry.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            EvdaRexCorePINVOKE.delete_ModelData_PropertyTable_CombinedVisitor_csharp(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// The explicit entry is used when a subclass redeclares this overload; otherwise the ordinary
    /// native Apply runs.
    /// </summary>
    public override void Apply(Base_UTF16String theName, int theValue) {
      if (SwigDerivedClassHasMethod("Apply", swigMethodTypes0)) EvdaRexCorePINVOKE.ModelData_PropertyTable_CombinedVisitor_ApplySwigExplicitCombinedVisitor__SWIG_0(swigCPtr, Base_UTF16String.getCPtr(theName), theValue); else EvdaRexCorePINVOKE.ModelData_PropertyTable_CombinedVisitor_Apply__SWIG_0(swigCPtr, Base_UTF16String.getCPtr(theName), theValue);
      if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Same dispatch rule, for the long parameter list.
    /// </summary>
    public override void Apply(Base_UTF16String theName, long theValue) {
      if (SwigDerivedClassHasMethod("Apply", swigMethodTypes1)) EvdaRexCorePINVOKE.ModelData_PropertyTable_CombinedVisitor_ApplySwigExplicitCombinedVisitor__SWIG_1(swigCPtr, Base_UTF16String.getCPtr(theName), theValue); else EvdaRexCorePINVOKE.ModelData_PropertyTable_CombinedVisitor_Apply__SWIG_1(swigCPtr, Base_UTF16String.getCPtr(theName), theValue);
      if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Same dispatch rule, for the float parameter list.
    /// </summary>
    public override void Apply(Base_UTF16String theName, float theValue) {
      if (SwigDerivedClassHasMethod("Apply", swigMethodTypes2)) EvdaRexCorePINVOKE.ModelData_PropertyTable_CombinedVisitor_ApplySwigExplicitCombinedVisitor__SWIG_2(swigCPtr, Base_UTF16String.getCPtr(theName), theValue); else EvdaRexCorePINVOKE.ModelData_PropertyTable_CombinedVisitor_Apply__SWIG_2(swigCPtr, Base_UTF16String.getCPtr(theName), theValue);
      if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Same dispatch rule, for the double parameter list.
    /// </summary>
    public override void Apply(Base_UTF16String theName, double theValue) {
      if (SwigDerivedClassHasMethod("Apply", swigMethodTypes3)) EvdaRexCorePINVOKE.ModelData_PropertyTable_CombinedVisitor_ApplySwigExplicitCombinedVisitor__SWIG_3(swigCPtr, Base_UTF16String.getCPtr(theName), theValue); else EvdaRexCorePINVOKE.ModelData_PropertyTable_CombinedVisitor_Apply__SWIG_3(swigCPtr, Base_UTF16String.getCPtr(theName), theValue);
      if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Same dispatch rule; the TimeType is passed by handle.
    /// </summary>
    public override void Apply(Base_UTF16String theName, ModelData_PropertyTable.TimeType theValue) {
      if (SwigDerivedClassHasMethod("Apply", swigMethodTypes4)) EvdaRexCorePINVOKE.ModelData_PropertyTable_CombinedVisitor_ApplySwigExplicitCombinedVisitor__SWIG_4(swigCPtr, Base_UTF16String.getCPtr(theName), ModelData_PropertyTable.TimeType.getCPtr(theValue)); else EvdaRexCorePINVOKE.ModelData_PropertyTable_CombinedVisitor_Apply__SWIG_4(swigCPtr, Base_UTF16String.getCPtr(theName), ModelData_PropertyTable.TimeType.getCPtr(theValue));
      if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Same dispatch rule; both strings are passed by handle.
    /// </summary>
    public override void Apply(Base_UTF16String theName, Base_UTF16String theValue) {
      if (SwigDerivedClassHasMethod("Apply", swigMethodTypes5)) EvdaRexCorePINVOKE.ModelData_PropertyTable_CombinedVisitor_ApplySwigExplicitCombinedVisitor__SWIG_5(swigCPtr, Base_UTF16String.getCPtr(theName), Base_UTF16String.getCPtr(theValue)); else EvdaRexCorePINVOKE.ModelData_PropertyTable_CombinedVisitor_Apply__SWIG_5(swigCPtr, Base_UTF16String.getCPtr(theName), Base_UTF16String.getCPtr(theValue));
      if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Same dispatch rule; the point is passed by handle.
    /// </summary>
    public override void Apply(Base_UTF16String theName, ModelData_Point theValue) {
      if (SwigDerivedClassHasMethod("Apply", swigMethodTypes6)) EvdaRexCorePINVOKE.ModelData_PropertyTable_CombinedVisitor_ApplySwigExplicitCombinedVisitor__SWIG_6(swigCPtr, Base_UTF16String.getCPtr(theName), ModelData_Point.getCPtr(theValue)); else EvdaRexCorePINVOKE.ModelData_PropertyTable_CombinedVisitor_Apply__SWIG_6(swigCPtr, Base_UTF16String.getCPtr(theName), ModelData_Point.getCPtr(theValue));
      if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Same dispatch rule; the box is passed by handle.
    /// </summary>
    public override void Apply(Base_UTF16String theName, ModelData_Box theValue) {
      if (SwigDerivedClassHasMethod("Apply", swigMethodTypes7)) EvdaRexCorePINVOKE.ModelData_PropertyTable_CombinedVisitor_ApplySwigExplicitCombinedVisitor__SWIG_7(swigCPtr, Base_UTF16String.getCPtr(theName), ModelData_Box.getCPtr(theValue)); else EvdaRexCorePINVOKE.ModelData_PropertyTable_CombinedVisitor_Apply__SWIG_7(swigCPtr, Base_UTF16String.getCPtr(theName), ModelData_Box.getCPtr(theValue));
      if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates the native visitor with ownership, then connects the nine slots.
    /// </summary>
    public CombinedVisitor() : this(EvdaRexCorePINVOKE.new_ModelData_PropertyTable_CombinedVisitor_csharp(), true) {
      SwigDirectorConnect();
    }


    /// <summary>
    /// Apply slots are filled only where a subclass redeclares the overload. Visit is abstract, so
    /// any concrete instance declares it below CombinedVisitor, and slot 8 is always set.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("Apply", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateCombinedVisitor_0(SwigDirectorMethodApply__SWIG_0);
      if (SwigDerivedClassHasMethod("Apply", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateCombinedVisitor_1(SwigDirectorMethodApply__SWIG_1);
      if (SwigDerivedClassHasMethod("Apply", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateCombinedVisitor_2(SwigDirectorMethodApply__SWIG_2);
      if (SwigDerivedClassHasMethod("Apply", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateCombinedVisitor_3(SwigDirectorMethodApply__SWIG_3);
      if (SwigDerivedClassHasMethod("Apply", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateCombinedVisitor_4(SwigDirectorMethodApply__SWIG_4);
      if (SwigDerivedClassHasMethod("Apply", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateCombinedVisitor_5(SwigDirectorMethodApply__SWIG_5);
      if (SwigDerivedClassHasMethod("Apply", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateCombinedVisitor_6(SwigDirectorMethodApply__SWIG_6);
      if (SwigDerivedClassHasMethod("Apply", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateCombinedVisitor_7(SwigDirectorMethodApply__SWIG_7);
      if (SwigDerivedClassHasMethod("Visit", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateCombinedVisitor_8(SwigDirectorMethodVisit);
      // Passes all nine slots, with Visit last to match swigMethodTypes8.
      EvdaRexCorePINVOKE.ModelData_PropertyTable_CombinedVisitor_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
    }

    /// <summary>
    /// Compares against CombinedVisitor, so Apply overloads inherited unchanged from this class
    /// leave their slots null.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(ModelData_PropertyTable.CombinedVisitor));
      return hasDerivedMethod;
    }

    private static Type[] swigMethodTypes0 = new Type[] { typeof(Base_UTF16String), typeof(int) };
    private static Type[] swigMethodTypes1 = new Type[] { typeof(Base_UTF16String), typeof(long) };
    private static Type[] swigMethodTypes2 = new Type[] { typeof(Base_UTF16String), typeof(float) };
    private static Type[] swigMethodTypes3 = new Type[] { typeof(Base_UTF16String), typeof(double) };
    private static Type[] swigMethodTypes4 = new Type[] { typeof(Base_UTF16String), typeof(ModelData_PropertyTable.TimeType) };
    private static Type[] swigMethodTypes5 = new Type[] { typeof(Base_UTF16String), typeof(Base_UTF16String) };
    private static Type[] swigMethodTypes6 = new Type[] { typeof(Base_UTF16String), typeof(ModelData_Point) };
    private static Type[] swigMethodTypes7 = new Type[] { typeof(Base_UTF16String), typeof(ModelData_Box) };
    /// <summary>
    /// Parameter list for Visit, which has a name and no value.
    /// </summary>
    private static Type[] swigMethodTypes8 = new Type[] { typeof(Base_UTF16String) };

    public delegate void SwigDelegateCombinedVisitor_0(IntPtr theName, int theValue);
    public delegate void SwigDelegateCombinedVisitor_1(IntPtr theName, long theValue);
    public delegate void SwigDelegateCombinedVisitor_2(IntPtr theName, float theValue);
    public delegate void SwigDelegateCombinedVisitor_3(IntPtr theName, double theValue);
    public delegate void SwigDelegateCombinedVisitor_4(IntPtr theName, IntPtr theValue);
    public delegate void SwigDelegateCombinedVisitor_5(IntPtr theName, IntPtr theValue);
    public delegate void SwigDelegateCombinedVisitor_6(IntPtr theName, IntPtr theValue);
    public delegate void SwigDelegateCombinedVisitor_7(IntPtr theName, IntPtr theValue);
    /// <summary>
    /// The native side passes only the name pointer for this callback.
    /// </summary>
    public delegate void SwigDelegateCombinedVisitor_8(IntPtr theName);

    private void SwigDirectorMethodApply__SWIG_0(IntPtr theName, int theValue) {
      Apply(new Base_UTF16String(theName, true), theValue);
    }

    private void SwigDirectorMethodApply__SWIG_1(IntPtr theName, long theValue) {
      Apply(new Base_UTF16String(theName, true), theValue);
    }

    private void SwigDirectorMethodApply__SWIG_2(IntPtr theName, float theValue) {
      Apply(new Base_UTF16String(theName, true), theValue);
    }

    private void SwigDirectorMethodApply__SWIG_3(IntPtr theName, double theValue) {
      Apply(new Base_UTF16String(theName, true), theValue);
    }

    private void SwigDirectorMethodApply__SWIG_4(IntPtr theName, IntPtr theValue) {
      Apply(new Base_UTF16String(theName, true), new ModelData_PropertyTable.TimeType(theValue, true));
    }

    private void SwigDirectorMethodApply__SWIG_5(IntPtr theName, IntPtr theValue) {
      Apply(new Base_UTF16String(theName, true), new Base_UTF16String(theValue, true));
    }

    private void SwigDirectorMethodApply__SWIG_6(IntPtr theName, IntPtr theValue) {
      Apply(new Base_UTF16String(theName, true), new ModelData_Point(theValue, true));
    }

    private void SwigDirectorMethodApply__SWIG_7(IntPtr theName, IntPtr theValue) {
      Apply(new Base_UTF16String(theName, true), new ModelData_Box(theValue, true));
    }

    /// <summary>
    /// Wraps the name with ownership and forwards it to the subclass's Visit.
    /// </summary>
    private void SwigDirectorMethodVisit(IntPtr theName) {
      Visit(new Base_UTF16String(theName, true));
    }

    /// <summary>
    /// Every concrete subclass must implement this, and its delegate is always registered.
    /// </summary>
    public abstract void Visit(Base_UTF16String theName);

  }

}

}
