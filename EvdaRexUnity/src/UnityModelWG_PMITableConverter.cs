/*
 * Turns a PMI table into Unity GameObjects. Convert visits the components of each graphical
 * element that has a plane and groups the objects they produce; ConvertSavedViews makes one posed,
 * empty object for each saved view that has a camera. Group returns null for an empty list, so an
 * element, a view set or the whole result drops out when nothing was built. ComponentConverter
 * carries the element's plane and the import context into the visitor callbacks and collects their
 * output in Objects, which is read only after Accept returns.
 */
namespace evdarex
{
    using System.Collections.Generic;
    using UnityEngine;

    static class UnityModelWG_PMITableConverter
    {
        /// <summary>
        /// "PMI Elements" with one child per graphical element that has a plane and some graphics;
        /// null if none.
        /// </summary>
        public static GameObject Convert(ModelData_PMITable theTable, Unity_ObjectFactoryContext theContext)
        {
            if (theTable == null)
                return null;
            List<GameObject> anElements = new List<GameObject>();
            ModelData_PMITable.PMIDataIterator anIt = new ModelData_PMITable.PMIDataIterator(theTable);
            while (anIt.HasNext())
            {
                // A null entry or a missing graphical element makes anElement null; the
                // null-conditional chain then gives a null plane too, so the element is skipped.
                ModelData_PMIGraphicalElement anElement = anIt.Next()?.GraphicalElement();
                ModelData_Plane aPlane = anElement?.Plane()?.Plane();
                if (aPlane == null)
                    continue;
                // A new converter for each element keeps Objects limited to this element's
                // components, and its plane is the one the outlines are converted against.
                ComponentConverter aConverter = new ComponentConverter(aPlane, theContext);
                anElement.Accept(aConverter);
                // Group returns null when no component produced an object, so such an element adds
                // nothing.
                GameObject aGO = Group(Name(anElement, "Graphical PMI"), aConverter.Objects);
                if (aGO != null)
                    anElements.Add(aGO);
            }
            return Group("PMI Elements", anElements);
        }

        /// <summary>
        /// "PMI Saved Views" with one child per view that has a camera, placed at the eye looking
        /// at the target; null if none.
        /// </summary>
        public static GameObject ConvertSavedViews(ModelData_PMITable theTable, Unity_ObjectFactoryContext theContext)
        {
            if (theTable == null)
                return null;
            List<GameObject> aViews = new List<GameObject>();
            ModelData_PMITable.SavedViewIterator anIt = new ModelData_PMITable.SavedViewIterator(theTable);
            while (anIt.HasNext())
            {
                ModelData_PMISavedView aView = anIt.Next();
                ModelData_PMICamera aCamera = aView?.Camera();
                if (aCamera == null)
                    continue;
                GameObject aGO = new GameObject(Name(aView, "Saved View"));
                // The view object stays unparented until Group reparents it; SetParent keeps its
                // world placement and the new group sits at the origin, so the pose is kept.
                Unity_ObjectFactoryHelper.SetView(aGO.transform, aCamera.Location(), aCamera.TargetPoint(), theContext.Parameters());
                aViews.Add(aGO);
            }
            return Group("PMI Saved Views", aViews);
        }

        static string Name(ModelData_BaseObject theObject, string theDefault)
        {
            // Name() may return null; a null or empty name falls back to theDefault. theObject
            // itself must be non-null, which both callers ensure.
            string aName = theObject.Name()?.ToString();
            if (string.IsNullOrEmpty(aName))
                return theDefault;
            return aName;
        }

        static GameObject Group(string theName, List<GameObject> theChildren)
        {
            if (theChildren.Count == 0)
                return null;
            GameObject aGO = new GameObject(theName);
            foreach (GameObject aChild in theChildren)
                aChild.transform.SetParent(aGO.transform);
            return aGO;
        }

        /// <summary>
        /// Triangles become a mesh object, outlines (laid in the element's plane) line meshes,
        /// texts objects named by the text at its origin.
        /// </summary>
        private class ComponentConverter : ModelData_PMIGraphicalElementComponentVisitor
        {
            public readonly List<GameObject> Objects = new List<GameObject>();
            private readonly ModelData_Plane myPlane;
            private readonly Unity_ObjectFactoryContext myContext;

            public ComponentConverter(ModelData_Plane thePlane, Unity_ObjectFactoryContext theContext)
            {
                myPlane = thePlane;
                myContext = theContext;
            }

            public override void Apply(ModelData_PMIOutlinedComponent theComponent)
            {
                Add(theComponent.Outline());
            }

            public override void Apply(ModelData_PMITextComponent theComponent)
            {
                // A text component yields this named object and, through Add, meshes for any
                // outline it also has.
                GameObject aText = new GameObject(theComponent.Text().ToString());
                // Scaling and axis adaptation come from the import parameters, the same ones
                // SetView uses for saved views.
                aText.transform.localPosition = Unity_ObjectFactoryHelper.ConvertToScaledVector(theComponent.TextOrigin(),
                    myContext.Parameters().ScaleFactor(), myContext.Parameters().AdaptToUnityCoordinateSystem());
                Objects.Add(aText);
                Add(theComponent.Outline());
            }

            public override void Apply(ModelData_PMITriangulatedComponent theComponent)
            {
                // A component without a triangle set adds nothing.
                ModelData_IndexedTriangleSet aSet = theComponent.TriangleSet();
                if (aSet != null)
                    Objects.Add(UnityModelWG_PolyRepresentationConverter.Convert(aSet, myContext.DefaultMaterial, myContext));
            }

            private void Add(ModelData_PMIOutline theOutline)
            {
                if (theOutline == null)
                    return;
                // The outline is converted against the element's plane; a null result drops it.
                ModelData_PolyVertexSet aSet = new ModelData_PMIConverter().Convert(theOutline, myPlane);
                if (aSet == null)
                    return;
                ModelData_PolyShapeList aList = new ModelData_PolyShapeList();
                // The list holds only this one vertex set because the poly converter takes a shape
                // list. Each mesh node it returns becomes an object whose submeshes without a
                // material use DefaultMaterial.
                aList.Append(aSet);
                foreach (Unity_MeshNode aNode in UnityModelWG_PolyRepresentationConverter.Convert(aList, myContext))
                    Objects.Add(Unity_ObjectFactoryHelper.BuildMesh(aNode, myContext.DefaultMaterial));
            }
        }
    }
}
