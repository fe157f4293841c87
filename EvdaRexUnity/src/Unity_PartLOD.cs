/*
 * Holds the mesh nodes of one level of detail; the list passed in is stored as given.
 */
namespace evdarex
{
    using System.Collections.Generic;

    class Unity_PartLOD
    {

        public Unity_PartLOD(List<Unity_MeshNode> theMeshNodes)
        {
            MeshNodes = theMeshNodes;
        }

        public List<Unity_MeshNode> MeshNodes { get; private set; }
    }
}
