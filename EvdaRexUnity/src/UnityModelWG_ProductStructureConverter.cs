/*
 * Walks a model's scene graph and builds a GameObject hierarchy through Unity_GameObjectBuilder.
 * Entering an instance stores it as pending; the next assembly or part consumes it in Visit for
 * its name, transformation and PMI, then clears it. Appearances of instances and assemblies sit on
 * a stack, so each part is built with the innermost one. GetGameObject returns the builder's
 * result after the walk.
 */
namespace evdarex
{
    using System.Collections.Generic;
    using UnityEngine;

    internal class UnityModelWG_ProductStructureConverter : ModelData_Model.VoidElementVisitor
    {
        public UnityModelWG_ProductStructureConverter(Unity_ObjectFactoryContext theContext)
        {
            myParameters = theContext.Parameters();
            myContext = theContext;
            myBuilder = new Unity_GameObjectBuilder(theContext);
            myAppearancesStack = new Stack<ModelData_Appearance>();
        }

        public override bool VisitEnter(ModelData_Instance theInstance)
        {
            // The instance is only remembered here; its name, transformation and PMI are applied
            // to the next element visited.
            myCurrentInst = theInstance;

            ModelData_Appearance anAppearance = theInstance.Appearance();
            if (anAppearance != null)
                myAppearancesStack.Push(anAppearance);

            return true;
        }

        public override void VisitLeave(ModelData_Instance theInstance)
        {
            // Clearing here keeps an instance that no element consumed from being applied to a
            // later one.
            myCurrentInst = null;

            // Push and pop use the same null check, so the stack stays balanced while Appearance()
            // gives the same answer on enter and leave.
            if (theInstance.Appearance() != null)
                myAppearancesStack.Pop();
        }

        public override bool VisitEnter(ModelData_Assembly theAssembly)
        {
            GameObject anAssemblyGO = new GameObject();
            myContext.AddAssociation(anAssemblyGO, theAssembly);
            Visit(anAssemblyGO, theAssembly, true);

            ModelData_Appearance anAppearance = theAssembly.Appearance();
            if (anAppearance != null)
                myAppearancesStack.Push(anAppearance);
            return true;
        }

        public override void VisitLeave(ModelData_Assembly theAssembly)
        {
            // Matches the Connect call with theIsAssembly true made in VisitEnter.
            myBuilder.LeaveAssembly();

            if (theAssembly.Appearance() != null)
                myAppearancesStack.Pop();
        }

        public override void Apply(ModelData_Part thePart)
        {
            ModelData_Appearance anAppearance = null;
            // A part with no enclosing appearance is built with null.
            if (myAppearancesStack.Count > 0)
                anAppearance = myAppearancesStack.Peek();
            GameObject aPartGO = Unity_ObjectFactoryHelper.BuildPart(myContext, thePart, anAppearance);
            Visit(aPartGO, thePart, false);
        }

        private void ConvertPMI(ModelData_PMITable thePMITable, GameObject theParent)
        {
            GameObject aPMIGO = UnityModelWG_PMITableConverter.Convert(thePMITable, myContext);
            if (aPMIGO != null)
                aPMIGO.transform.SetParent(theParent.transform);

            // Saved views are converted only when enabled and the table has at least one view; the
            // null-conditional makes a null table count as zero.
            if (myParameters.ImportPMISavedView() && (thePMITable?.NumberOfSavedViews() ?? 0) != 0)
            {
                GameObject aPMISavedViewGO = UnityModelWG_PMITableConverter.ConvertSavedViews(thePMITable, myContext);
                if (aPMISavedViewGO != null)
                    aPMISavedViewGO.transform.SetParent(theParent.transform);
            }
        }

        public void Visit(GameObject theTarget, ModelData_SceneGraphElement theSGE, bool theIsAssembly)
        {
            // SetName runs before the pending instance is cleared, so it can still read the
            // instance name.
            SetName(theTarget, theSGE);
            ModelData_Transformation aTransformation = null;
            ModelData_PMITable aPMITable = null;

            if (myCurrentInst != null)
            {
                aTransformation = myCurrentInst.Transformation();
                aPMITable = myCurrentInst.PMI();
                myCurrentInst = null;
            }

            if (myParameters.ImportPMI())
            {
                // PMI of the element and of the instance that placed it both end up under
                // theTarget.
                ConvertPMI(theSGE.PMI(), theTarget);
                ConvertPMI(aPMITable, theTarget);
            }
            myBuilder.Connect(theTarget, aTransformation, myContext, theIsAssembly);
        }

        public void SetName(GameObject theTarget, ModelData_SceneGraphElement theSGE)
        {
            // A non-empty instance name takes precedence over the element's own name.
            if (myCurrentInst != null)
            {
                var aName = myCurrentInst.Name().ToString();
                if (aName.Length > 0)
                {
                    theTarget.name = aName;
                    return;
                }
            }
            theTarget.name = theSGE.Name().ToString();
        }

        public GameObject GetGameObject()
        {
            return myBuilder.GetGameObject();
        }

        private Unity_ObjectFactoryParameters myParameters;
        private ModelData_Instance myCurrentInst;
        private Unity_ObjectFactoryContext myContext;
        private Unity_GameObjectBuilder myBuilder;
        private Stack<ModelData_Appearance> myAppearancesStack;
    }
}
