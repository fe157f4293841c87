/*
 * Pairs a MeshData with its per-submesh materials and builds the Unity Mesh lazily. The Mesh is
 * converted on first access to the Mesh property.
 */
namespace evdarex
{
    using System.Collections.Generic;
    using UnityEngine;

    class Unity_MeshNode
    {
        public Unity_MeshNode(MeshData theMeshData, List<Unity_Material> theMaterials)
        {
            myProvider = new Provider(theMeshData);
            Materials = theMaterials;
        }

        public Mesh Mesh { get => myProvider.Mesh; }
        public List<Unity_Material> Materials { get; private set; }

        private class Provider
        {
            public Provider(MeshData theMeshData)
            {
                myMesh = null;
                myMeshData = theMeshData;
            }

            public Mesh Mesh { get { Flush(); return myMesh; } }

            /// <summary>
            /// Clearing myMeshData after the first build makes the conversion run once; later reads
            /// return the same Mesh.
            /// </summary>
            private void Flush()
            {
                if (myMesh != null)
                    return;
                myMesh = new Mesh();
                UnityModelWG_PolyRepresentationConverter.Convert(myMeshData, myMesh);
                myMeshData = null;
            }

            private Mesh myMesh;
            private MeshData myMeshData;
        }

        private Provider myProvider;
    }
}
