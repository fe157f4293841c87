/*
 * Shared by everything one Create call builds: the parameters, two materials reused by meshes that
 * lack a material of their own, and the Associations map from GameObjects to the scene-graph
 * elements they came from.
 */
namespace evdarex
{
    using System.Collections.Generic;
    using UnityEngine;

    /// <summary>
    /// State of one import: its parameters, shared materials and which GameObject came from which
    /// element.
    /// </summary>
    class Unity_ObjectFactoryContext
    {
        private readonly Unity_ObjectFactoryParameters myParameters;
        public readonly Dictionary<GameObject, ModelData_SceneGraphElement> Associations = new Dictionary<GameObject, ModelData_SceneGraphElement>();
        public readonly Material DefaultMaterial = new Material(Shader.Find("Standard"));
        public readonly Material VertexColorMaterial = new Material(Shader.Find("Particles/Standard Unlit"));

        public Unity_ObjectFactoryContext(Unity_ObjectFactoryParameters theParameters)
        {
            myParameters = theParameters;
            DefaultMaterial.name = "Default";
            VertexColorMaterial.name = "Vertex Colors";
        }

        public Unity_ObjectFactoryParameters Parameters()
        {
            return myParameters;
        }

        public void AddAssociation(GameObject theObject, ModelData_Assembly theElement)
        {
            // The indexer replaces an existing entry for the same object instead of throwing, as
            // Dictionary.Add would.
            Associations[theObject] = theElement;
        }
    }
}
