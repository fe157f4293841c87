using System;

namespace evdarex.Example {

static partial class Program {
  static partial void Eyeshot() {
    Console.WriteLine("== Eyeshot (EvdaRexEyeshot)");
    // A part whose B-rep is one half-cylinder face; the mesher, the factory's first step, triangulates it.
    var anAxis = new ModelData_Axis3Placement(new ModelData_Point(0, 0, 0), new ModelData_Direction(0, 0, 1), new ModelData_Direction(1, 0, 0));
    var aBody = new ModelData_Body();
    aBody.Append(new ModelData_Face(new ModelData_CylindricalSurface(anAxis, 2), 0, Math.PI, 0, 3));
    var aPart = new ModelData_Part(new ModelData_BRepRepresentation(aBody), new Base_UTF16String("shell"));
    var aModel = new ModelData_Model(new Base_UTF16String("model"));
    aModel.AddRoot(aPart);
    new ModelAlgo_BRepMesher(new ModelAlgo_BRepMesherParameters(ModelAlgo_BRepMesherParameters.Granularity.Coarse)).Compute(aModel);
    var aMesh = ModelData_IndexedTriangleSet.Cast(aPart.PolyRepresentation(ModelData_RepresentationMask.ModelData_RM_CoarseLOD).Get().Element(0));
    var aCorner = aMesh.Coordinate(aMesh.NumberOfVertices() - 1);
    Console.WriteLine($"coarse mesh: {aMesh.NumberOfFaces()} triangles, last vertex ({aCorner.X():0.##}, {aCorner.Y():0.##}, {aCorner.Z():0.##})");

    // The conversion itself waits behind the product's licence check, which the stand-in kernel refuses.
    try {
      new Eyeshot_EntityFactory().Create(aModel);
    } catch (ApplicationException e) {
      Console.WriteLine($"Eyeshot_EntityFactory: {e.Message}");
    }
  }
}
}
