namespace evdarex {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// No explicit values, so the members are 0, 1 and 2 in declaration order.
/// </summary>
public enum ModelPrs_VisibilityMode {
  ModelPrs_VisibilityMode_Visible,
  ModelPrs_VisibilityMode_Hidden,
  ModelPrs_VisibilityMode_Ghost
}


}
