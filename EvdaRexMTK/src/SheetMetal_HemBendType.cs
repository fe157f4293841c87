/*
 * Lists hem bend kinds numbered 0 through 4 in chain order, with Undefined set apart at 100.
 */
namespace evdarex {
public enum SheetMetal_HemBendType {
  SheetMetal_HBT_Flattened = 0,
  SheetMetal_HBT_Open = SheetMetal_HBT_Flattened + 1,
  SheetMetal_HBT_Teardrop = SheetMetal_HBT_Open + 1,
  SheetMetal_HBT_Rope = SheetMetal_HBT_Teardrop + 1,
  SheetMetal_HBT_Rolled = SheetMetal_HBT_Rope + 1,
  SheetMetal_HBT_Undefined = 100
}

}
