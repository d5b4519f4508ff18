using System;
using System.Collections.Generic;

using BatchRename.Resources.Sort;

namespace BatchRename.Resources.ExtensionMethods
{
    public static class ListExtensions
    {
        /// <summary>
        /// Sorts in place by the converted key in ascending order, comparing keys with
        /// NaturalSortComparator as objects rather than through their own CompareTo.
        /// </summary>
        public static void SortAscendingBy<TElement, TSortBy>(this List<TElement> coll, Converter<TElement, TSortBy> converter) where TSortBy : IComparable
        {
            SortBy(
                coll,
                converter,
                (a, b) => (new NaturalSortComparator()).Compare(a, b));
        }

        /// <summary>
        /// Usage: myList.SortBy(item => item.Prop1, (a, b) => a.CompareTo(b));
        /// IMPORTANT: Do not modify myList inside the lamda!
        /// </summary>
        public static void SortBy<TElement, TSortBy>(this List<TElement> coll, Converter<TElement, TSortBy> converter, Comparison<TSortBy> comparison)
        {
            //this is done to make the decoration first-class citizen
            List<KeyedElement<TSortBy, TElement>> decorated = coll.ConvertAll(el => new KeyedElement<TSortBy, TElement>(converter(el), el));

            //sort
            decorated.Sort((a, b) => comparison(a.Key, b.Key));

            //undecorating
            for (var i = 0; i < coll.Count; i++)
                coll[i] = decorated[i].Value;
        }

        /// <summary>
        /// Uses the same comparer as SortAscendingBy with its result negated, so the order is
        /// reversed.
        /// </summary>
        public static void SortDescendingBy<TElement, TSortBy>(this List<TElement> coll, Converter<TElement, TSortBy> converter) where TSortBy : IComparable
        {
            SortBy(
                coll, 
                converter,
                (a, b) => -(new NaturalSortComparator()).Compare(a, b));
        }
    }

    /// <summary>
    /// Pairs a sort key with its element, so SortBy can sort by the key and keep the element.
    /// </summary>
    internal class KeyedElement<TKey, TValue>
    {
        public KeyedElement(TKey key, TValue value)
        {
            Key = key;
            Value = value;
        }

        public TKey Key { get; private set; }
        public TValue Value { get; private set; }
    }
}
