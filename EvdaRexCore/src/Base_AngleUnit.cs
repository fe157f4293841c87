/*
 * Lists angle units; the only value declared is None, equal to 0.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public enum Base_AngleUnit {
  None
}


}
