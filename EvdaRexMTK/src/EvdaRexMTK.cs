using System;

namespace evdarex
{
    using Int = Int32;
    
    
    
	/// <summary>
	/// Has no fields or methods, so every instance is interchangeable.
	/// </summary>
	public class EvdaRexMTK
	{
        public EvdaRexMTK() { }
    }
}
