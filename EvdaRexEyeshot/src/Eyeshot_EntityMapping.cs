/*
 * Maps each created Eyeshot entity back to its source scene-graph element.
 */
using devDept.Eyeshot.Entities;
using System.Collections.Generic;

namespace evdarex
{
    public class Eyeshot_EntityMapping : Dictionary<Entity, ModelData_SceneGraphElement>
    {
    }
}
