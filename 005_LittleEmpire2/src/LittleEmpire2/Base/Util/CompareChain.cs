/*
 * Builds a comparer from several keys. Each Add appends a node holding one key extractor, and
 * Compare walks the nodes in the order they were added, moving to the next node only on a tie. The
 * head node made by the constructor has no comparator of its own; it only forwards the comparison
 * and applies reverseAll to the final result.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace LittleEmpire2.Base.Util {
public class CompareChain<T> : IComparer<T>{
    public delegate U FieldGetter<U>(T t) where U : IComparable;
    
    private delegate int Comparator(T a, T b);

    private CompareChain<T> next;
    private Comparator comparator;
    private bool reverseAll;

    public CompareChain(bool reverseAll = false) {
        this.reverseAll = reverseAll;
    }
    
    private void SetComparator<U>(FieldGetter<U> fieldGetter, bool reverse) where U : IComparable {
        var fieldGetterInner = fieldGetter;

        if (!reverse) {
            this.comparator = delegate(T a, T b) {
                return fieldGetterInner(a).CompareTo(fieldGetterInner(b));
            };
        } else {
            // Swapping the arguments reverses this key alone and leaves the other keys in the
            // chain unchanged.
            this.comparator = delegate(T a, T b) {
                return fieldGetterInner(b).CompareTo(fieldGetterInner(a));
            };
        }
    }
    
    /// <summary>
    /// Returns the head so that calls can be chained. Each call walks to the tail before appending
    /// the new node.
    /// </summary>
    public CompareChain<T> Add<U>(FieldGetter<U> fieldGetter, bool reverse = false) where U : IComparable {
        // the last next is always nil
        var current = this;
        while (current.next != null) {
            current = current.next;
        }
        
        current.next = new CompareChain<T>();
        current.next.SetComparator(fieldGetter, reverse);
        return this;
    }
    
    public int Compare(T a, T b) {
        int result;
        
        if (this.comparator == null) {
            if (this.next == null) {
                result = 0;
            } else {
                result = next.Compare(a, b);
            }
        } else {
            result = this.comparator(a, b);
            if (result == 0 && this.next != null) {
                result = this.next.Compare(a, b);
            }
        } 
        
        // Appended nodes are built with reverseAll false, so only the head negates. For example,
        // if the first key ties and the second returns 1, a head with reverseAll set returns -1.
        return this.reverseAll ? -result : result;
    }
}

}
