/*
 * Tests that Unity_ObjectFactory turns a ModelData_Model into a GameObject tree. The model becomes
 * the root object, and each assembly, instance and part becomes a child transform in the order it
 * was added. A part's geometry ends up as meshes on the part's child objects. Square, Plates and
 * Model build small models. Each test sets the factory's Parameters before calling Create and then
 * walks the result by child index, so the assertions depend on the order in which children are
 * created.
 */
using System.Linq;
using UnityEngine;
using Xunit;

namespace evdarex.Tests {

public class UnityTests {
  /// <summary>
  /// Every name the model API takes is a Base_UTF16String, so this wraps plain strings for it.
  /// </summary>
  static Base_UTF16String S(string t) => new Base_UTF16String(t);

  // A unit square in the plane z = theZ, one B-rep face.
  static ModelData_Face Square(double theZ) => new ModelData_Face(new ModelData_Plane(new ModelData_Axis3Placement(
    new ModelData_Point(0, 0, theZ), new ModelData_Direction(0, 0, 1), new ModelData_Direction(1, 0, 0))), 0, 1, 0, 1);

  /// <summary>
  /// The model is always named "Model", which is the name the first test expects on the root
  /// GameObject. It starts with one root, and a test may add more roots afterwards.
  /// </summary>
  static ModelData_Model Model(ModelData_SceneGraphElement theRoot) { var m = new ModelData_Model(S("Model")); m.AddRoot(theRoot); return m; }

  /// <summary>
  /// Two unit squares, one at z 0 and one at z 1, go into one body, so the part has two faces. The
  /// mesh counts asserted below are therefore twice those of one face.
  /// </summary>
  static ModelData_Part Plates() {
    var aBody = new ModelData_Body();
    aBody.Append(Square(0));
    aBody.Append(Square(1));
    return new ModelData_Part(new ModelData_BRepRepresentation(aBody), S("Plates"));
  }

  /// <summary>
  /// A part's mesh sits on a child of the part's transform rather than on the part itself. theChild
  /// picks which child, because PMI elements carry more than one.
  /// </summary>
  static Mesh MeshOf(Transform thePart, int theChild = 0) => thePart.GetChild(theChild).GetComponent<MeshFilter>().sharedMesh;

  [Fact]
  public void AssemblyBecomesGameObjectTree() {
    var anAsm = new ModelData_Assembly(S("Bracket"));
    var aPart = Plates();
    // The same part is placed twice, at (10, 0, 0) and at (0, 20, 0). With no scaling or axis
    // change these translations carry over unchanged as local positions.
    anAsm.AddInstance(aPart, new ModelData_Transformation(10, 0, 0), S("Left"));
    anAsm.AddInstance(aPart, new ModelData_Transformation(0, 20, 0), S("Right"));
    var aFactory = new Unity_ObjectFactory();
    GameObject aRoot = aFactory.Create(Model(anAsm));

    Assert.Equal("Model", aRoot.name);
    // Child 0 of the model's root object is the assembly.
    Transform anAsmT = aRoot.transform.GetChild(0);
    Assert.Equal("Bracket", anAsmT.name);
    // myContext.Associations maps each created GameObject back to the model element it came from,
    // which here is the assembly.
    Assert.Equal("Bracket", aFactory.myContext.Associations[anAsmT.gameObject].Name().ToString());
    // Instance objects keep their instance names and the order of the AddInstance calls.
    Assert.Equal(new[] { "Left", "Right" }, new[] { anAsmT.GetChild(0).name, anAsmT.GetChild(1).name });
    Assert.Equal(new Vector3(0, 20, 0), anAsmT.GetChild(1).localPosition);
    // Medium quality meshes each face on a 4x4 grid: 2 x 25 vertices, 2 x 32 triangles.
    Mesh aMesh = MeshOf(anAsmT.GetChild(0));
    Assert.Equal(MeshTopology.Triangles, aMesh.GetTopology(0));
    // 2 faces x 32 triangles = 64 triangles, and 64 x 3 = 192 indices in submesh 0.
    Assert.Equal((50, 192), (aMesh.vertices.Length, aMesh.GetIndices(0).Length));
  }

  [Fact]
  public void TrianglesAreScaledAndAdaptedToUnityAxes() {
    // This is one triangle with corners (0,0,0), (1,0,0) and (0,1,0).
    var aSet = new ModelData_IndexedTriangleSet(new double[] { 0, 0, 0, 1, 0, 0, 0, 1, 0 }, new[] { 0, 1, 2 });
    var anAsm = new ModelData_Assembly(S("A"));
    anAsm.AddInstance(new ModelData_Part(new ModelData_PolyRepresentation(aSet), S("Tri")), new ModelData_Transformation(1, 2, 3), S("I"));
    var aFactory = new Unity_ObjectFactory();
    // The scale factor multiplies both instance translations and vertex coordinates.
    aFactory.Parameters().SetScaleFactor(2);
    // Adapting to Unity axes swaps Y and Z. The translation (1, 2, 3) becomes (2, 4, 6) after
    // scaling and then (2, 6, 4) after the swap.
    aFactory.Parameters().SetAdaptToUnityCoordinateSystem(true);
    // The path is root, then assembly, then the instance "I".
    Transform aPart = aFactory.Create(Model(anAsm)).transform.GetChild(0).GetChild(0);

    Assert.Equal(new Vector3(2, 6, 4), aPart.localPosition);
    Mesh aMesh = MeshOf(aPart);
    // After scaling by 2 and swapping Y and Z, the corner (0,1,0) becomes (0,0,2).
    Assert.Equal(new[] { new Vector3(0, 0, 0), new Vector3(2, 0, 0), new Vector3(0, 0, 2) }, aMesh.vertices);
    // Swapping two axes mirrors the triangle, so the winding is reversed from 0,1,2 to 0,2,1.
    Assert.Equal(new[] { 0, 2, 1 }, aMesh.GetIndices(0));
  }

  [Fact]
  public void MergedTriangleSetsBecomeSubmeshes() {
    var aFactory = new Unity_ObjectFactory();
    aFactory.Parameters().SetSharedVertices(false);
    // With merging on and vertices not shared, the two faces of Plates go into one mesh with one
    // submesh per face.
    aFactory.Parameters().SetMergeTriangleSets(true);
    // Plates is the model's root here, so child 0 is the part itself.
    Transform aPart = aFactory.Create(Model(Plates())).transform.GetChild(0);

    Assert.Equal(1, aPart.childCount);
    Mesh aMesh = MeshOf(aPart);
    Assert.Equal(2, aMesh.subMeshCount);
    // Face two's vertices follow the 25 vertices of face one in the merged buffer, so its indices
    // start at 25.
    Assert.Equal(25, aMesh.GetIndices(1).Min());
  }

  [Fact]
  public void AppearancesBecomeMaterials() {
    // Each call makes a fresh one-triangle set, so the painted part and the colored part do not
    // share a set.
    static ModelData_IndexedTriangleSet Tri() => new ModelData_IndexedTriangleSet(new double[] { 0, 0, 0, 1, 0, 0, 0, 1, 0 }, new[] { 0, 1, 2 });
    var aRed = new ModelData_Color(1, 0, 0, 1);
    var aPainted = Tri();
    // All four colors of the material are red, and the renderer's material color comes out as (1,
    // 0, 0, 1).
    aPainted.SetAppearance(new ModelData_Appearance(new ModelData_Material(aRed, aRed, aRed, aRed, 0)));
    var aColored = Tri();
    // The green channel is i / 2, which gives 0, 0.5 and 1 for the three vertices. Vertex 1 is
    // checked below as (0, 0.5, 1, 1).
    for (int i = 0; i < 3; ++i)
      aColored.AddColor(new ModelData_Color(0, i / 2f, 1, 1));
    var aModel = Model(new ModelData_Part(new ModelData_PolyRepresentation(aPainted), S("Painted")));
    // This is a second model root, so "Colored" is child 1 of the root object.
    aModel.AddRoot(new ModelData_Part(new ModelData_PolyRepresentation(aColored), S("Colored")));
    Transform aRoot = new Unity_ObjectFactory().Create(aModel).transform;

    Assert.Equal(new Color(1, 0, 0, 1), aRoot.GetChild(0).GetChild(0).GetComponent<MeshRenderer>().sharedMaterial.color);
    // Per-vertex colors get a material named "Vertex Colors" instead of one built from an
    // appearance.
    Assert.Equal("Vertex Colors", aRoot.GetChild(1).GetChild(0).GetComponent<MeshRenderer>().sharedMaterial.name);
    Assert.Equal(new Color(0, 0.5f, 1, 1), MeshOf(aRoot.GetChild(1)).colors[1]);
  }

  [Fact]
  public void PmiBecomesGameObjectsWhenAsked() {
    var aTriangle = new ModelData_IndexedTriangleSet(new double[] { 0, 0, 0, 1, 0, 0, 0, 1, 0 }, new[] { 0, 1, 2 });
    var anElement = new ModelData_PMIGraphicalElement(new ModelData_PMIPlane(new ModelData_Plane(new ModelData_Axis3Placement(
      new ModelData_Point(0, 0, 0), new ModelData_Direction(0, 0, 1), new ModelData_Direction(1, 0, 0)))));
    // This is a text component reading "R2", anchored at (1, 2, 3).
    anElement.AddComponent(new ModelData_PMITextComponent(new ModelData_Point(1, 2, 3), S("R2"), 3.5));
    anElement.AddComponent(new ModelData_PMITriangulatedComponent(aTriangle));
    var aTable = new ModelData_PMITable();
    aTable.Add(new ModelData_PMIData(anElement));
    var aPart = new ModelData_Part(new ModelData_PolyRepresentation(aTriangle), S("Dimensioned"));
    aPart.SetPMI(aTable);
    var aFactory = new Unity_ObjectFactory();
    // With default parameters PMI is not imported, so the part object has only its mesh child.
    Assert.Equal(1, aFactory.Create(Model(aPart)).transform.GetChild(0).childCount);
    // The same factory is reused. Each Create builds a new tree with the current parameters.
    aFactory.Parameters().SetImportPMI(true);
    // With PMI import on, the PMI group is the part's second child, after the mesh child.
    Transform aPMI = aFactory.Create(Model(aPart)).transform.GetChild(0).GetChild(1);

    Transform anElementT = aPMI.GetChild(0);
    // The group holds one object per graphical element, and each element holds one object per
    // component. The text component's object is named after its text.
    Assert.Equal(("PMI Elements", "Graphical PMI", "R2"), (aPMI.name, anElementT.name, anElementT.GetChild(0).name));
    Assert.Equal(new Vector3(1, 2, 3), anElementT.GetChild(0).localPosition);
    // The triangulated component is the element's second child, and its mesh has the triangle's 3
    // vertices.
    Assert.Equal(3, MeshOf(anElementT, 1).vertices.Length);
    // An instance's own PMI is kept when it places an assembly too.
    var anAsm = new ModelData_Assembly(S("Top"));
    // SetPMI is called on the instance that AddInstance returns, not on the placed assembly "Sub".
    anAsm.AddInstance(new ModelData_Assembly(S("Sub")), new ModelData_Transformation(0, 0, 0), S("Inner")).SetPMI(aTable);
    // The path is root, "Top", "Inner", and then the PMI group as Inner's first child.
    Assert.Equal("PMI Elements", aFactory.Create(Model(anAsm)).transform.GetChild(0).GetChild(0).GetChild(0).name);
  }

  [Fact]
  public void LinesAndPointsMergeBehindTrianglesWithTheirOwnIndices() {
    var aList = new ModelData_PolyShapeList();
    aList.Append(new ModelData_IndexedTriangleSet(new double[] { 0, 0, 0, 1, 0, 0, 0, 1, 0 }, new[] { 0, 1, 2 }));
    // Line points with the same integer parts stay apart.
    aList.Append(new ModelData_PolyLineSet(new double[] { 0.25, 0, 1, 0.75, 0, 1, 1.5, 0, 1 }, new[] { 3 }));
    aList.Append(new ModelData_PolyPointSet(new double[] { 5, 5, 5, 6, 6, 6 }));
    var aFactory = new Unity_ObjectFactory();
    aFactory.Parameters().SetMergeTriangleSets(true);
    Mesh aMesh = MeshOf(aFactory.Create(Model(new ModelData_Part(new ModelData_PolyRepresentation(aList), S("Mixed")))).transform.GetChild(0));

    // The merged mesh has one submesh per kind, in the order triangles, lines, points.
    Assert.Equal(new[] { MeshTopology.Triangles, MeshTopology.Lines, MeshTopology.Points }, Enumerable.Range(0, 3).Select(aMesh.GetTopology));
    // There are 3 triangle vertices + 3 line vertices + 2 point vertices = 8, and none of them are
    // merged.
    Assert.Equal(8, aMesh.vertices.Length);
    // The three-point polyline becomes two segments, (3,4) and (4,5). Its middle point is
    // repeated, and its vertices start after the triangle's three.
    Assert.Equal(new[] { 3, 4, 4, 5 }, aMesh.GetIndices(1));
    // The points follow the triangles' and the line's vertices.
    Assert.Equal(new[] { 6, 7 }, aMesh.GetIndices(2));
  }

  [Fact]
  public void SavedViewsBecomeGameObjectsWhenAsked() {
    var aTable = new ModelData_PMITable();
    // This is a saved view whose camera sits at (0, 0, 10) and looks at the origin.
    aTable.Add(new ModelData_PMISavedView(new ModelData_PMICamera(new ModelData_Point(0, 0, 10), new ModelData_Point(0, 0, 0))));
    var aPart = new ModelData_Part(new ModelData_PolyRepresentation(new ModelData_IndexedTriangleSet(new double[] { 0, 0, 0, 1, 0, 0, 0, 1, 0 }, new[] { 0, 1, 2 })), S("Viewed"));
    aPart.SetPMI(aTable);
    var aFactory = new Unity_ObjectFactory();
    aFactory.Parameters().SetImportPMI(true);
    // PMI import alone brings in no saved views, and this table has no graphical PMI, so the part
    // keeps only its mesh child.
    Assert.Equal(1, aFactory.Create(Model(aPart)).transform.GetChild(0).childCount);
    aFactory.Parameters().SetImportPMISavedView(true);
    // With saved-view import on, the views group becomes the part's second child.
    Transform aViews = aFactory.Create(Model(aPart)).transform.GetChild(0).GetChild(1);

    Assert.Equal(("PMI Saved Views", "Saved View"), (aViews.name, aViews.GetChild(0).name));
    // The saved view's object is placed at the camera position.
    Assert.Equal(new Vector3(0, 0, 10), aViews.GetChild(0).localPosition);
  }

  [Fact]
  public void NoModelGivesNoGameObject() => Assert.Null(new Unity_ObjectFactory().Create(null));
}
}
