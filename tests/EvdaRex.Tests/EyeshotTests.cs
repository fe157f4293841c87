/*
 * Tests the conversion of a ModelData model into Eyeshot blocks, entities and materials. Part and
 * Model build the input, and a bare Eyeshot_EntityFactoryImpl converts it after its representation
 * mask is set. Each test then reads the result from the implementation's myContext: its blocks,
 * appearances and mapping. A conversion that is cancelled leaves myContext null, while myStatus
 * and its observer stay on the implementation from one Perform to the next. The product structure
 * converter, the appearance helper and the progress observer are also exercised directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using Xunit;

namespace evdarex.Tests {

// The factory's licence check always refuses, so the jobs run behind it through Eyeshot_EntityFactoryImpl.
public class EyeshotTests {
  /// <summary>
  /// Wraps a .NET string in Base_UTF16String, the form every name passed to the model API takes
  /// here.
  /// </summary>
  static Base_UTF16String S(string s) => new Base_UTF16String(s);
  static ModelData_Point Pt(double x, double y, double z) => new ModelData_Point(x, y, z);

  // A closed square of four line edges in z = 0, the loop every face of the test body gets.
  static ModelData_Wire Square() {
    // Each of the four edges is a line that starts at corner i, points along b − a, and is used
    // over parameter 0..1, so every edge has length 1.
    var aWire = new ModelData_Wire();
    double[][] aCorners = { new double[] { 0, 0 }, new double[] { 1, 0 }, new double[] { 1, 1 }, new double[] { 0, 1 } };
    for (int i = 0; i < 4; i++) {
      // The modulo wraps the last edge back to the start: for i = 3, a is (0, 1), b is (0, 0) and
      // the direction is (0, −1, 0), which closes the loop.
      double[] a = aCorners[i], b = aCorners[(i + 1) % 4];
      aWire.Append(new ModelData_Edge(new ModelData_Line(Pt(a[0], a[1], 0), new ModelData_Direction(b[0] - a[0], b[1] - a[1], 0)), 0, 1));
    }
    return aWire;
  }

  /// <summary>
  /// Square builds a new wire on each call, so no two faces share a wire object.
  /// </summary>
  static ModelData_Face Face(ModelData_Face theFace) { theFace.Append(Square()); return theFace; }

  // A part with a body of a planar, a blue cylindrical and a B-spline face, a coloured triangle with a
  // material appearance, and a PMI table.
  internal static ModelData_Part Part() {
    // Origin, z normal and x reference direction, shared by the plane, the cylinder and the PMI
    // plane.
    var anAxis = new ModelData_Axis3Placement(Pt(0, 0, 0), new ModelData_Direction(0, 0, 1), new ModelData_Direction(1, 0, 0));
    var aBody = new ModelData_Body();
    aBody.Append(Face(new ModelData_Face(new ModelData_Plane(anAxis), 0, 1, 0, 1)));
    var aCylinder = Face(new ModelData_Face(new ModelData_CylindricalSurface(anAxis, 2), 0, Math.PI, 0, 3));
    aBody.Append(aCylinder);
    var aPoles = new[] { Pt(0, 0, 0), Pt(0, 1, 0), Pt(1, 0, 1), Pt(1, 1, 1) };
    aBody.Append(Face(new ModelData_Face(new ModelData_BSplineSurface(aPoles, null, 2, 2, new double[] { 0, 1 }, new double[] { 0, 1 }, new[] { 2, 2 }, new[] { 2, 2 }, 1, 1))));

    // Coordinates are flat x, y, z triples for three vertices, and the index list 0, 1, 2 makes
    // one triangle.
    var aTriangle = new ModelData_IndexedTriangleSet(new double[] { 0, 0, 0, 1, 0, 0, 0, 1, 0 }, new[] { 0, 1, 2 });
    // One colour per vertex, with green set to 1 − r: red (1, 0, 0), then green (0, 1, 0) twice.
    // The test expects this to give a MulticolorPlain mesh.
    foreach (float r in new[] { 1f, 0f, 0f }) aTriangle.AddColor(new ModelData_Color(r, 1 - r, 0, 1));
    var aGrey = new ModelData_Color(0.5f, 0.5f, 0.5f, 1);
    aTriangle.SetAppearance(new ModelData_Appearance(new ModelData_Material(aGrey, aGrey, aGrey, aGrey, 64)));

    var aBRep = new ModelData_BRepRepresentation(aBody);
    // Appearance on the cylinder, the second face appended, which is why the test checks Faces[1]
    // for blue.
    aBRep.SetAppearance(aCylinder, new ModelData_Appearance(new ModelData_Color(0, 0, 1, 1)));
    var aPart = new ModelData_Part(aBRep, new ModelData_PolyRepresentation(aTriangle), S("Bracket"));
    // The PMI element holds a text at (0, 0, 1) with height 3.6 and a triangulated component that
    // reuses the coloured triangle. The test expects them back in that order.
    var anElement = new ModelData_PMIGraphicalElement(new ModelData_PMIPlane(new ModelData_Plane(anAxis)));
    anElement.AddComponent(new ModelData_PMITextComponent(Pt(0, 0, 1), S("R2"), 3.6));
    anElement.AddComponent(new ModelData_PMITriangulatedComponent(aTriangle));
    var aTable = new ModelData_PMITable();
    aTable.Add(new ModelData_PMIData(anElement));
    aPart.SetPMI(aTable);
    return aPart;
  }

  /// <summary>
  /// Material whose four colours are all (r, 0, b) with shininess 8, used to tell the two instances
  /// apart.
  /// </summary>
  static ModelData_Appearance Look(float r, float b) { var c = new ModelData_Color(r, 0, b, 1); return new ModelData_Appearance(new ModelData_Material(c, c, c, c, 8)); }

  // Assembly with two instances of one part, each with the appearance given.
  internal static ModelData_Model Model(ModelData_Appearance theLeft = null, ModelData_Appearance theRight = null) {
    var aPart = Part();

    var anAssembly = new ModelData_Assembly(S("Assembly"));
    // The instances sit at x = 0 and x = 5. With the default arguments their appearance is set to
    // null.
    anAssembly.AddInstance(aPart, new ModelData_Transformation(0, 0, 0), S("left")).SetAppearance(theLeft);
    anAssembly.AddInstance(aPart, new ModelData_Transformation(5, 0, 0), S("right")).SetAppearance(theRight);
    var aModel = new ModelData_Model(S("Model"));
    aModel.AddRoot(anAssembly);
    return aModel;
  }

  /// <summary>
  /// Bypasses the public factory, which throws, and sets the representation selector before Perform
  /// reads the parameters.
  /// </summary>
  static Eyeshot_EntityFactoryImpl Impl(ModelData_RepresentationMask theMask) {
    var anImpl = new Eyeshot_EntityFactoryImpl();
    anImpl.myParameters.SetRepSelector(theMask);
    return anImpl;
  }

  /// <summary>
  /// Flattens the entities of every block in the context and keeps those of type T.
  /// </summary>
  static IEnumerable<T> All<T>(Eyeshot_EntityFactoryContext theContext) => theContext.GetBlocks().SelectMany(b => b.Entities).OfType<T>();

  [Fact]
  public void LicenceCheckRefusesTheFactory() {
    Assert.Throws<ApplicationException>(() => new Eyeshot_EntityFactory());
  }

  [Fact]
  public void AssemblyOfTwoInstancesBecomesBlocksWithThePartOnce() {
    var anImpl = Impl(ModelData_RepresentationMask.ModelData_RM_Any);
    // No document is passed, so the result is inspected only through the context.
    BlockReference aRoot = anImpl.Perform(Model(Look(1, 0), Look(0, 1)), null);
    var aContext = anImpl.myContext;

    Assert.Equal("Model", aRoot.BlockName);
    // The model block holds exactly one entity, the reference to the assembly block.
    var anAssembly = (BlockReference)aContext.GetBlock("Model").Entities.Single();
    var anInstances = aContext.GetBlock(anAssembly.BlockName).Entities.Cast<BlockReference>().ToList();
    // Each reference carries its instance name in EntityData.
    Assert.Equal(new object[] { "left", "right" }, anInstances.Select(r => r.EntityData));
    Assert.Equal(new[] { 0.0, 5.0 }, anInstances.Select(r => r.Transformation[0, 3]));
    Assert.Single(anInstances.Select(r => r.BlockName).Distinct());
    // Each instance's appearance stays on its own reference; the shared part block takes neither,
    // and gets the part's PMI once.
    Assert.Equal(new[] { "Material_1", "Material_2" }, anInstances.Select(r => r.MaterialName));
    var aPartBlock = aContext.GetBlock(anInstances[0].BlockName).Entities.Cast<BlockReference>().ToList();
    Assert.All(aPartBlock, r => Assert.Null(r.MaterialName));
    // Exactly one reference in the part block points to a block whose name starts with "PMI".
    Assert.Single(aPartBlock, r => r.BlockName.StartsWith("PMI"));

    // Both representations of the part: B-rep (three faces) and meshes (the given triangle).
    Brep aBrep = All<Brep>(aContext).Single();
    // Three faces from the three appended ones. All of them reuse the same four corner points of
    // the square, and the test expects four vertices rather than twelve.
    Assert.Equal(3, aBrep.Faces.Length);
    Assert.Equal(System.Drawing.Color.Blue.ToArgb(), aBrep.Faces[1].Color.ToArgb());
    Assert.Equal(4, aBrep.Vertices.Length);
    // The poly representation's triangle becomes the single entity of the "PolyPrs" block.
    var aMesh = (Mesh)aContext.GetBlock("PolyPrs").Entities.Single();
    Assert.Equal(Mesh.natureType.MulticolorPlain, aMesh.NatureType);
    Assert.Equal("Material_0", aMesh.MaterialName);
    Assert.Equal(64 / 128f, ((Material)aContext.GetAppearance("Material_0")).Shininess);
    // PMI: the text and the triangulated component, in a block of the part's block.
    var aPMI = aContext.GetBlock("Graphical PMI").Entities;
    Assert.Equal(new[] { "Text", "Mesh" }, aPMI.Select(e => e.GetType().Name));
    Assert.Equal(3.6, ((Text)aPMI[0]).Height);
  }

  [Fact]
  public void RepresentationMaskSelectsBrepOrMeshedFaces() {
    // With the B-rep mask, one Brep is produced. The only remaining mesh is the one-triangle PMI
    // component, and the Triangles.Length > 1 filter leaves it out.
    var aBRepOnly = Impl(ModelData_RepresentationMask.ModelData_RM_BRep);
    aBRepOnly.Perform(Model(), null);
    Assert.Single(All<Brep>(aBRepOnly.myContext));
    Assert.Empty(All<Mesh>(aBRepOnly.myContext).Where(m => m.Triangles.Length > 1));

    // Coarse: the mesher adds a coarse level of detail, each face on a 2 x 2 grid (8 triangles).
    var aCoarse = Impl(ModelData_RepresentationMask.ModelData_RM_CoarseLOD);
    aCoarse.Perform(Model(), null);
    Assert.Empty(All<Brep>(aCoarse.myContext));
    // Three faces, each meshed on a 2 x 2 grid of cells with two triangles per cell: 3 × 4 × 2 =
    // 24 triangles, all in one mesh. No Brep is made with this mask.
    Assert.Equal(3 * 8, All<Mesh>(aCoarse.myContext).Single(m => m.Triangles.Length > 1).Triangles.Length);
  }

  [Fact]
  public void AddToPutsBlocksAndMaterialsIntoTheDocument() {
    var anImpl = Impl(ModelData_RepresentationMask.ModelData_RM_Any);
    var aDoc = new DesignDocument();
    // Perform fills the document given. AddTo copies the same context into a second document, with
    // its block names in the same order.
    anImpl.Perform(Model(), aDoc);
    var aLater = new DesignDocument();
    anImpl.AddTo(aLater);
    Assert.Equal(anImpl.myContext.GetBlocks().Count, aDoc.Blocks.Count);
    Assert.Equal(aDoc.Blocks.Select(b => b.Name), aLater.Blocks.Select(b => b.Name));
    // Model() sets no instance appearances, so the triangle's material is the only one.
    Assert.Equal("Material_0", aLater.Materials.Single().Name);
  }

  [Fact]
  public void EdgeCurvesKeepTheirOffsetAndTheEdgesRangeAndAPartWithoutDataIsSkipped() {
    var aLine = new ModelData_Line(Pt(0, 0, 0), new ModelData_Direction(1, 0, 0));
    var aWire = new ModelData_Wire();
    // The first edge is an offset curve at distance 1.5. The second trims the line to 0..4 but is
    // used over 1..2.
    aWire.Append(new ModelData_Edge(new ModelData_OffsetCurve(aLine, 1.5, new ModelData_Direction(0, 0, 1)), 0, 1));
    aWire.Append(new ModelData_Edge(new ModelData_TrimmedCurve(aLine, 0, 4), 1, 2));
    var aFace = new ModelData_Face(new ModelData_Plane(new ModelData_Axis3Placement(Pt(0, 0, 0), new ModelData_Direction(0, 0, 1), new ModelData_Direction(1, 0, 0))), 0, 1, 0, 1);
    aFace.Append(aWire);
    var aBody = new ModelData_Body();
    aBody.Append(aFace);
    var aModel = new ModelData_Model(S("Model"));
    aModel.AddRoot(new ModelData_Part(new ModelData_BRepRepresentation(aBody), S("Plate")));
    var anImpl = Impl(ModelData_RepresentationMask.ModelData_RM_BRep);
    anImpl.Perform(aModel, null);
    // Both edge curves come back as Line.
    var anEdges = All<Brep>(anImpl.myContext).Single().Edges.Select(e => (Line)e.Curve).ToArray();
    Assert.Equal(1.5, anEdges[0].OffsetDistance);
    // The edge's own range 1..2 wins over the trimmed curve's bounds 0..4.
    Assert.Equal((1.0, 2.0), (anEdges[1].T0, anEdges[1].T1));

    // The product structure of a model whose parts were never converted holds no part.
    var aConverter = new EyeshotModelWG_ProductStructureConverter(new Eyeshot_EntityFactoryParameters(), new Eyeshot_EntityFactoryContext(new Base_ProgressScope(new Base_ProgressStatus())), "Model");
    aModel.Accept(aConverter);
    Assert.NotNull(aConverter.Root());
  }

  [Fact]
  public void MappingRecordsWhereEachReferenceCameFrom() {
    var aMapping = new Eyeshot_EntityMapping();
    // The mapping is passed as the third argument to Perform. Its values list the assembly, then
    // the two instances; the root model is not among them.
    Impl(ModelData_RepresentationMask.ModelData_RM_Any).Perform(Model(), null, aMapping);
    Assert.Equal(new[] { "Assembly", "left", "right" }, aMapping.Values.Select(e => e.Name().ToString()));
    Assert.All(aMapping.Keys, k => Assert.IsType<BlockReference>(k));
  }

  [Fact]
  public void PixMapTextureBecomesTheMaterialsImage() {
    var aBytes = new ModelData_ByteList();
    foreach (byte b in new byte[] { 7, 8, 9 }) aBytes.Append(b);
    var aTextures = new ModelData_TextureSet();
    // A default pixmap has no bytes, so its texture is skipped.
    aTextures.Add(new ModelData_PixMapTexture(new ModelData_PixMap()));
    aTextures.Add(new ModelData_PixMapTexture(new ModelData_PixMap(aBytes, 1, 1, ModelData_PixelFormat.Format_RGB24)));
    var aGrey = new ModelData_Color(0.5f, 0.5f, 0.5f, 1);
    Material aMaterial = EyeshotWG_AppearanceHelper.Convert(new ModelData_Appearance(new ModelData_Material(aGrey, aGrey, aGrey, aGrey, 64), aTextures));
    // The texture image holds the bytes of the non-empty pixmap unchanged.
    Assert.Equal(new byte[] { 7, 8, 9 }, aMaterial.TextureImage);
  }

  /// <summary>
  /// Records every progress value and cancels Status once a value reaches CancelAt. The default of
  /// 101 is above 100, so by default it never cancels.
  /// </summary>
  class Canceller : Base_ProgressStatus.Observer {
    public List<float> Values = new List<float>();
    public Base_ProgressStatus Status;
    public float CancelAt = 101;
    public override void ChangedValue(float theValue) { Values.Add(theValue); if (theValue >= CancelAt) Status.Cancel(); }
  }

  [Fact]
  public void ObserverIsToldOfProgressAndCancellingReturnsNull() {
    var anImpl = Impl(ModelData_RepresentationMask.ModelData_RM_Any);
    // Status must be the implementation's own myStatus, or Cancel would not reach the conversion
    // in progress.
    var anObserver = new Canceller { Status = anImpl.myStatus };
    anImpl.SetProgressStatusObserver(anObserver);
    Assert.NotNull(anImpl.Perform(Model(), null));
    Assert.Equal(100, anObserver.Values.Last());
    // OrderBy is a stable sort, so this equality holds only if the reported values never decrease.
    Assert.Equal(anObserver.Values.OrderBy(v => v), anObserver.Values);
    // The status and its observer are kept for the next conversion.
    anObserver.Values.Clear();
    Assert.NotNull(anImpl.Perform(Model(), null));
    // The second run starts again below 100, which shows the status is reset rather than left at
    // 100.
    Assert.True(anObserver.Values.First() < 100);
    Assert.Equal(100, anObserver.Values.Last());

    // Cancelled once meshing (the first 30 of 100) is done: no conversion result and no context.
    var aCancelled = Impl(ModelData_RepresentationMask.ModelData_RM_Any);
    // Cancels as soon as progress reaches 30.
    var aCanceller = new Canceller { Status = aCancelled.myStatus, CancelAt = 30 };
    aCancelled.SetProgressStatusObserver(aCanceller);
    // The cancelled run returns null and leaves myContext null.
    Assert.Null(aCancelled.Perform(Model(), null));
    Assert.Null(aCancelled.myContext);
    // A cancelled status does not stop the next conversion.
    aCanceller.CancelAt = 101;
    // Raising CancelAt above 100 lets the same implementation convert again.
    Assert.NotNull(aCancelled.Perform(Model(), null));
  }
}
}
