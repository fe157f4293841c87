namespace evdarex {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

/** \ingroup LibEvdaRexViewOpenGl DotNet
 *  \class ModelPrs_TouchList
 *  \brief This class provides utility methods for ModelPrs_Touch sequenced container.  
 */
public class ModelPrs_TouchList : IDisposable, ICollection<ModelPrs_Touch> {
	/// <summary>
	/// Handle to the native list; it is replaced with a zero handle once disposed.
	/// </summary>
	private HandleRef swigCPtr;
	/// <summary>
	/// When true, Dispose deletes the native list; when false, the native side keeps ownership.
	/// </summary>
	protected bool swigCMemOwn;

	/// <summary>
	/// With cMemoryOwn true, this wrapper frees cPtr when it is disposed or finalized.
	/// </summary>
	public ModelPrs_TouchList(IntPtr cPtr, bool cMemoryOwn) {
		swigCMemOwn = cMemoryOwn;
		swigCPtr    = new HandleRef(this, cPtr);
	}

	/// <summary>
	/// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
	/// throwing here.
	/// </summary>
	public static HandleRef getCPtr(ModelPrs_TouchList obj) {
		return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	}

	~ModelPrs_TouchList() {
		Dispose(false);
	}

	public void Dispose() {
		Dispose(true);
		GC.SuppressFinalize(this);
	}

	/// <summary>
	/// Under the lock, swigCMemOwn is cleared before the delete, so the native list is deleted at
	/// most once even if Dispose and the finalizer both run.
	/// </summary>
	protected virtual void Dispose(bool disposing) {
		lock(this) {
			if (swigCPtr.Handle != IntPtr.Zero) {
				if (swigCMemOwn) {
					swigCMemOwn = false;
					EvdaRexViewOpenGlPINVOKE.delete_ModelPrs_TouchList(swigCPtr);
				}
				swigCPtr = new HandleRef(null, IntPtr.Zero);
			}
		}
	}

  /// <summary>
  /// Chains to this() so the native list exists before elements are appended. Elements keep their
  /// enumeration order, and an element that is not a ModelPrs_Touch throws InvalidCastException
  /// from the foreach cast.
  /// </summary>
  public ModelPrs_TouchList(System.Collections.IEnumerable c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (ModelPrs_Touch element in c) {
      this.AddLast(element);
    }
  }

  public bool IsReadOnly {
    get {
      return false;
    }
  }

  public int Count {
    get {
      // The native size is unsigned and is cast to int here.
      return (int)size();
    }
  }

  /// Gets the first node of the entire ModelPrs_TouchList or null if empty.
  public ModelPrs_TouchListNode First {
    get {
      // Each call creates a new node wrapper, so compare nodes with == or Equals, which compare
      // native iterators, not with reference equality.
      return (Count == 0) ? null : new ModelPrs_TouchListNode(getFirstIter(), this);
    }
  }

  /// Gets the last node of the entire ModelPrs_TouchList or null if empty.
  public ModelPrs_TouchListNode Last {
    get {
      return (Count == 0) ? null : new ModelPrs_TouchListNode(getLastIter(), this);
    }
  }

  /// Inserts the value at the front of the ModelPrs_TouchList and returns the new node.
  public ModelPrs_TouchListNode AddFirst(ModelPrs_Touch value) {
    push_front(value);
    return new ModelPrs_TouchListNode(getFirstIter(), this);
  }

  /// Inserts the node at the front of the ModelPrs_TouchList.
  public void AddFirst(ModelPrs_TouchListNode newNode) {
    ValidateNewNode(newNode);
    // A node from the public constructor is detached (inlist false); its stored value is copied
    // in, and the node is then bound to this list and the new iterator.
    if (newNode.inlist == false) {
      push_front(newNode.csharpvalue);
      newNode.list   = this;
      newNode.iter   = getFirstIter();
      newNode.inlist = true;
    } else {
      throw new System.InvalidOperationException("The " + newNode.GetType().Name + " node already belongs to a " + GetType().Name);
    }
  }

  /// Inserts the value at the end of the ModelPrs_TouchList and returns the new node.
  public ModelPrs_TouchListNode AddLast(ModelPrs_Touch value) {
    push_back(value);
    return new ModelPrs_TouchListNode(getLastIter(), this);
  }

  /// Inserts the node at the end of the ModelPrs_TouchList.
  public void AddLast(ModelPrs_TouchListNode newNode) {
    ValidateNewNode(newNode);
    if (newNode.inlist == false) {
      push_back(newNode.csharpvalue);
      newNode.list   = this;
      newNode.iter   = getLastIter();
      newNode.inlist = true;
    } else {
      throw new System.InvalidOperationException("The " + newNode.GetType().Name + " node already belongs to a " + GetType().Name);
    }
  }

  /// Inserts the value before the ModelPrs_TouchList node and returns the new node.
  public ModelPrs_TouchListNode AddBefore(ModelPrs_TouchListNode node, ModelPrs_Touch value) {
    return new ModelPrs_TouchListNode(insertNode(node.iter, value), this);
  }

    /// Inserts the node before the ModelPrs_TouchList node.
  public void AddBefore(ModelPrs_TouchListNode node, ModelPrs_TouchListNode newNode) {
    ValidateNode(node);
    ValidateNewNode(newNode);
    if (newNode.inlist == false) {
      newNode.list   = this;
      newNode.iter   = insertNode(node.iter, newNode.csharpvalue);
      newNode.inlist = true;
    } else {
      throw new System.InvalidOperationException("The " + newNode.GetType().Name + " node already belongs to a " + GetType().Name);
    }
  }

  /// Inserts the value after the ModelPrs_TouchList node and returns the new node.
  public ModelPrs_TouchListNode AddAfter(ModelPrs_TouchListNode node, ModelPrs_Touch value) {
    // Inserting after a node is done by inserting before the following node; the last node has
    // none, so the value is appended instead.
    if (node == Last) {
      return AddLast(value);
    }
    node = node.Next;
    return new ModelPrs_TouchListNode(insertNode(node.iter, value), this);
  }

  /// Inserts the node after the ModelPrs_TouchList node.
  public void AddAfter(ModelPrs_TouchListNode node, ModelPrs_TouchListNode newNode) {
    ValidateNode(node);
    ValidateNewNode(newNode);
    if (newNode.inlist == false) {
      if (node == Last) {
        AddLast(newNode);
      } else {
        node           = node.Next;
        newNode.list   = this;
        newNode.iter   = insertNode(node.iter, newNode.csharpvalue);
        newNode.inlist = true;
      }
    } else {
      throw new System.InvalidOperationException("The " + newNode.GetType().Name + " node already belongs to a " + GetType().Name);
    }
  }

  /// Inserts the value at the end of the ModelPrs_TouchList.
  public void Add(ModelPrs_Touch value) {
    AddLast(value);
  }

  /// Removes the node from the ModelPrs_TouchList.
  public void Remove(ModelPrs_TouchListNode node) {
    ValidateNode(node);
    eraseIter(node.iter);
  }

  /// Copies the entire ModelPrs_TouchList to a compatible 1-D array, starting at the specified index of the target array.
  public void CopyTo(ModelPrs_Touch[] array, int index) {
    if (array == null)
      throw new ArgumentNullException("array");
    // index may equal array.Length, which only works for an empty list. If the array is too short,
    // IndexOutOfRangeException is thrown after the earlier slots have been written.
    if (index < 0 || index > array.Length )
      throw new ArgumentOutOfRangeException("index", "Value is less than zero");
    if (array.Rank > 1)
      throw new System.ArgumentException("Multi dimensional array.", "array");

    ModelPrs_TouchListNode currentNode = First;
    if ( currentNode != null ) {
      do {
        array[index++] = currentNode.Value;
        currentNode    = currentNode.Next;
      } while (currentNode != null);
    }
  }

  /// <summary>
  /// A node is valid only if it is attached and its list is this exact instance (reference
  /// comparison).
  /// </summary>
  internal void ValidateNode(ModelPrs_TouchListNode node) {
    if (node == null) {
      throw new System.ArgumentNullException("node");
    } if (node.inlist == false || (object)node.list != (object)this) {
      throw new System.InvalidOperationException("node");
    }
  }

  internal void ValidateNewNode(ModelPrs_TouchListNode node) {
    if (node == null) {
      throw new System.ArgumentNullException("node");
    }
  }

  System.Collections.Generic.IEnumerator<ModelPrs_Touch> System.Collections.Generic.IEnumerable<ModelPrs_Touch>.GetEnumerator() {
    return new ModelPrs_TouchListEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new ModelPrs_TouchListEnumerator(this);
  }

  public ModelPrs_TouchListEnumerator GetEnumerator() {
    return new ModelPrs_TouchListEnumerator(this);
  }

  /// <summary>
  /// Snapshots Count at creation; Current and Reset compare against that snapshot to report a
  /// modified collection.
  /// </summary>
  public sealed class ModelPrs_TouchListEnumerator : System.Collections.Generic.IEnumerator<ModelPrs_Touch> {
    private ModelPrs_TouchList collectionRef;
    private ModelPrs_TouchListNode currentNode;
    private int currentIndex;
    private object currentObject;
    private int currentSize;

    public ModelPrs_TouchListEnumerator(ModelPrs_TouchList collection) {
      collectionRef = collection;
      currentNode   = collection.First;
      currentIndex  = 0;
      currentObject = null;
      currentSize   = collectionRef.Count;
    }

    // Type-safe iterator Current
    public ModelPrs_Touch Current {
      get {
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize)
          throw new System.InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new System.InvalidOperationException("Collection modified.");
        return (ModelPrs_Touch)currentObject;
      }
    }

    // IEnumerator.Current
    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    // IEnumerator.MoveNext
    public bool MoveNext() {
      // Past the end, the index is set to Count + 1 so that Current reports "Enumeration finished"
      // while the count still matches the snapshot.
      if (currentNode == null) {
        currentIndex = collectionRef.Count + 1;
        return false;
      }
      ++currentIndex;
      // Reads the value before advancing; currentNode always holds the node that the next MoveNext
      // will yield.
      currentObject = currentNode.Value;
      currentNode   = currentNode.Next;

      return true;
    }

    // IEnumerator.Reset
    public void Reset() {
      currentIndex  = -1;
      currentObject = null;
      currentNode   = collectionRef.First;
      // Reset throws if the element count differs from the snapshot taken at construction.
      if (collectionRef.Count != currentSize) {
        throw new System.InvalidOperationException("Collection modified.");
      }
    }

    public void Dispose() {
      currentIndex  = -1;
      currentObject = null;
    }
  } // ModelPrs_TouchListEnumerator

  /// Represents a node in a ModelPrs_TouchList.
  public sealed class ModelPrs_TouchListNode {
    public ModelPrs_TouchListNode(ModelPrs_Touch value) {
      csharpvalue = value;
      inlist      = false;
    }

    internal ModelPrs_TouchListNode(IntPtr iter, ModelPrs_TouchList list) {
      this.list   = list;
      this.iter   = iter;
      this.inlist = true;
    }

    public ModelPrs_TouchList List {
      get {
        return list;
      }
    }

    public ModelPrs_TouchListNode Next {
      get {
        // getNextIter returns zero past the last element, which maps to null here.
        return (list.getNextIter(iter) == IntPtr.Zero) ? null : new ModelPrs_TouchListNode(list.getNextIter(iter), list);
      }
    }

    public ModelPrs_TouchListNode Previous {
      get {
        return (list.getPrevIter(iter) == IntPtr.Zero) ? null : new ModelPrs_TouchListNode(list.getPrevIter(iter), list);
      }
    }

    public ModelPrs_Touch Value {
      get {
        return list.getItem(iter);
      }
      set {
        list.setItem(iter, value);
      }
    }

    /// <summary>
    /// ReferenceEquals is used rather than ==, which would call this operator again and recurse.
    /// </summary>
    public static bool operator ==(ModelPrs_TouchListNode node1, ModelPrs_TouchListNode node2) {
      if (System.Object.ReferenceEquals(node1, null) && System.Object.ReferenceEquals(node2, null)) {
        return true;
      }
      if (System.Object.ReferenceEquals(node1, null) || System.Object.ReferenceEquals(node2, null)) {
        return false;
      }
      return node1.Equals(node2);
    }

    public static bool operator !=(ModelPrs_TouchListNode node1, ModelPrs_TouchListNode node2) {
      if (node1 == null && node2 == null) {
        return false;
      }
      if (node1 == null || node2 == null) {
        return true;
      }
      return !node1.Equals(node2);
    }

    public bool Equals(ModelPrs_TouchListNode node) {
      if (node == null) {
        return false;
      }
      // Detached nodes have no iterator, so they are equal only to themselves. Attached nodes are
      // equal when their native iterators are equal.
      if (node.inlist == false || this.inlist == false) {
        return System.Object.ReferenceEquals(this, node);
      }
      return list.equals(iter, node.iter);
    }

    /// Need to also override Object.Equals as well as == and != operator overloads.
    public override bool Equals(object node) {
      return Equals((ModelPrs_TouchListNode)node);
    }

    /// <summary>
    /// For an attached node the hash mixes the list, the value and both neighbour iterators, so it
    /// changes when neighbours are inserted or removed. A detached node hashes as 13 * 7 + value
    /// hash, i.e. 91 + h.
    /// </summary>
    public override int GetHashCode() {
      int hash = 13;
      if (inlist == false) {
        hash = (hash * 7) + csharpvalue.GetHashCode();
      } else {
        hash = (hash * 7) + list.GetHashCode();
        hash = (hash * 7) + Value.GetHashCode();
        hash = (hash * 7) + list.getNextIter(iter).GetHashCode();
        hash = (hash * 7) + list.getPrevIter(iter).GetHashCode();
      }
      return hash;
    }

    public void Dispose() {
      list.deleteIter(iter);
    }

    internal ModelPrs_TouchList      list;
    internal IntPtr                  iter;
    internal ModelPrs_Touch          csharpvalue;
    internal bool                    inlist;
  } // ModelPrs_TouchListNode

  private void push_front(ModelPrs_Touch x) {
    EvdaRexViewOpenGlPINVOKE.ModelPrs_TouchList_push_front(swigCPtr, ModelPrs_Touch.getCPtr(x));
    // Native code records a managed exception as pending; it is rethrown here once the call
    // returns.
    if (EvdaRexViewOpenGlPINVOKE.SWIGPendingException.Pending) throw EvdaRexViewOpenGlPINVOKE.SWIGPendingException.Retrieve();
  }

  private void push_back(ModelPrs_Touch x) {
    EvdaRexViewOpenGlPINVOKE.ModelPrs_TouchList_push_back(swigCPtr, ModelPrs_Touch.getCPtr(x));
    if (EvdaRexViewOpenGlPINVOKE.SWIGPendingException.Pending) throw EvdaRexViewOpenGlPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveFirst() {
    EvdaRexViewOpenGlPINVOKE.ModelPrs_TouchList_RemoveFirst(swigCPtr);
  }

  public void RemoveLast() {
    EvdaRexViewOpenGlPINVOKE.ModelPrs_TouchList_RemoveLast(swigCPtr);
  }

  private uint size() {
    uint ret = EvdaRexViewOpenGlPINVOKE.ModelPrs_TouchList_size(swigCPtr);
    return ret;
  }

  public void Clear() {
    EvdaRexViewOpenGlPINVOKE.ModelPrs_TouchList_Clear(swigCPtr);
  }

  /// The get item method returns a copy of the C# object at the specified iterator location.
  private ModelPrs_Touch getItem(IntPtr iter) {
    // The returned wrapper does not own the native item (false), so disposing it does not free the
    // element held by the list.
    ModelPrs_Touch ret = new ModelPrs_Touch(EvdaRexViewOpenGlPINVOKE.ModelPrs_TouchList_getItem(swigCPtr, iter), false);
    return ret;
  }

  /// The set item method sets the C# object at the specified iterator location.
  private void setItem(IntPtr iter, ModelPrs_Touch val) {
    EvdaRexViewOpenGlPINVOKE.ModelPrs_TouchList_setItem(swigCPtr, iter, ModelPrs_Touch.getCPtr(val));
    if (EvdaRexViewOpenGlPINVOKE.SWIGPendingException.Pending) throw EvdaRexViewOpenGlPINVOKE.SWIGPendingException.Retrieve();
  }

  /// The getFirstIter method returns the value of the first iterator.
  private IntPtr getFirstIter() {
    IntPtr ret = EvdaRexViewOpenGlPINVOKE.ModelPrs_TouchList_getFirstIter(swigCPtr);
    return ret;
  }

  /// The getLastIter method returns the value of the last iterator.
  private IntPtr getLastIter() {
    IntPtr ret = EvdaRexViewOpenGlPINVOKE.ModelPrs_TouchList_getLastIter(swigCPtr);
    return ret;
  }

  /// The getNextIter method returns the value of the next iterator in the container after the specified iterator or zero if last.
  private IntPtr getNextIter(IntPtr iter) {
    IntPtr ret = EvdaRexViewOpenGlPINVOKE.ModelPrs_TouchList_getNextIter(swigCPtr, iter);
    return ret;
  }

  /// The getPrevIter method returns the value of the previous iterator in the container before the specified iterator or zero if first.
  private IntPtr getPrevIter(IntPtr iter) {
    IntPtr ret = EvdaRexViewOpenGlPINVOKE.ModelPrs_TouchList_getPrevIter(swigCPtr, iter);
    return ret;
  }

  /// The insertNode method inserts the specified C# object into the container after the specified iterator.
  public IntPtr insertNode(IntPtr iter, ModelPrs_Touch value) {
    // As AddBefore and AddAfter use it, the new element is placed before iter, and the iterator to
    // the new element is returned.
    IntPtr ret = EvdaRexViewOpenGlPINVOKE.ModelPrs_TouchList_insertNode(swigCPtr, iter, ModelPrs_Touch.getCPtr(value));
    if (EvdaRexViewOpenGlPINVOKE.SWIGPendingException.Pending) throw EvdaRexViewOpenGlPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// The eraseIter method removes the specified node from the container.
  /// This operation maintains node order. The specified iterator is no longer valid.
  public void eraseIter(IntPtr iter) {
    EvdaRexViewOpenGlPINVOKE.ModelPrs_TouchList_eraseIter(swigCPtr, iter);
  }

  /// The deleteIter method frees the node resources without removing it from the ModelPrs_TouchList.
  /// The controller must validate that the specified iterator does not belong to a ModelPrs_TouchList
  /// prior to calling this function or the node's framework will be placed in an invalid state!
  private void deleteIter(IntPtr iter) {
    EvdaRexViewOpenGlPINVOKE.ModelPrs_TouchList_deleteIter(swigCPtr, iter);
  }

  /// The equals method compares whether two iterators are equal.
  public bool equals(IntPtr iter1, IntPtr iter2) {
    bool ret = EvdaRexViewOpenGlPINVOKE.ModelPrs_TouchList_equals(swigCPtr, iter1, iter2);
    return ret;
  }

  public bool Contains(ModelPrs_Touch value) {
    bool ret = EvdaRexViewOpenGlPINVOKE.ModelPrs_TouchList_Contains(swigCPtr, ModelPrs_Touch.getCPtr(value));
    if (EvdaRexViewOpenGlPINVOKE.SWIGPendingException.Pending) throw EvdaRexViewOpenGlPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Removes by value through the native side and reports whether an element was removed;
  /// Remove(node) removes by position instead.
  /// </summary>
  public bool Remove(ModelPrs_Touch value) {
    bool ret = EvdaRexViewOpenGlPINVOKE.ModelPrs_TouchList_Remove(swigCPtr, ModelPrs_Touch.getCPtr(value));
    if (EvdaRexViewOpenGlPINVOKE.SWIGPendingException.Pending) throw EvdaRexViewOpenGlPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// The find method returns an iterator to the first element in the container referenced by input value.
  private IntPtr find(ModelPrs_Touch value) {
    IntPtr ret = EvdaRexViewOpenGlPINVOKE.ModelPrs_TouchList_find(swigCPtr, ModelPrs_Touch.getCPtr(value));
    if (EvdaRexViewOpenGlPINVOKE.SWIGPendingException.Pending) throw EvdaRexViewOpenGlPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ModelPrs_TouchListNode Find(ModelPrs_Touch value) {
    IntPtr ret = find(value);
    // A zero iterator from find means no match, which maps to null.
    return (ret == IntPtr.Zero) ? null : new ModelPrs_TouchListNode(ret, this);
  }

  /// <summary>
  /// The default constructor creates a native list that this wrapper owns.
  /// </summary>
  public ModelPrs_TouchList() : this(EvdaRexViewOpenGlPINVOKE.new_ModelPrs_TouchList(), true) {
  }
}
} // NS evdarex
