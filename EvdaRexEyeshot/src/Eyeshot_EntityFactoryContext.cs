/*
 * Keeps the lookup tables for one import run, linking source model objects to the Eyeshot blocks,
 * appearances and parts built from them, together with the run's progress scope. Blocks and
 * appearances can be found either by source object or by Eyeshot name, and each gets a name that
 * is unused within its own table. Lookups return null when nothing was recorded, so callers can
 * reuse an existing result before converting again.
 */
using System;
using System.Collections.Generic;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace evdarex
{
    internal class Eyeshot_EntityFactoryContext
    {
        //==================================================================================================
        public Eyeshot_EntityFactoryContext(Base_ProgressScope theProgressScope)
        {
            myAppearanceMap = new ObjectDictionary<ModelData_Appearance, AppearanceObject>();
            myBlockMap = new ObjectDictionary<ModelData_BaseObject, Block>();
            myPartMap = new Dictionary<ModelData_SceneGraphElement, PartObject>();

            myProgressScope = theProgressScope;
            myProgressStatus = theProgressScope.Owner();
        }

        //==================================================================================================
        public List<Block> GetBlocks()
        {
            // Reads from the name view, so blocks added with a null source object are included.
            return myBlockMap.Values();
        }

        public Block GetBlock(string theName)
        {
            return myBlockMap.TryGetValue(theName, null);
        }

        public Block GetBlock(ModelData_BaseObject theObject)
        {
            return myBlockMap.TryGetValue(theObject, null);
        }

        /// <summary>
        /// If the source object is already mapped, the passed block is neither stored nor renamed,
        /// and the caller should use GetBlock(object) to get the stored one. With a null object
        /// this check is skipped, and the block can then be found only by name.
        /// </summary>
        public void AddBlock(Block theBlock, ModelData_BaseObject theObject)
        {
            // skip existing
            if (theObject != null)
            {
                if (myBlockMap.ContainsKey(theObject))
                    return;
            };

            {
                // make sure the block has a unique <theName>
                theBlock.Name = myBlockMap.UniqueName((theBlock.Name.Length > 0) ? theBlock.Name : "Block");
            }
            myBlockMap.Add(theObject, theBlock, theBlock.Name);
        }

        //==================================================================================================
        public PartObject GetPart(ModelData_SceneGraphElement theObject)
        {
            PartObject aPart = null;
            // On a miss, TryGetValue leaves aPart null, which is returned; a null element throws,
            // because Dictionary rejects null keys.
            myPartMap.TryGetValue(theObject, out aPart);
            return aPart;
        }

        public void AddPart(PartObject thePart, ModelData_SceneGraphElement theObject)
        {
            // Dictionary.Add throws on a key that is already present, so each element may be
            // registered only once; check GetPart first.
            myPartMap.Add(theObject, thePart);
        }

        //==================================================================================================
        public List<AppearanceObject> GetAppearances()
        {
            return myAppearanceMap.Values();
        }

        public AppearanceObject GetAppearance(string theName)
        {
            return myAppearanceMap.TryGetValue(theName, null);
        }

        public AppearanceObject GetAppearance(ModelData_Appearance theAppearance)
        {
            return myAppearanceMap.TryGetValue(theAppearance, null);
        }

        public AppearanceObject AddAppearance(ModelData_Appearance theAppearance)
        {
            if (theAppearance == null)
                return null;

            // Each source appearance is converted once and then reused. If Convert yields null,
            // nothing is recorded, so the next call for the same appearance converts again.
            if (!myAppearanceMap.ContainsKey(theAppearance))
            {
                AppearanceObject anAppearance = EyeshotWG_AppearanceHelper.Convert(theAppearance);
                if (anAppearance != null)
                {
                    // make sure the Material has a unique <theName>
                    anAppearance.Name = myAppearanceMap.UniqueName((anAppearance.Name.Length > 0) ? anAppearance.Name : "Material");
                    myAppearanceMap.Add(theAppearance, anAppearance, anAppearance.Name);
                }
            }
            // If Convert returned null, nothing was stored, and null is returned.
            return myAppearanceMap.TryGetValue(theAppearance, null);
        }

        //==================================================================================================
        public Base_ProgressScope ProgressScope()
        {
            return myProgressScope;
        }

        public Base_ProgressStatus ProgressStatus()
        {
            return myProgressStatus;
        }

        // helper: two views for one collection: by name and by object
        class ObjectDictionary<TKey, TValue>
        {
            /// <summary>
            /// The object view holds only entries added with a non-null key, while the name view
            /// holds every entry.
            /// </summary>
            public ObjectDictionary()
            {
                myObjectMap = new Dictionary<TKey, TValue>();
                myNameMap = new Dictionary<string, TValue>();
            }

      public bool ContainsKey(string theName)
      {
        return myNameMap.ContainsKey(theName);
      }

      public bool ContainsKey(TKey theKey)
      {
        return myObjectMap.ContainsKey(theKey);
      }

      public bool ContainsValue(TValue theValue)
      {
        // Scans only the object view, so values stored without a key are not found.
        return myObjectMap.ContainsValue(theValue);
      }

      public void Add(TKey theKey, TValue theValue, string theName)
      {
        if (theKey != null)
        {
          myObjectMap.Add(theKey, theValue);
        }

        // Dictionary.Add throws on a repeated name, so callers take a name from UniqueName first.
        myNameMap.Add(theName, theValue);
      }

      public List<TValue> Values()
      {
        return new List<TValue>(myNameMap.Values);
      }

      public TValue TryGetValue(TKey theKey, TValue theDefault)
      {
        TValue aValue;
        // A null key returns the default instead of raising the exception Dictionary would throw.
        if (theKey == null || !myObjectMap.TryGetValue(theKey, out aValue))
        {
          aValue = theDefault;
        }
        return aValue;
      }

      public TValue TryGetValue(string theName, TValue theDefault)
      {
        TValue aValue;
        if (theName == null || !myNameMap.TryGetValue(theName, out aValue))
        {
          aValue = theDefault;
        }
        return aValue;
      }

      public TValue this[TKey theKey]
      {
        // Unlike TryGetValue, the indexers throw KeyNotFoundException when the key is absent.
        get { return myObjectMap[theKey]; }
      }

      public TValue this[string theName]
      {
        get { return myNameMap[theName]; }
      }

      /// <summary>
      /// Tries the prefix itself first, then prefix_0, prefix_1 and so on. The name is reserved
      /// only once Add stores it.
      /// </summary>
      public string UniqueName(string thePrefix)
      {
        string aName = thePrefix;

        var aCount = 0;
        while (myNameMap.ContainsKey(aName))
        {
          aName = thePrefix + "_" + aCount;
          ++aCount;
        }

        return aName;
      }

            //==================================================================================================

            private Dictionary<TKey, TValue> myObjectMap;
            private Dictionary<string, TValue> myNameMap;
        }

        //==================================================================================================

        private ObjectDictionary<ModelData_Appearance, AppearanceObject> myAppearanceMap;
        private ObjectDictionary<ModelData_BaseObject, Block> myBlockMap;
        private Dictionary<ModelData_SceneGraphElement, PartObject> myPartMap;

        private Base_ProgressScope myProgressScope;
        private Base_ProgressStatus myProgressStatus;
    }
}
