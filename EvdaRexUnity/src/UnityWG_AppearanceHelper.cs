namespace evdarex
{
    using UnityEngine;

    static class UnityWG_AppearanceHelper
    {
        /// <summary>
        /// A copy of the default material named and coloured after the appearance (material
        /// diffuse colour, else generic colour); null gives the default.
        /// </summary>
        public static Material Convert(ModelData_Appearance theAppearance, Unity_ObjectFactoryContext theContext, Material theDefault)
        {
            if (theAppearance == null)
                return theDefault;
            Material aMaterial = new Material(theDefault);
            aMaterial.name = theAppearance.Name()?.ToString() ?? "";
            ModelData_Color aColor = theAppearance.Material()?.Value()?.DiffuseColor() ?? theAppearance.GenericColor()?.Value();
            if (aColor != null)
                aMaterial.color = new Color(aColor.R(), aColor.G(), aColor.B(), aColor.A());
            return aMaterial;
        }
    }
}
