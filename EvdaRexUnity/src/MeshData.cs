namespace evdarex
{
    using System.Collections.Generic;
    using UnityEngine;

    /// <summary>
    /// Vertices, optional per-vertex arrays and submesh index lists collected for one Unity mesh.
    /// </summary>
    class MeshData
    {
        public string myName = "";
        public List<Vector3> myVertices = new List<Vector3>();
        public List<Vector3> myNormals = new List<Vector3>();
        public List<Vector2> myUVs = new List<Vector2>();
        public List<Color> myColors = new List<Color>();
        public List<List<int>> myIndicesList = new List<List<int>>();
        public List<MeshTopology> myTopologies = new List<MeshTopology>();
        public bool myHasNormals;
        public bool myHasUVs;
        public bool myHasColors;

        /// <summary>
        /// Pads each optional array that is in use up to the vertex count, so it stays
        /// index-aligned.
        /// </summary>
        public void AdjustOptionalArrays()
        {
            while (myHasNormals && myNormals.Count < myVertices.Count)
                myNormals.Add(default);
            while (myHasUVs && myUVs.Count < myVertices.Count)
                myUVs.Add(default);
            while (myHasColors && myColors.Count < myVertices.Count)
                myColors.Add(Color.white);
        }
    }
}
