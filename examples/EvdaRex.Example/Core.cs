/*
 * Builds small core model objects and prints what each query returns. A one-triangle mesh and an
 * empty solid go into a named part, which is then queried by level of detail and walked with a
 * representation visitor. A property table is filled, searched and visited, and a 2 x 2 RGB pixmap
 * is made from raw bytes. A poly shape list is read at and past its end, and a PMI range attribute
 * is visited.
 */
using System;

namespace evdarex.Example {

static partial class Program {
  /// <summary>
  /// Prints one line per representation handed to it; the overload chosen by the representation's
  /// type tells B-rep from poly.
  /// </summary>
  class RepPrinter : ModelData_Part.VoidRepresentationVisitor {
    public override void Apply(ModelData_BRepRepresentation theRep) { Console.WriteLine("  visited a B-rep representation"); }
    public override void Apply(ModelData_PolyRepresentation theRep) { Console.WriteLine("  visited a poly representation"); }
  }

  /// <summary>
  /// One overload per value type, so numeric and string properties reach different Apply methods.
  /// </summary>
  class PropPrinter : ModelData_PropertyTable.VoidVisitor {
    public override void Apply(Base_UTF16String theName, double theValue) { Console.WriteLine($"  property {theName} = {theValue}"); }
    public override void Apply(Base_UTF16String theName, Base_UTF16String theValue) { Console.WriteLine($"  property {theName} = {theValue}"); }
  }

  class PmiPrinter : ModelData_PMISemanticAttributeVoidVisitor {
    public override void Apply(ModelData_PMIRangeAttribute theAttribute) { Console.WriteLine("  PMI range attribute"); }
  }

  static partial void Core() {
    Console.WriteLine("== core (EvdaRexCore)");
    // Nine coordinates read as three x,y,z points, and one index triple that forms a single
    // triangle.
    var aTriangles = new ModelData_IndexedTriangleSet(new double[] { 0, 0, 0, 1, 0, 0, 0, 1, 0 }, new[] { 0, 1, 2 });
    var aPart = new ModelData_Part(new ModelData_BRepRepresentation(new ModelData_Solid()), new ModelData_PolyRepresentation(aTriangles), new Base_UTF16String("bracket"));
    // The same part is asked twice with different masks; the two booleans show which level of
    // detail its single poly representation answers to.
    Console.WriteLine($"part {aPart.Name()}: B-rep {aPart.BRepRepresentation() != null}, fine mesh {aPart.PolyRepresentation(ModelData_RepresentationMask.ModelData_RM_FineLOD) != null}, coarse mesh {aPart.PolyRepresentation(ModelData_RepresentationMask.ModelData_RM_CoarseLOD) != null}");
    aPart.Accept(new RepPrinter());

    var aTable = new ModelData_PropertyTable();
    aTable.Add(new Base_UTF16String("mass"), 2.5);
    aTable.Add(new Base_UTF16String("material"), new Base_UTF16String("steel"));
    // FindProperty writes through ref, so the variable must be assigned first; it keeps 0 if the
    // name is not found.
    double aMass = 0;
    // Interpolation holes run left to right, so FindProperty has already filled aMass when it is
    // printed.
    Console.WriteLine($"property table of {aTable.Size()}: found mass {aTable.FindProperty(new Base_UTF16String("mass"), ref aMass)} ({aMass}), found colour {aTable.HasProperty(new Base_UTF16String("colour"))}");
    aTable.Accept(new PropPrinter());

    var aBytes = new ModelData_ByteList();
    // 12 bytes cover 2 x 2 pixels at 3 bytes each for RGB24; the values run 0, 20, ..., 220, so
    // Element(11) is 220, which still fits in a byte.
    for (int i = 0; i < 12; ++i) aBytes.Append((byte)(i * 20));
    var aPixMap = new ModelData_PixMap(aBytes, 2, 2, ModelData_PixelFormat.Format_RGB24);
    Console.WriteLine($"pixmap {aPixMap.Width()}x{aPixMap.Height()} {aPixMap.PixelFormat()}, {aPixMap.PixelDataSize()} bytes, last {aPixMap.PixelData().Element(11)}");

    var aList = new ModelData_PolyShapeList();
    aList.Append(aTriangles);
    // Index 1 is one past the only element; the output reports whether that call gives null.
    Console.WriteLine($"poly shape list: {aList.Size()} element(s), first {(aList.Element(0) != null ? "present" : "null")}, past the end {(aList.Element(1) == null ? "null" : "present")}");

    new ModelData_PMIRangeAttribute().Accept(new PmiPrinter());
  }
}
}
