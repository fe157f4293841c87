/*
 * Converts one part into a PartObject holding up to two representations, a B-Rep one and a poly
 * one. Each is added only when the parameters enable that kind and the part supplies it. Each
 * representation is converted into an Eyeshot Block through the matching converter and wrapped in
 * a RepresentationObject, B-Rep first, then poly.
 */
using System;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace evdarex
{
    // part repack helper
    internal class EyeshotModelWG_PartConverter
    {
        public static PartObject Convert(ModelData_Part theSource, Eyeshot_EntityFactoryContext theContext, Eyeshot_EntityFactoryParameters theParameters)
        {
            if(theSource==null)
            {
                return null;
            }
            // A non-null part always yields a PartObject, even one with no representations, e.g.
            // when both imports are disabled.
            PartObject aTarget=new PartObject();
            if(Eyeshot_EntityFactoryHelper.ImportBrep(theParameters))
            {
                // add brep representations
                AddBRepRepresentations(theSource, aTarget, theContext);
            }
            if(Eyeshot_EntityFactoryHelper.ImportPoly(theParameters))
            {
                // add poly representations
                AddPolyRepresentations(theSource, aTarget, theContext, theParameters);
            }
            return aTarget;
        }

        private static void AddBRepRepresentations(ModelData_Part theSource, PartObject theTarget, Eyeshot_EntityFactoryContext theContext)
        {
            ModelData_BRepRepresentation aBRepRepr=theSource.BRepRepresentation();
            if(aBRepRepr!=null)
            {
                AddRepresentation(aBRepRepr, theTarget, theContext);
            }
        }

        private static void AddPolyRepresentations(ModelData_Part theSource, PartObject theTarget, Eyeshot_EntityFactoryContext theContext, Eyeshot_EntityFactoryParameters theParameters)
        {            
            // The mask from the parameters selects which poly representation the part returns; a
            // null result adds nothing.
            ModelData_RepresentationMask aMask=Eyeshot_EntityFactoryHelper.RepresentationMask(theParameters);
            
            ModelData_PolyRepresentation aPolyRepr=theSource.PolyRepresentation(aMask);
            if(aPolyRepr!=null)
            {
                AddRepresentation(aPolyRepr, theTarget, theContext);
            }		    
        }

        /// <summary>
        /// Overloaded by source type; a null Block from the converter is dropped, so
        /// Representations holds only converted blocks.
        /// </summary>
        private static void AddRepresentation(ModelData_BRepRepresentation theSource, PartObject theTarget, Eyeshot_EntityFactoryContext theContext)
        {
            devDept.Eyeshot.Block aRepresentation=EyeshotModelWG_BRepRepresentationConverter.Convert(theSource, theContext);
            if(aRepresentation!=null)
            {
                theTarget.Representations.Add(new RepresentationObject(aRepresentation, null));
            }
        }

        private static void AddRepresentation(ModelData_PolyRepresentation theSource, PartObject theTarget, Eyeshot_EntityFactoryContext theContext)
        {
            devDept.Eyeshot.Block aRepresentation=EyeshotModelWG_PolyRepresentationConverter.Convert(theSource, theContext);
            if(aRepresentation!=null)
            {
                theTarget.Representations.Add(new RepresentationObject(aRepresentation, null));
            }
        }
    }
}
