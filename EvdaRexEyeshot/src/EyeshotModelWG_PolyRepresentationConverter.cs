/*
 * Converts polygonal data and the product structure of a ModelData model into Eyeshot blocks,
 * block references and entities. Each poly vertex set is wrapped by its type into mesh set data,
 * and the entities of that data are gathered into a block registered in the shared factory
 * context. The appearance classes hold color, material and texture values, and an AppearanceObject
 * converts implicitly into an Eyeshot Material. The structure converter is a visitor: the
 * constructor pushes a root reference, each assembly pushes its reference on enter and pops it on
 * leave, and each visited element is added to the block of the reference on top of the stack. An
 * instance is remembered on enter and used up by the next Visit, so its transformation, name, PMI
 * and appearance override those of the element it wraps.
 */
#pragma warning disable

using System;
using System.Collections.Generic;

using System.Collections;
using System.Runtime.CompilerServices;
using System.Drawing;

using evdarex;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;
using devDept.Geometry;
using devDept.Graphics;
using PolyShapeList = evdarex.ModelData_PolyShapeList;

namespace evdarex
{
  /// <summary>
  /// Wraps a poly point set so that it converts into a single point cloud entity.
  /// </summary>
  class MeshPointSetData : MeshSetData
  {
    public MeshPointSetData(ModelData_PolyPointSet theSet) : base(theSet) { }

    public PointCloud PointCloudEntity()
    {
      // Without vertices this returns null, so Entities yields a one-element list holding null,
      // which the list-flattening Convert drops.
      if (!HasVertices())
        return null;

      // The cloud is colored only when the set has colors, and its vertices are copied into an
      // array.
      PointCloud aPointCloud = new PointCloud(myVertices.Count, PointCloudNatureType()){ Vertices = myVertices.ToArray() };
      EyeshotWG_AppearanceHelper.ApplyAppearance(aPointCloud, myAppearance);
      return aPointCloud;
    }

    public override List<Entity> Entities()
    {
      return new List<Entity>() { PointCloudEntity() };
    }

    PointCloud.natureType PointCloudNatureType()
    {
      return HasColors() ? PointCloud.natureType.ColoredCloud : PointCloud.natureType.UncoloredCloud;
    }
  };

  class EyeshotModelWG_PolyRepresentationConverter
  {
    /// <summary>
    /// The mesher writes its result into the model itself; nothing is returned, so callers read the
    /// new mesh from the model afterwards.
    /// </summary>
    public static void RecalculateMesh(ModelData_Model theModel, ModelAlgo_BRepMesherParameters.Granularity theQuality)
    {
      ModelAlgo_BRepMesherParameters aParameters = new ModelAlgo_BRepMesherParameters(theQuality);
      ModelAlgo_BRepMesher aMesher = new ModelAlgo_BRepMesher(aParameters);
      aMesher.Compute(theModel);
    }

    /// <summary>
    /// The representation's shape list becomes mesh set data and then a flat entity list; null
    /// comes back when the representation is empty or yields no entities, so an empty block is
    /// never registered.
    /// </summary>
    public static Block Convert(ModelData_PolyRepresentation theRepresentation, Eyeshot_EntityFactoryContext theContext)
    {
      if (theRepresentation.Get() is null)
        return null;

      var aEntities = Convert(Convert(theRepresentation.Get(), theContext), theContext);
      
      if (aEntities.Count == 0)
        return null;
      
      Block aBlock = new Block(Eyeshot_EntityFactoryHelper.ObjectName(theRepresentation, "PolyPrs"));
      aBlock.Entities.AddRange(aEntities);
      // Registering the block under the representation lets later lookups in the context find it.
      theContext.AddBlock(aBlock, theRepresentation);

      return aBlock;
    }

    /// <summary>
    /// The block takes theName when it is non-null and non-empty; with null or "" it falls back to
    /// the set's own name.
    /// </summary>
    public static Block ConvertBlock(ModelData_PolyVertexSet thePolySet, String theName, Eyeshot_EntityFactoryContext theContext)
    {
      var entities = ConvertEntities(thePolySet, theContext);
      
      if (entities is null || entities.Count == 0)
        return null;
      
      Block aBlock = new Block((!(theName is null) && theName.Length > 0) ? theName : String.Format("{0}", thePolySet.Name()));
      aBlock.Entities.AddRange(entities);
      theContext.AddBlock(aBlock, thePolySet);

      return aBlock;
    }

    /// <summary>
    /// Returns null rather than an empty list when the set cannot be converted, for example when
    /// thePolySet is null.
    /// </summary>
    public static List<Entity> ConvertEntities(ModelData_PolyVertexSet thePolySet, Eyeshot_EntityFactoryContext theContext)
    {
      MeshSetData convertedSet = Convert(thePolySet, theContext);
      if (convertedSet is null)
        return null;

      return Convert(new List<MeshSetData>() { convertedSet }, theContext);
    }

    /// <summary>
    /// Entities are flattened in source order; null entities, such as those from point sets without
    /// vertices, are skipped.
    /// </summary>
    static List<Entity> Convert(List<MeshSetData> theSources, Eyeshot_EntityFactoryContext theContext)
    {
      List<Entity> aReturnList = new List<Entity>();
      foreach (MeshSetData aSource in theSources)
      {
        foreach (Entity anEntity in aSource.Entities())
        {
          if (anEntity != null)
          {
            aReturnList.Add(anEntity);
          }
        }
      }
      return aReturnList;
    }

    /// <summary>
    /// Shapes that convert to null are dropped, so the result can be shorter than the list; an
    /// empty list yields an empty result.
    /// </summary>
    static List<MeshSetData> Convert(PolyShapeList thePolyList, Eyeshot_EntityFactoryContext theContext)
    {
      List<MeshSetData> aRetSets= new List<MeshSetData>();
      for (uint aShapeIndex = 0; aShapeIndex < thePolyList.Size(); aShapeIndex++)
      {
        MeshSetData aSet = Convert(thePolyList.Element(aShapeIndex), theContext);
        if (aSet != null)
          aRetSets.Add(aSet);
      }
      return aRetSets;
    }

    /// <summary>
    /// Dispatch is by runtime type id to the matching wrapper, and the set's appearance is
    /// registered through the context and stored on the wrapper so its entities can apply it.
    /// </summary>
    static MeshSetData Convert(ModelData_PolyVertexSet thePolySet, Eyeshot_EntityFactoryContext theContext)
    {
      MeshSetData aMeshD = null;

      if (null != thePolySet)
      {
        if (thePolySet.TypeId() == ModelData_IndexedTriangleSet.GetTypeId())
          aMeshD = new MeshTriangleSetData(ModelData_IndexedTriangleSet.Cast(thePolySet));
        else if (thePolySet.TypeId() == ModelData_PolyLineSet.GetTypeId())
          aMeshD = new MeshLineSetData(ModelData_PolyLineSet.Cast(thePolySet));
        else if (thePolySet.TypeId() == ModelData_PolyPointSet.GetTypeId())
          aMeshD = new MeshPointSetData(ModelData_PolyPointSet.Cast(thePolySet));

        aMeshD.myAppearance = theContext.AddAppearance(thePolySet.Appearance());
      }

      return aMeshD;
    }
  }

  /// <summary>
  /// Wrapping the color lets an appearance hold null for having no color at all.
  /// </summary>
  class ColorObject
  {
    public Color Value { get; set; }

    public ColorObject(Color theColor)
	  {
      Value = theColor;
    }
  };

  class MaterialObject
  {
    public Color Ambient { get; set; }
    public Color Diffuse { get; set; }
    public Color Specular { get; set; }
    public Color Emission { get; set; }
    public float Shininess { get; set; }
    public float Environment { get; set; }

    public MaterialObject(Color theAmbient, Color theDiffuse, Color theSpecular, Color theEmission, float theShininess, float theEnvironment = 0)
    {
      Ambient = theAmbient;
      Diffuse = theDiffuse;
      Specular = theSpecular;
      Emission = theEmission;
      Shininess = theShininess;
      Environment = theEnvironment;
    }
  };

  class TextureObject
  {
    public byte[] Content { get; set; }

    public Vector2D Scale { get; set; }
    public Vector2D Offset { get; set; }
    public bool RepeatX { get; set; }
    public bool RepeatY { get; set; }
    public textureFilteringFunctionType MinifyingFunction { get; set; }
    public textureFilteringFunctionType MagnifyingFunction { get; set; }

    /// <summary>
    /// Defaults: scale 1 by 1, zero offset, no repeat in either direction and linear filtering both
    /// ways.
    /// </summary>
    public TextureObject(byte[] theContent)
    {
      Content = theContent;
      Scale = new Vector2D(1.0, 1.0);
      Offset = new Vector2D(0.0, 0.0);
      RepeatX = false;
      RepeatY = false;
      MinifyingFunction = textureFilteringFunctionType.Linear; 
      MagnifyingFunction = textureFilteringFunctionType.Linear; 
    }
  };

  /// <summary>
  /// Depending on the constructor, any of color, material and texture may be null; the color-only
  /// constructors leave material and texture null.
  /// </summary>
  class AppearanceObject 
  {
    public string Name { get; set; }

    public ColorObject Color { get; set; }
    public MaterialObject Material { get; set; }
    public TextureObject Texture { get; set; }

    public AppearanceObject(Color theColor)
    {
      Color = new ColorObject(theColor);
      Material = null;
      Texture = null;
    }

    public AppearanceObject(ColorObject theColor)
    {
      Color = theColor;
      Material = null;
      Texture = null;
    }

    public AppearanceObject(MaterialObject theMaterial, TextureObject theTexture = null)
    {
      Color = null;
      Material = theMaterial;
      Texture = theTexture;
    }

    public AppearanceObject(Color theColor, MaterialObject theMaterial, TextureObject theTexture = null)
    {
      Color = new ColorObject(theColor);
      Material = theMaterial;
      Texture = theTexture;
    }

    public AppearanceObject(ColorObject theColor, MaterialObject theMaterial, TextureObject theTexture = null)
    {
      Color = theColor;
      Material = theMaterial;
      Texture = theTexture;
    }

    /// <summary>
    /// Returns null when there is no material, so a color-only appearance converts to a null
    /// Material; the appearance's Name becomes the material name and units are fixed to
    /// millimeters.
    /// </summary>
    Material ToMaterial()
    {
      if (Material is null)
        return null;

      Material aMaterial = new Material(this.Name);
      aMaterial.Ambient = Material.Ambient;
      aMaterial.Diffuse = Material.Diffuse;
      aMaterial.Specular = Material.Specular;
      aMaterial.Shininess = Material.Shininess;
      aMaterial.Environment = Material.Environment;
      aMaterial.LinearUnits = linearUnitsType.Millimeters;
      // Texture settings are copied only when a texture is present.
      if (Texture != null)
      {
        aMaterial.TextureImage = Texture.Content;
        aMaterial.RepeatX = Texture.RepeatX;
        aMaterial.RepeatY = Texture.RepeatY;
        aMaterial.MinifyingFunction = Texture.MinifyingFunction;
        aMaterial.MagnifyingFunction = Texture.MagnifyingFunction;

        aMaterial.TextureLength = 100;
      }
      return aMaterial;
    }

    /// <summary>
    /// Lets an AppearanceObject be passed where a Material is expected; the result can be null as
    /// described for ToMaterial.
    /// </summary>
    public static implicit operator Material(AppearanceObject theAppObj) => theAppObj.ToMaterial();
  }

  /// <summary>
  /// Pairs a representation block with its appearance; a null appearance makes BuildPart fall back
  /// to the part's appearance.
  /// </summary>
  class RepresentationObject
  {
    public Block Representation { get; set; }
    public AppearanceObject Appearance { get; set; }

    public RepresentationObject(Block thePrs, AppearanceObject theAppearance)
    {
      Representation = thePrs;
      Appearance = theAppearance;
    }
  }

  /// <summary>
  /// Holds the representations that BuildPart turns into references inside the part's block.
  /// </summary>
  class PartObject
  {
    public List<RepresentationObject> Representations { get; set; }

    public PartObject()
    {
      Representations = new List<RepresentationObject>();
    }
  }

  class EyeshotModelWG_ProductStructureConverter: ModelData_Model.VoidElementVisitor
  {
    /// <summary>
    /// InitRoot runs last because it needs the context and the block stack assigned above; the
    /// mapping is optional.
    /// </summary>
    public EyeshotModelWG_ProductStructureConverter(Eyeshot_EntityFactoryParameters theParams, Eyeshot_EntityFactoryContext theContext, string theModelName, Eyeshot_EntityMapping theMapping = null)
    {
      myParameters = theParams;
      myContext = theContext;
      myMapping = theMapping;
      myBlockStack = new Stack<BlockReference>();
      myCurrentInst = null;
      myPMIBlocks = new HashSet<string>();

      InitRoot(theModelName);
    }

    /// <summary>
    /// Only records the instance; returning true lets traversal go on into the element the instance
    /// wraps, whose Visit then uses it.
    /// </summary>
    public override bool VisitEnter(ModelData_Instance theInstance)
    {
      myCurrentInst = theInstance;

      return true;
    }

    public override void VisitLeave(ModelData_Instance theInstance)
    {
      myCurrentInst = null;
    }

    /// <summary>
    /// The block is keyed by the current instance when there is one, otherwise by the assembly, and
    /// is named after the instance if it has a non-empty name, otherwise after the assembly.
    /// </summary>
    public override bool VisitEnter(ModelData_Assembly theAssembly)
    {
      ModelData_SceneGraphElement anElement = theAssembly;
      if (myCurrentInst != null)
        anElement = myCurrentInst;

      Block aBlock = myContext.GetBlock(anElement);
      if (aBlock == null)
      {
        aBlock = new Block(Eyeshot_EntityFactoryHelper.ObjectName((myCurrentInst != null && myCurrentInst.Name().Length() > 0) ? myCurrentInst.Name().ToString() : theAssembly.Name().ToString(), "Assembly"));
        myContext.AddBlock(aBlock, anElement);
      }

      BlockReference aRefBlock = new BlockReference(aBlock.Name);
      // Visit runs before the push so the new reference lands in the parent's block; pushing
      // afterwards makes the assembly's children land in its own block.
      Visit(aRefBlock, theAssembly, true);
      myBlockStack.Push(aRefBlock);

      return true;
    }

    public override void VisitLeave(ModelData_Assembly theAssembly)
    {
      // Balances the push in VisitEnter so later siblings go back into the parent block.
      myBlockStack.Pop();
    }

    /// <summary>
    /// Parts are leaves: their reference is added to the current block and nothing is pushed.
    /// </summary>
    public override void Apply(ModelData_Part thePart)
    {
      BlockReference aPartBlock = BuildPart(thePart, myContext);

      if (aPartBlock != null)
        Visit(aPartBlock, thePart, false);
    }

    void ConvertPMI(ModelData_PMITable thePMITable, BlockReference theParent)
    {
      // Nothing is added when either converter returns null, and a null table or target skips the
      // step.
      if (thePMITable is null || theParent is null)
        return;

      // PMI references are added inside the block behind the target, once per block, so every
      // reference to that shared block shows the same PMI.
      Block aBlock = myContext.GetBlock(theParent.BlockName);
      if (aBlock != null && myPMIBlocks.Add(aBlock.Name))
      {
        BlockReference aPMIPrsRefBlock = EyeshotModelWG_PMIConverter.ConvertPMIGraphicalElements(thePMITable, myContext);
        if (aPMIPrsRefBlock != null)
          aBlock.Entities.Add(aPMIPrsRefBlock);

        BlockReference aSavedViewRefBlock = EyeshotModelWG_PMIConverter.ConvertPMISavedViews(thePMITable, myContext);
        if (aSavedViewRefBlock != null)
          aBlock.Entities.Add(aSavedViewRefBlock);
      }
    }

    /// <summary>
    /// Gathers the element's PMI, appearance and name, then lets a pending instance override them,
    /// applies appearance and transformation, converts PMI and finally adds the reference to the
    /// block on top of the stack.
    /// </summary>
    public void Visit(BlockReference theTarget, ModelData_SceneGraphElement theSGE, bool theIsAssembly)
    {
      ModelData_PMITable aPMITable = theSGE.PMI();
      ModelData_Appearance anAppearance = theSGE.Appearance();
      String aSGEName = theSGE.Name().ToString();
      ModelData_Transformation aTrsf = null;

      // The mapping links the reference to the instance when one is pending, otherwise to the
      // element itself.
      if (myMapping != null)
        myMapping.Add(theTarget, ((myCurrentInst != null) ? myCurrentInst : theSGE));

      if (myCurrentInst != null)
      {
        aTrsf = myCurrentInst.Transformation();
        // Instance PMI and appearance replace the element's only when non-null, while the
        // instance's name and transformation are always used.
        aPMITable = myCurrentInst.PMI() != null ? myCurrentInst.PMI() : aPMITable;
        anAppearance = myCurrentInst.Appearance() != null ? myCurrentInst.Appearance() : anAppearance;
        aSGEName = myCurrentInst.Name().ToString();

        // Clearing the instance here keeps nested elements from inheriting its transformation and
        // overrides.
        myCurrentInst = null;
      }

      AppearanceObject aReplaceAppearance = myContext.AddAppearance(anAppearance);
      EyeshotWG_AppearanceHelper.ApplyAppearance(theTarget, aReplaceAppearance);

      theTarget.Transformation = Eyeshot_EntityFactoryHelper.ConvertTransformation(aTrsf);

      if (myParameters.ImportPMI())
        ConvertPMI(aPMITable, theTarget);

      theTarget.EntityData = aSGEName;

      if (myBlockStack.Count > 0)
      {
        BlockReference aStackTopElement = myBlockStack.Peek();
        myContext.GetBlock(aStackTopElement.BlockName).Entities.Add(theTarget);
      }
    }

    /// <summary>
    /// Stack.ToArray lists items from the top down, so index 0 is the top: during traversal this is
    /// the innermost open assembly, and after a balanced traversal only the root remains.
    /// </summary>
    public BlockReference Root()
    {
      if (myBlockStack.Count > 0)
        return myBlockStack.ToArray()[0];
      else
        return null;
    }

    /// <summary>
    /// Builds the part's block from its prepared representations the first time and returns a fresh
    /// reference to it.
    /// </summary>
    static BlockReference BuildPart(ModelData_Part thePart, Eyeshot_EntityFactoryContext theContext)
    {
      PartObject aPartObject = theContext.GetPart(thePart);
      // Parts with no prepared part data produce a null reference, and Apply adds nothing for them.
      if (aPartObject == null)
        return null;

      // The part's own appearance is used for representations without their own appearance; an
      // instance's appearance stays on the instance's reference (see Visit).
      ModelData_Appearance anAppearance = thePart.Appearance();
      
      Block aBlock = theContext.GetBlock(thePart);
      // Part blocks are built once and shared: a later instance of the same part reuses the block
      // and only gets a new reference.
      if (aBlock == null)
      {
        aBlock = new Block(Eyeshot_EntityFactoryHelper.ObjectName(thePart, "Part"));
        theContext.AddBlock(aBlock, thePart);

        foreach (RepresentationObject repr in aPartObject.Representations)
        {
          BlockReference aRepRefBlock = new BlockReference(repr.Representation.Name);
          aBlock.Entities.Add(aRepRefBlock);

          // A representation's own appearance wins; only when it has none is the part's appearance
          // registered and used.
          AppearanceObject anAppearanceObj = repr.Appearance;
          if (anAppearanceObj is null)
            anAppearanceObj = theContext.AddAppearance(anAppearance);

          EyeshotWG_AppearanceHelper.ApplyAppearance(aRepRefBlock, anAppearanceObj);
        }
      }

      // A new reference on each call gives every occurrence its own transformation and appearance
      // over the shared block.
      return  new BlockReference(aBlock.Name);
    }

    /// <summary>
    /// The root block is registered with no scene graph key, and its reference stays at the bottom
    /// of the stack so top-level elements land in it.
    /// </summary>
    void InitRoot(string theRootName)
    {
      Block aRootBlock = new Block(theRootName);
      myContext.AddBlock(aRootBlock, null);
      myBlockStack.Push(new BlockReference(aRootBlock.Name));
    }
    
    Eyeshot_EntityFactoryParameters myParameters;
    Eyeshot_EntityFactoryContext myContext;
    Eyeshot_EntityMapping myMapping;
    /// <summary>
    /// The top entry names the block that receives each visited reference.
    /// </summary>
    Stack<BlockReference> myBlockStack;
    /// <summary>
    /// Set between an instance's enter and the next Visit, then cleared.
    /// </summary>
    ModelData_Instance myCurrentInst;
    /// <summary>
    /// Names of blocks that already received PMI references.
    /// </summary>
    HashSet<string> myPMIBlocks;
  }
}
