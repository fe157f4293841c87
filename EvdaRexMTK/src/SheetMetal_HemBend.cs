/*
 * Wraps a native hem bend, a kind of SheetMetal_Bend created empty or from radius, angle and width
 * passed straight to the native constructor. Its one extra property, the hem type, crosses the
 * native boundary as an int and is cast to and from SheetMetal_HemBendType. CompareType tests a
 * general feature's native type and Cast returns an owned wrapper, both rethrowing recorded native
 * errors. Disposal deletes the native object once if owned, then disposes the base.
 */
namespace evdarex {
    using System;
    using System.Runtime.InteropServices;

    public class SheetMetal_HemBend : SheetMetal_Bend {
        private HandleRef swigCPtr;

        /// <summary>
        /// The base gets the upcast pointer; this class keeps the original.
        /// </summary>
        public SheetMetal_HemBend(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexMTKPINVOKE.SheetMetal_HemBend_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        public static HandleRef getCPtr(SheetMetal_HemBend obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        
        /// <summary>
        /// The flag is cleared before the delete, so the object is deleted at most once.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        EvdaRexMTKPINVOKE.delete_SheetMetal_HemBend(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }
        
        public SheetMetal_HemBend() : this(EvdaRexMTKPINVOKE.new_SheetMetal_HemBend__SWIG_0(), true) {
        }
        
        public SheetMetal_HemBend(double theRadius, double theAngle, double theWidth) : this(EvdaRexMTKPINVOKE.new_SheetMetal_HemBend__SWIG_1(theRadius, theAngle, theWidth), true) {
        }

		public SheetMetal_HemBendType Type() {
			// A C# enum cast does not validate, so an int with no matching enum member still comes
			// back as a SheetMetal_HemBendType value.
			SheetMetal_HemBendType ret = (SheetMetal_HemBendType)EvdaRexMTKPINVOKE.SheetMetal_HemBend_Type(swigCPtr);
			return ret;
		}

		public void SetType(SheetMetal_HemBendType theType) {
			// The enum travels as its underlying int value.
			EvdaRexMTKPINVOKE.SheetMetal_HemBend_SetType(swigCPtr, (int)theType);
		}

        public static bool CompareType(MTKBase_Feature theFeature) {
            bool ret = EvdaRexMTKPINVOKE.SheetMetal_HemBend_CompareType(MTKBase_Feature.getCPtr(theFeature));
            // A native error recorded during the test is rethrown here.
            if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public static SheetMetal_HemBend Cast(MTKBase_Feature theBase) {
            // The result owns its pointer.
            SheetMetal_HemBend ret = new SheetMetal_HemBend(EvdaRexMTKPINVOKE.SheetMetal_HemBend_Cast(MTKBase_Feature.getCPtr(theBase)), true);
            if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
