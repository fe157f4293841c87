/*
 * Declares a public class with no state, holding only an empty parameterless constructor.
 */
using System;

namespace evdarex
{
	public class EvdaRexMTK
	{
        public EvdaRexMTK() { }
    }
}
