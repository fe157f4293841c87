namespace evdarex
{
    using UnityEngine;

    /// <summary>
    /// Material of one submesh: from the shape's appearance, or a vertex-colour material when
    /// there is none.
    /// </summary>
    class Unity_Material
    {
        public Unity_Material(Unity_ObjectFactoryContext theContext, ModelData_Appearance theAppearance)
        {
            if (theAppearance == null)
                Material = theContext.VertexColorMaterial;
            else
                Material = UnityWG_AppearanceHelper.Convert(theAppearance, theContext, theContext.DefaultMaterial);
        }

        public Material Material { get; }
    }
}
