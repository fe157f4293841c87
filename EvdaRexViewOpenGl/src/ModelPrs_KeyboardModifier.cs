/*
 * Flag values for held keys, combined bitwise so several can be set together.
 */
namespace evdarex {

using System;

[Flags]
public enum ModelPrs_KeyboardModifier {
  ModelPrs_KeyboardModifier_None = 0,
  ModelPrs_KeyboardModifier_Shift = 1,
  ModelPrs_KeyboardModifier_Ctrl = 2,
  ModelPrs_KeyboardModifier_Alt = 4
}

}
