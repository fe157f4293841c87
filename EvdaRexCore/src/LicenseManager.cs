namespace evdarex {

using System;
using System.Runtime.InteropServices;

/// <summary>The product's licence check; the stand-in kernel refuses every request.</summary>
public static class LicenseManager {
  public static void Acquire(string theString) {
    EvdaRexCorePINVOKE.LicenseManager_Acquire(theString);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

}

}
