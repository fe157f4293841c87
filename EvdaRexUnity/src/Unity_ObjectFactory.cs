namespace evdarex
{
    using UnityEngine;

    /// <summary>
    /// The factory to import a model into Unity GameObjects.
    /// </summary>
    public class Unity_ObjectFactory
    {
        private readonly Unity_ObjectFactoryParameters myParameters = new Unity_ObjectFactoryParameters();
        internal Unity_ObjectFactoryContext myContext;

        /// <summary>
        /// The import parameters, read by each Create.
        /// </summary>
        public Unity_ObjectFactoryParameters Parameters()
        {
            return myParameters;
        }

        /// <summary>
        /// Meshes the model in place and returns a GameObject named after it holding its product
        /// structure; null for no model.
        /// </summary>
        public GameObject Create(ModelData_Model theModel)
        {
            if (theModel == null)
                return null;
            myContext = new Unity_ObjectFactoryContext(myParameters);
            UnityModelWG_PolyRepresentationConverter.RecalculateMesh(theModel, myParameters);
            UnityModelWG_ProductStructureConverter aConverter = new UnityModelWG_ProductStructureConverter(myContext);
            theModel.Accept(aConverter);
            GameObject aRoot = aConverter.GetGameObject();
            aRoot.name = theModel.Name().ToString();
            return aRoot;
        }
    }
}
