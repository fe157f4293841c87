/*
 * Holds a part's levels of detail, starting empty and filled through the LODs list.
 */
namespace evdarex
{
    using System.Collections.Generic;

    class Unity_Part
    {
        public Unity_Part()
        {
            LODs = new List<Unity_PartLOD>();
        }

        public List<Unity_PartLOD> LODs { get; private set; }
    }
}
