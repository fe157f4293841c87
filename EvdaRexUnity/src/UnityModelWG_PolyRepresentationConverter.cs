/*
 * Turns polygonal model data into Unity meshes. Each handler (triangle sets, polyline sets, point
 * sets) appends vertices and one submesh of indices, with its topology, to a MeshData. The list
 * Convert either gives each shape its own MeshData or collects all shapes into one. It also pads a
 * material list so there is one material per submesh. Convert(MeshData, Mesh) then copies that
 * data into a Mesh, naming it, choosing the index format, and adding normals, UVs and colors only
 * when their counts match the vertex count. RecalculateMesh separately runs the B-rep mesher over
 * a model.
 */
namespace evdarex
{
    using System.Collections.Generic;
    using UnityEngine;
    using UnityEngine.Rendering;
    class UnityModelWG_PolyRepresentationConverter
    {

        /// <summary>
        /// A quality value other than Coarse, Medium or Fine leaves the parameters as constructed.
        /// </summary>
        static ModelAlgo_BRepMesherParameters SelectMeshGranularity(MeshQuality theQuality)
        {
            ModelAlgo_BRepMesherParameters aParameters = new ModelAlgo_BRepMesherParameters();

            switch (theQuality)
            {
                case MeshQuality.Coarse:
                    aParameters.SetGranularity(ModelAlgo_BRepMesherParameters.Granularity.GRAN_COARSE);
                    break;
                case MeshQuality.Medium:
                    aParameters.SetGranularity(ModelAlgo_BRepMesherParameters.Granularity.GRAN_MEDIUM);
                    break;
                case MeshQuality.Fine:
                    aParameters.SetGranularity(ModelAlgo_BRepMesherParameters.Granularity.GRAN_FINE);
                    break;
                default:
                    break;
            }

            return aParameters;
        }

        /// <summary>
        /// Granularity comes from the quality setting. Face-set merging is only ever switched off
        /// here, so with SharedVertices true the mesher keeps its own setting.
        /// </summary>
        public static void RecalculateMesh(ModelData_Model theModel, Unity_ObjectFactoryParameters theParam)
        {
            ModelAlgo_BRepMesherParameters aParam = SelectMeshGranularity(theParam.MeshQuality());
            if (!theParam.SharedVertices())
                aParam.SetMergeFaceSets(false);

            ModelAlgo_BRepMesher aMesher = new ModelAlgo_BRepMesher(aParam);
            aMesher.Compute(theModel);
        }

        public static void Convert(MeshData theSource, Mesh theTarget)
        {
            // A MeshData with no submeshes leaves theTarget untouched, and the later reads of
            // myTopologies[0] depend on at least one submesh existing.
            if (theSource.myIndicesList.Count == 0)
                return;

            // Unity's default 16-bit index format addresses at most 65535 vertices, so a mesh
            // with, say, 70000 vertices needs 32-bit indices to reach index 69999.
            if (theSource.myVertices.Count > ushort.MaxValue)
                theTarget.indexFormat = IndexFormat.UInt32;

            // A mesh counts as combined when any submesh topology differs from the first, e.g.
            // Triangles plus Lines.
            bool aCombined = false;
            foreach (MeshTopology aTopology in theSource.myTopologies)
                if (theSource.myTopologies[0] != aTopology)
                {
                    aCombined = true;
                    break;
                }

            // Naming order: a fixed name for combined meshes, then the source name, then a name
            // chosen by the single topology.
            if (aCombined)
                theTarget.name = "Combined Mesh";
            else if (theSource.myName.Length > 0)
                theTarget.name = theSource.myName;
            else
            {
                switch (theSource.myTopologies[0])
                {
                    case MeshTopology.Lines:
                    case MeshTopology.LineStrip:
                        theTarget.name = "Line Set";
                        break;
                    case MeshTopology.Points:
                        theTarget.name = "Point Set";
                        break;
                    case MeshTopology.Triangles:
                        theTarget.name = "Triangle Set";
                        break;
                    default:
                        theTarget.name = "Mesh";
                        break;
                }
            }

            // Submesh count and vertices must be set before SetIndices, since Unity checks indices
            // against the current vertex array. Submesh i takes index list i and topology i.
            theTarget.subMeshCount = theSource.myIndicesList.Count;

            theTarget.vertices = theSource.myVertices.ToArray();
            int i = 0;
            foreach (List<int> aList in theSource.myIndicesList)
            {
                theTarget.SetIndices(aList.ToArray(), theSource.myTopologies[i], i);
                ++i;
            }
            theSource.AdjustOptionalArrays();

            // Normals are copied only with exactly one per vertex; otherwise they are recalculated
            // for a pure triangle mesh, while line, point and combined meshes get none.
            if (theSource.myNormals.Count == theSource.myVertices.Count)
                theTarget.normals = theSource.myNormals.ToArray();
            else if (!aCombined && theSource.myTopologies[0] == MeshTopology.Triangles)
                theTarget.RecalculateNormals();

            if (theSource.myUVs.Count == theSource.myVertices.Count)
                theTarget.uv = theSource.myUVs.ToArray();

            if (theSource.myColors.Count == theSource.myVertices.Count)
                theTarget.colors = theSource.myColors.ToArray();
        }

        /// <summary>
        /// With MergeTriangleSets, the same MeshData and material list carry over between elements,
        /// so each handled shape becomes another submesh of one node. Without it, each shape gets
        /// fresh lists and its own node. Elements of other types are skipped before any material or
        /// name is read.
        /// </summary>
        public static List<Unity_MeshNode> Convert(ModelData_PolyShapeList thePolyList, Unity_ObjectFactoryContext theContext)
        {
            bool aMergeTriSets = theContext.Parameters().MergeTriangleSets();
            List<Unity_MeshNode> aList = new List<Unity_MeshNode>();
            MeshData aMeshData = new MeshData();
            List<Unity_Material> aMaterials = new List<Unity_Material>();
            for (uint i = 0; i < thePolyList.Size(); ++i)
            {
                if (!aMergeTriSets)
                {
                    aMeshData = new MeshData();
                    aMaterials = new List<Unity_Material>();
                }

                var anElem = thePolyList.Element(i);
                if (anElem.TypeId() == ModelData_IndexedTriangleSet.GetTypeId())
                {
                    ITSHandler(ModelData_IndexedTriangleSet.Cast(thePolyList.Element(i)), aMeshData, theContext.Parameters());
                }
                else if (anElem.TypeId() == ModelData_PolyLineSet.GetTypeId())
                {
                    PLSHandler(ModelData_PolyLineSet.Cast(thePolyList.Element(i)), aMeshData, theContext.Parameters());
                }
                else if (anElem.TypeId() == ModelData_PolyPointSet.GetTypeId())
                {
                    PPSHandler(ModelData_PolyPointSet.Cast(thePolyList.Element(i)), aMeshData, theContext.Parameters());
                }
                else
                {
                    continue;
                }

                ModelData_Appearance anAppearance = anElem.Appearance();
                Unity_Material aMaterial = null;
                // Vertex colors without a texture set give a material built with no appearance;
                // otherwise the appearance is used, and with neither the submesh gets a null
                // material.
                if (anElem.HasColors() && anAppearance?.TextureSet() == null)
                    aMaterial = new Unity_Material(theContext, null);
                else if (anAppearance != null)
                    aMaterial = new Unity_Material(theContext, anAppearance);

                // Each handler adds exactly one index list, so this pads to one material per
                // submesh; in merged mode, submesh k gets the material of the k-th handled
                // element.
                while (aMaterials.Count < aMeshData.myIndicesList.Count)
                    aMaterials.Add(aMaterial);

                // Only the first non-empty element name is kept, which in merged mode names the
                // whole MeshData.
                if (aMeshData.myName.Length == 0)
                {
                    string aName = anElem.Name().ToString();
                    if (aName.Length > 0)
                        aMeshData.myName = aName;
                }

                if (!aMergeTriSets)
                    AddMeshNode(aList, aMeshData, aMaterials);
            }

            if (aMergeTriSets)
                AddMeshNode(aList, aMeshData, aMaterials);

            return aList;
        }

        /// <summary>
        /// In merged mode, a MeshData without submeshes occurs only when no element had a handled
        /// type.
        /// </summary>
        private static void AddMeshNode(List<Unity_MeshNode> theTarget, MeshData theMeshData, List<Unity_Material> theMaterials)
        {
            if (theMeshData.myIndicesList.Count == 0)
                return;

            Unity_MeshNode aNode = new Unity_MeshNode(theMeshData, theMaterials);
            theTarget.Add(aNode);
        }

        /// <summary>
        /// Builds a standalone GameObject for one triangle set. The set becomes MeshData and is
        /// converted to a new Mesh right away; its appearance becomes the renderer material, with
        /// theDefault passed along.
        /// </summary>
        public static GameObject Convert(ModelData_IndexedTriangleSet theSource, Material theDefault, Unity_ObjectFactoryContext theContext)
        {
            GameObject aGO = new GameObject();

            MeshData aMeshData = new MeshData();
            ITSHandler(theSource, aMeshData, theContext.Parameters());

            MeshFilter aMeshFilter = aGO.AddComponent<MeshFilter>();
            MeshRenderer aMeshRenderer = aGO.AddComponent<MeshRenderer>();

            Mesh aMesh = new Mesh();
            Convert(aMeshData, aMesh);
            aMeshFilter.sharedMesh = aMesh;
            aMeshRenderer.material = UnityWG_AppearanceHelper.Convert(theSource.Appearance(), theContext, theDefault);

            return aGO;
        }

        /// <summary>
        /// The coordinate, normal, UV and color indices of corner j of face i are returned both as
        /// out values and as the tuple used as a vertex key.
        /// </summary>
        public static (int, int, int, int) GetFaceIndexKey(int i, int j, ModelData_IndexedTriangleSet theITS, out int theVertIndex, out int theNormalIndex, out int theUVPointIndex, out int theColorIndex)
        {
            theVertIndex = theITS.CoordinateIndex(i, j);
            theNormalIndex = theITS.NormalIndex(i, j);
            theUVPointIndex = theITS.UVCoordinateIndex(i, j);
            theColorIndex = theITS.ColorIndex(i, j);
            return (theVertIndex, theNormalIndex, theUVPointIndex, theColorIndex);
        }

        /// <summary>
        /// Key for line vertices made of the exact coordinate values, so only equal points are
        /// joined.
        /// </summary>
        public static (double, double, double) GetLineIndexKey(in ModelData_Point theCoord)
        {
            return (theCoord.X(), theCoord.Y(), theCoord.Z());
        }

        /// <summary>
        /// Creates one Unity vertex per distinct combination of coordinate, normal, UV and color
        /// index. If two faces use coordinate 5 with normal indices 1 and 2, they get two vertices;
        /// corners repeating all four indices share one. Attribute flags are OR-ed, so a merged
        /// MeshData keeps any attribute an earlier set had.
        /// </summary>
        private static void ITSHandler(ModelData_IndexedTriangleSet theSource, MeshData theMeshData, Unity_ObjectFactoryParameters theParam)
        {
            // Merge is called on the source set itself, before any of its indices are read.
            if (theParam.MeshOptimization())
                theSource.Merge();

            int aNumOfFaces = theSource.NumberOfFaces();
            List<int> aIndices = new List<int>(aNumOfFaces);

            // The dictionary is local to this call, so vertices are never shared between two sets
            // merged into one MeshData.
            Dictionary<(int, int, int, int), int> searched = new Dictionary<(int, int, int, int), int>();
            bool aHasNormals = theSource.HasNormals();
            bool aHasUVCoords = theSource.HasUVCoordinates();
            bool aHasColors = theSource.HasColors();
            bool aAdaptToUnity = theParam.AdaptToUnityCoordinateSystem();

            theMeshData.myHasNormals |= aHasNormals;
            theMeshData.myHasUVs |= aHasUVCoords;
            theMeshData.myHasColors |= aHasColors;
            theMeshData.AdjustOptionalArrays();

            for (int i = 0; i < aNumOfFaces; i++)
            {
                for (int j = 0; j < 3; j++)
                {
                    int aCoordID, aNormID, aUVCoordID, aColorID;
                    var aKey = GetFaceIndexKey(i, j, theSource, out aCoordID, out aNormID, out aUVCoordID, out aColorID);
                    if (!searched.TryGetValue(aKey, out var aVertID))
                    {
                        // New vertices are numbered from the current vertex count, so indices stay
                        // valid when several sets are appended to the same MeshData.
                        aVertID = theMeshData.myVertices.Count;
                        searched.Add(aKey, aVertID);
                        using ModelData_Point aCoords = theSource.Coordinate(aCoordID);
                        // Normals, UVs and colors are added in the same step as the vertex,
                        // keeping them aligned with its index.
                        Vector3 conv = Unity_ObjectFactoryHelper.ConvertToScaledVector(aCoords, theParam.ScaleFactor(), aAdaptToUnity);
                        theMeshData.myVertices.Add(conv);

                        if (aHasNormals)
                        {
                            using ModelData_Vectorf aNorm = theSource.Normal(aNormID);
                            theMeshData.myNormals.Add(Unity_ObjectFactoryHelper.ConvertToVector(aNorm, aAdaptToUnity));
                        }

                        if (aHasUVCoords)
                        {
                            using ModelData_Point2d aUVCoords = theSource.UVCoordinate(aUVCoordID);
                            theMeshData.myUVs.Add(Unity_ObjectFactoryHelper.ConvertToVector2d(aUVCoords));
                        }

                        if (aHasColors)
                        {
                            using ModelData_Color aCol = theSource.Color(aColorID);
                            Color uCol = new Color(aCol.R(), aCol.G(), aCol.B(), aCol.A());
                            theMeshData.myColors.Add(uCol);
                        }
                    }

                    aIndices.Add(aVertID);
                    // swap the third vertex (write as the second) to guarantee 
                    // the clockwise order due to the right-handed coordinate system
                    if (aAdaptToUnity && j == 2)
                    {
                        // For a face whose corners map to vertices 4, 7 and 9, the stored order
                        // becomes 4, 9, 7.
                        int aSwap = aIndices[aIndices.Count - 1];
                        aIndices[aIndices.Count - 1] = aIndices[aIndices.Count - 2];
                        aIndices[aIndices.Count - 2] = aSwap;
                    }
                }
            }
            theMeshData.myIndicesList.Add(aIndices);
            theMeshData.myTopologies.Add(MeshTopology.Triangles);
        }

        /// <summary>
        /// Splits each polyline into segments: p0, p1, p2 yields index pairs (p0, p1) and (p1, p2),
        /// and a single-vertex polyline yields none. Points with exactly equal coordinates within
        /// this set share one vertex, even across polylines.
        /// </summary>
        private static void PLSHandler(ModelData_PolyLineSet theSource, MeshData theMeshData, Unity_ObjectFactoryParameters theParam)
        {
            Dictionary<(double, double, double), int> aSearched = new Dictionary<(double, double, double), int>();
            int aNumOfLines = theSource.NumberOfPolyLines();
            List<int> aIndices = new List<int>();
            float aScale = theParam.ScaleFactor();
            bool aAdaptToUnity = theParam.AdaptToUnityCoordinateSystem();
            for (int i = 0; i < aNumOfLines; ++i)
            {
                int aLineVertsNum = theSource.NumberOfVertices(i);
                int aStartIdx = -1;
                for (int j = 0; j < aLineVertsNum; j++)
                {
                    using ModelData_Point aCoord = theSource.Coordinate(i, j);
                    var aKey = GetLineIndexKey(in aCoord);
                    if (!aSearched.TryGetValue(aKey, out var aVertID))
                    {
                        aVertID = theMeshData.myVertices.Count;
                        aSearched.Add(aKey, aVertID);
                        Vector3 aUnityVertex = Unity_ObjectFactoryHelper.ConvertToScaledVector(aCoord, aScale, aAdaptToUnity);
                        theMeshData.myVertices.Add(aUnityVertex);
                    }

                    // The first vertex only starts the chain; each later vertex closes a segment
                    // with the previous one and becomes the new start.
                    if (j == 0)
                    {
                        aStartIdx = aVertID;
                        continue;
                    }
                    else
                    {
                        aIndices.Add(aStartIdx);
                        aIndices.Add(aVertID);
                        aStartIdx = aVertID;
                    }
                }
            }
            theMeshData.myIndicesList.Add(aIndices);
            theMeshData.myTopologies.Add(MeshTopology.Lines);
        }

        /// <summary>
        /// Every point gets its own vertex without deduplication, so its index is the vertex count
        /// after adding it. Colors are read by point index and stay aligned with the vertices.
        /// </summary>
        private static void PPSHandler(ModelData_PolyPointSet theSource, MeshData theMeshData, Unity_ObjectFactoryParameters theParam)
        {
            bool aHasColors = theSource.HasColors();
            theMeshData.myHasColors |= aHasColors;
            theMeshData.AdjustOptionalArrays();

            int aPointsCount = theSource.NumberOfVertices();
            List<int> aIndices = new List<int>(aPointsCount);
            for (int i = 0; i < aPointsCount; i++)
            {
                using (ModelData_Point aCoord = theSource.Coordinate(i))
                {
                    Vector3 aUnityVertex = Unity_ObjectFactoryHelper.ConvertToScaledVector(aCoord, theParam.ScaleFactor(), theParam.AdaptToUnityCoordinateSystem());
                    theMeshData.myVertices.Add(aUnityVertex);
                    if (aHasColors)
                    {
                        using ModelData_Color aColor = theSource.Color(i);
                        Color aUnityColor = new Color(aColor.R(), aColor.G(), aColor.B(), aColor.A());
                        theMeshData.myColors.Add(aUnityColor);
                    }
                }

                aIndices.Add(theMeshData.myVertices.Count - 1);
            }
            theMeshData.myIndicesList.Add(aIndices);
            theMeshData.myTopologies.Add(MeshTopology.Points);
        }
    }
}
