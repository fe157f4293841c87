/*
 * Converts models to Unity GameObjects with Unity_ObjectFactory and prints each resulting
 * transform tree. Parameter changes on the factory carry over between Create calls. The first call
 * converts an assembly in Unity axes scaled by 0.001. The second also turns off shared vertices
 * and merges triangle sets. The third also imports PMI, for a red triangle with a text. PrintTree
 * walks the tree recursively, printing position, mesh and material.
 */
using System;
using System.Linq;
using UnityEngine;

namespace evdarex.Example {

static partial class Program {
  // Model to Unity GameObjects and meshes, through Unity_ObjectFactory.
  static partial void Unity() {
    Console.WriteLine("== Unity");
    var aFactory = new Unity_ObjectFactory();
    aFactory.Parameters().SetAdaptToUnityCoordinateSystem(true);
    aFactory.Parameters().SetScaleFactor(0.001f);
    Console.WriteLine("assembly of two placed plates, in Unity axes, mm to m:");
    // UnityModel is called again for each Create, so every conversion gets a freshly built model.
    PrintTree(aFactory.Create(UnityModel()).transform, "  ");

    // These settings add to the axis and scale settings above, which still apply.
    aFactory.Parameters().SetSharedVertices(false);
    aFactory.Parameters().SetMergeTriangleSets(true);
    // Three GetChild(0) steps go from the created root down to the first node carrying a mesh; the
    // path depends on the depth of the hierarchy the factory builds.
    Mesh aMerged = aFactory.Create(UnityModel()).transform.GetChild(0).GetChild(0).GetChild(0).GetComponent<MeshFilter>().sharedMesh;
    Console.WriteLine($"faces meshed apart, merged: {aMerged.subMeshCount} submeshes over {aMerged.vertices.Length} vertices");

    var aRed = new ModelData_Color(1, 0, 0, 1);
    var aTriangle = new ModelData_IndexedTriangleSet(new double[] { 0, 0, 0, 1, 0, 0, 0, 1, 0 }, new[] { 0, 1, 2 });
    aTriangle.SetAppearance(new ModelData_Appearance(new ModelData_Material(aRed, aRed, aRed, aRed, 0)));
    var aPart = new ModelData_Part(new ModelData_PolyRepresentation(aTriangle), new Base_UTF16String("Triangle"));
    var anElement = new ModelData_PMIGraphicalElement(new ModelData_PMIPlane(new ModelData_Plane(new ModelData_Axis3Placement(
      new ModelData_Point(0, 0, 0), new ModelData_Direction(0, 0, 1), new ModelData_Direction(1, 0, 0)))));
    // A text "R2" of height 3.5 placed at (500, 200, 0) on the PMI plane.
    anElement.AddComponent(new ModelData_PMITextComponent(new ModelData_Point(500, 200, 0), new Base_UTF16String("R2"), 3.5));
    var aTable = new ModelData_PMITable();
    aTable.Add(new ModelData_PMIData(anElement));
    aPart.SetPMI(aTable);
    var aPainted = new ModelData_Model(new Base_UTF16String("Painted"));
    aPainted.AddRoot(aPart);
    // PMI import is switched on only for this last conversion.
    aFactory.Parameters().SetImportPMI(true);
    Console.WriteLine("a triangle with a red appearance and a PMI text:");
    PrintTree(aFactory.Create(aPainted).transform, "  ");
  }

  // An assembly "Bracket" with instances "Left" and "Right" of a part of two square B-rep faces.
  static ModelData_Model UnityModel() {
    var aBody = new ModelData_Body();
    // Two 1 x 1 squares, at z = 0 and z = 1.
    foreach (double z in new[] { 0.0, 1.0 })
      aBody.Append(new ModelData_Face(new ModelData_Plane(new ModelData_Axis3Placement(new ModelData_Point(0, 0, z),
        new ModelData_Direction(0, 0, 1), new ModelData_Direction(1, 0, 0))), 0, 1, 0, 1));
    var aPart = new ModelData_Part(new ModelData_BRepRepresentation(aBody), new Base_UTF16String("Plates"));
    var anAsm = new ModelData_Assembly(new Base_UTF16String("Bracket"));
    // The same part is instanced twice, translated by (10, 0, 0) and by (0, 20, 0).
    anAsm.AddInstance(aPart, new ModelData_Transformation(10, 0, 0), new Base_UTF16String("Left"));
    anAsm.AddInstance(aPart, new ModelData_Transformation(0, 20, 0), new Base_UTF16String("Right"));
    var aModel = new ModelData_Model(new Base_UTF16String("Model"));
    aModel.AddRoot(anAsm);
    return aModel;
  }

  static void PrintTree(Transform theNode, string theIndent) {
    // The ?. gives null for nodes without a MeshFilter, and such nodes print no shape text.
    Mesh aMesh = theNode.GetComponent<MeshFilter>()?.sharedMesh;
    string aShape = aMesh == null ? "" : $": {aMesh.vertices.Length} vertices, "
      + string.Join(", ", Enumerable.Range(0, aMesh.subMeshCount).Select(i => $"{aMesh.GetIndices(i).Length} {aMesh.GetTopology(i)} indices"))
      + $", material '{theNode.GetComponent<MeshRenderer>().sharedMaterial.name}' {theNode.GetComponent<MeshRenderer>().sharedMaterial.color}";
    Console.WriteLine($"{theIndent}{theNode.name} at {theNode.localPosition}{aShape}");
    // Each level of depth adds two spaces of indent.
    for (int i = 0; i < theNode.childCount; ++i)
      PrintTree(theNode.GetChild(i), theIndent + "  ");
  }
}
}
