using System;
using System.Collections.Generic;
using System.Linq;

namespace FileExplorerExample
{
	/// <summary>
	/// Подробнее см 
	/// http://www.dotnetperls.com/recursive-iterator-c
	/// </summary>
	public static class MyExtensions {
	    /// <summary>
	    /// Finds the first, if any, descendant of the first level which fits the given predicate.
	    /// </summary>
	    /// <typeparam name="T">The type of the elements.</typeparam>
	    /// <param name="source">The input sequence.</param>
	    /// <param name="childrenSelector">A mapping which retrieves the direct
	    /// descendants of each element.</param>
	    /// <param name="condition">A predicate which each element should satisfy.</param>
	    /// <returns>The first elment which fits the <paramref name="condition"/>
	    /// or <c>null</c> if no such element exists.</returns>
	    public static T FirstOrDefaultFromMany<T>(
	            this IEnumerable<T> source,
	            Func<T, IEnumerable<T>> childrenSelector,
	            Predicate<T> condition) {
	        // A null or empty level ends the search with default(T), which is null for reference
	        // types, so "not found" and "found null" look the same.
	        if (source == null || !source.Any())
	            return default(T);
	        // Each level is searched in full before any child is looked at, so the search is
	        // breadth-first: a match near the root wins over a deeper one that comes earlier in
	        // depth-first order.
	        var result = source.FirstOrDefault(t => condition(t));
	        // A match equal to default(T) can't be told apart from "no match" and is passed over.
	        if (!Equals(result, default(T)))
	            return result;
	        // Flattens the direct children of every element at this level into one sequence and
	        // searches that as the next level.
	        return source.SelectMany(t => childrenSelector(t)).FirstOrDefaultFromMany(childrenSelector, condition);
	    }

	    /// <summary>
	    /// Returns the input typed as <see cref="IEnumerable{T}"/> with all elements appearing in
	    /// the input hierarchy in Depth-first order.
	    /// </summary>
	    /// <typeparam name="TSource">The type of the elements.</typeparam>
	    /// <param name="source">The input sequence.</param>
	    /// <param name="recursiveSelector">A function which retrieves direct descendants of each item in <paramref name="source"/>.</param>
	    /// <returns>A sequence of TSource elements containing all items in the input sequence
	    /// and all descendants of those items in Depth-first order.</returns>
	    public static IEnumerable<TSource> SelectRecursive<TSource>(
	            this IEnumerable<TSource> source,
	            Func<TSource, IEnumerable<TSource>> recursiveSelector) {
	        // An explicit stack of enumerators stands in for recursion, so a deep tree can't
	        // overflow the call stack and items are produced lazily.
	        var stack = new Stack<IEnumerator<TSource>>();
	        stack.Push(source.GetEnumerator());

	        try {
	            while (stack.Count > 0) {
	                if (stack.Peek().MoveNext()) {
	                    TSource current = stack.Peek().Current;
	                    // Each item is yielded before its children, giving pre-order: a parent always
	                    // comes before its descendants.
	                    yield return current;

	                    // The selector must return a non-null sequence, even for a leaf; an empty one
	                    // is popped on the next pass.
	                    stack.Push(recursiveSelector(current).GetEnumerator());
	                } else {
	                    stack.Pop().Dispose(); // dispose the enumerator at this level
	                }
	            }
	        } finally {
	            while (stack.Count > 0) {
	                stack.Pop().Dispose(); // dispose underlying enumerators if the handling code breaks
	            }
	        }
	    }

	    /// <summary>
	    /// Performs the given action on each element of the sequence.
	    /// </summary>
	    /// <typeparam name="TSource">The type of the elements.</typeparam>
	    /// <param name="source">The input sequence.</param>
	    /// <param name="action">The action to perform on each element.</param>
	    public static void ForEach<TSource>(this IEnumerable<TSource> source, Action<TSource> action) {
	        // Runs eagerly, unlike the LINQ operators above; the action sees elements in source
	        // order.
	        foreach (TSource element in source) {
	            action(element);
	        }
	    }
	}
}
