/*
 * Assembles a hierarchy under one root by keeping a stack of open assemblies. Connect parents each
 * object to the top of the stack and pushes it when it is an assembly, and LeaveAssembly pops it,
 * so each push needs a matching pop.
 */
namespace evdarex
{
    using System.Collections.Generic;
    using UnityEngine;

    /// <summary>
    /// Builds the GameObject hierarchy under one root, the current assembly on top of a stack.
    /// </summary>
    class Unity_GameObjectBuilder
    {
        private readonly GameObject myRoot = new GameObject();
        private readonly Stack<GameObject> myAssemblies = new Stack<GameObject>();

        public Unity_GameObjectBuilder(Unity_ObjectFactoryContext theContext)
        {
            myAssemblies.Push(myRoot);
        }

        public void Connect(GameObject theTarget, ModelData_Transformation theTransformation, Unity_ObjectFactoryContext theContext, bool theIsAssembly)
        {
            theTarget.transform.SetParent(myAssemblies.Peek().transform);
            Unity_ObjectFactoryHelper.SetTransformation(theTarget.transform, theTransformation, theContext.Parameters());
            if (theIsAssembly)
                myAssemblies.Push(theTarget);
        }

        public void LeaveAssembly()
        {
            // Popping the root as well leaves the stack empty, and the next Connect's Peek then
            // throws InvalidOperationException.
            myAssemblies.Pop();
        }

        public GameObject GetGameObject()
        {
            return myRoot;
        }
    }
}
