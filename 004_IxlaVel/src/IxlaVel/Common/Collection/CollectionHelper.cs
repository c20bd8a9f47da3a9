/*
 * Static helpers for searching, comparing, formatting and editing sequences and lists, in generic
 * and non-generic forms. Most methods work through a single foreach or explicit enumerator loop
 * and return as soon as the answer is known. Some are lazy iterators (Duplicates, Prepend,
 * UnionAll, WrapItemInEnumerator), so their bodies run only when the result is enumerated. The
 * rest enumerate eagerly and build their result before returning. The methods share no state; each
 * call works only on its arguments.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace IxlaVel.Common.Collection
{
    public static class CollectionHelper
    {
        /// <summary>
        /// Appends the item only when the list's own Contains does not find it, so equality is
        /// whatever the list implementation uses. Returns true when the item was added.
        /// </summary>
        public static bool AddDistinct(IList list, object item)
        {
            if (list.Contains(item))
                return false;

            list.Add(item);
            return true;
        }

        /// <summary>
        /// Returns the zero-based position of the first item matching the predicate, or -1 when
        /// none matches. The scan stops at the first match, so later items are never enumerated.
        /// </summary>
        public static int FindIndex<T>(this IEnumerable<T> items, Func<T, bool> predicate)
        {
            if (items == null)
                throw new ArgumentNullException("items");
            if (predicate == null)
                throw new ArgumentNullException("predicate");

            var retVal = 0;
            foreach (var item in items)
            {
                if (predicate(item))
                    return retVal;
                retVal++;
            }
            return -1;
        }

        /// <summary>
        /// Delegates to FindIndex using the default equality comparer for T. Null arguments
        /// therefore raise FindIndex's ArgumentNullException.
        /// </summary>
        public static int IndexOf<T>(this IEnumerable<T> items, T item)
        {
            return items.FindIndex(t => EqualityComparer<T>.Default.Equals(item, t));
        }

        /// <summary>
        /// Lazy filter: null items are dropped only as the result is enumerated.
        /// </summary>
        public static IEnumerable<T> NotNull<T>(this IEnumerable<T> enumeration)
        {
            return enumeration.Where(e => e != null);
        }

        /// <summary>
        /// A null target means append at the end. Otherwise newItem takes the target's index and
        /// the target moves up one, e.g. [a,b,c] with x before b gives index 1 and [a,x,b,c].
        /// </summary>
        public static void InsertBefore<T>(this IList<T> list, T newItem, T itemToInsertBefore)
        {
            if (itemToInsertBefore == null)
            {
                list.Add(newItem);
            }
            else
            {
                var index = list.IndexOf(itemToInsertBefore);
                if (index == -1)
                    throw new ArgumentException("The object itemToInsertBefore was not present in the collection");
                list.Insert(index, newItem);
            }
        }

        /// <summary>
        /// Runs the action on every item immediately, in enumeration order.
        /// </summary>
        public static void ForEach<T>(this IEnumerable<T> enumeration, Action<T> action)
        {
            foreach (var item in enumeration)
                action(item);
        }

        /// <summary>
        /// Stops and returns true at the first item the predicate accepts. An empty sequence gives
        /// false.
        /// </summary>
        public static bool Contains<T>(this IEnumerable<T> enumeration, Predicate<T> predicate)
        {
            foreach (var item in enumeration)
            {
                if (predicate(item))
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Same as the non-generic AddDistinct, but uses ICollection&lt;T&gt;.Contains.
        /// </summary>
        public static bool AddDistinct<T>(this ICollection<T> list, T item)
        {
            if (list.Contains(item))
                return false;

            list.Add(item);
            return true;
        }

        /// <summary>
        /// Returns how many items were actually added. Repeats within items are also skipped,
        /// because the first copy is already in the list when the next one is checked.
        /// </summary>
        public static int AddDistinct<T>(this ICollection<T> list, IEnumerable<T> items)
        {
            int retVal = 0;
            foreach (var item in items)
                if (AddDistinct(list, item))
                    retVal++;

            return retVal;
        }

        /// <summary>
        /// Lazily yields each value that occurs more than once, exactly once, at the moment its
        /// second occurrence is reached. The "dups" set holds every value seen so far, and
        /// "distinct" holds the values already yielded. E.g. [1,2,1,1,2] yields 1, then 2. A null
        /// comparer means the default comparer.
        /// </summary>
        public static IEnumerable<T> Duplicates<T>(this IEnumerable<T> list, IEqualityComparer<T> comparer = null)
        {
            var dups = new HashSet<T>(comparer);
            var distinct = new HashSet<T>(comparer);

            foreach (var current in list)
            {
                if (!dups.Contains(current))
                {
                    dups.Add(current);
                    continue;
                }

                if (distinct.Contains(current))
                {
                    continue;
                }

                distinct.Add(current);
                yield return current;
            }
        }

        /// <summary>
        /// Reuses the input when it is already a List&lt;T&gt;; otherwise copies it into a new list
        /// first. Either way ToArray returns a new array.
        /// </summary>
        public static T[] ToArray<T>(IEnumerable<T> enumerable)
        {
            var list = enumerable as List<T>;
            if (list == null)
            {
                list = new List<T>(enumerable);
            }

            return list.ToArray();
        }

        /// <summary>
        /// Keeps only elements that are of type T, so items of other types and nulls (for which "is
        /// T" is false) are skipped.
        /// </summary>
        public static T[] ToArray<T>(this IEnumerable enumerable)
        {
            var list = new List<T>();

            var enumerator = enumerable.GetEnumerator();
            while (enumerator.MoveNext())
                if (enumerator.Current is T)
                    list.Add((T)enumerator.Current);
            return list.ToArray();
        }

        /// <summary>
        /// Returns the first element, or null for an empty sequence.
        /// </summary>
        public static T First<T>(IEnumerable<T> e) where T : class
        {
            return First(e.GetEnumerator());
        }

        public static T First<T>(IEnumerator<T> e) where T : class
        {
            if (!e.MoveNext())
                return null;
            return e.Current;
        }

        /// <summary>
        /// Comparer for FindFirstInOrderedList. It never returns 0, so the binary search never
        /// reports an exact match. It answers 1 when the predicate accepts x and -1 otherwise, and
        /// ignores y.
        /// </summary>
        private class PredicateComparer<T> : IComparer<T> where T:class
        {
            Predicate<T> predicate;
            public PredicateComparer(Predicate<T> predicate)
            {
                this.predicate=predicate;
            }
		    public int Compare(T x, T y)
		    {
			    if (predicate(x))
				    return 1;
			    return -1;
		    }
	    }

        /// <summary>
        /// Requires the list to be ordered so that the predicate is false for a leading run and
        /// true for the rest. Because the comparer never returns 0, BinarySearch returns the
        /// complement of the insertion point. That point is the first index where the predicate
        /// holds. E.g. false,false,true,true gives ~2, complemented to 2. If all items are false
        /// the result is Count, reported as -1.
        /// </summary>
        public static int FindFirstInOrderedList<T>(this List<T> list, Predicate<T> predicate) where T : class
        {
            var index = list.BinarySearch(null, new PredicateComparer<T>(predicate));

            index = ~index;

            if (index >= list.Count)
                return -1;

            return index;
        }

        /// <summary>
        /// Non-generic counterpart of the generic AddDistinct(ICollection&lt;T&gt;,
        /// IEnumerable&lt;T&gt;). Returns the number of items actually added.
        /// </summary>
        public static int AddRangeDistinct(IList list, IEnumerable items)
        {
            int retVal = 0;
            foreach (object item in items)
            {
                if (CollectionHelper.AddDistinct(list, item))
                {
                    retVal++;
                }
            }
            return retVal;
        }

        /// <summary>
        /// Adds every item without checking for duplicates. Returns the number enumerated, which
        /// equals the number added.
        /// </summary>
        public static int AddRange(IList list, IEnumerable items)
        {
            int retVal = 0;
            foreach (object item in items)
            {
                list.Add(item);
                retVal++;
            }
            return retVal;
        }

        public static int AddRange<T>(this IList<T> list, IEnumerable<T> items)
        {
            int retVal = 0;
            foreach (T item in items)
            {
                list.Add(item);
                retVal++;
            }
            return retVal;
        }

        /// <summary>
        /// Case-sensitive membership test. It uses string.Compare, which compares with the current
        /// culture.
        /// </summary>
        public static bool Contains(this IEnumerable<string> list, string item)
        {
            return list.Contains(item, false);
        }

        /// <summary>
        /// Scans with a culture-aware string.Compare and stops at the first match.
        /// </summary>
        public static bool Contains(this IEnumerable<string> list, string item, bool ignoreCase)
        {
            foreach (string str in list)
            {
                if (string.Compare(str, item, ignoreCase) == 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Equality here means the comparer returns 0, so ordering comparers that ignore case or
        /// culture can be used.
        /// </summary>
        public static bool Contains(IEnumerable<string> list, string item, IComparer<string> comparer)
        {
            foreach (string str in list)
            {
                if (comparer.Compare(str, item) == 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Checks each wanted string with a fresh scan of list, so list is enumerated once per
        /// item. An empty itemsToFind gives true.
        /// </summary>
        public static bool ContainsAll(this IEnumerable<string> list, IEnumerable<string> itemsToFind, bool ignoreCase)
        {
            foreach (string str in itemsToFind)
            {
                if (!list.Contains(str, ignoreCase))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Builds one hash set from list and probes it. Only presence is tested, not counts: list
        /// [a] with itemsToFind [a,a] gives true.
        /// </summary>
        public static bool ContainsAll<T>(this IEnumerable<T> list, IEnumerable<T> itemsToFind, IEqualityComparer<T> comparer = null)
        {
            var set = new HashSet<T>(list, comparer);

            foreach (var item in itemsToFind)
            {
                if (!set.Contains(item))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Nested scan: listB is enumerated again for every element of listA. Returns true on the
        /// first pair that compares equal.
        /// </summary>
        public static bool ContainsAnyOf(this IEnumerable<string> listA, IEnumerable<string> listB, bool ignoreCase)
        {
            foreach (string current in listA)
            {
                foreach (string b in listB)
                {
                    if (string.Compare(current, b, ignoreCase) == 0)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Compares with the instance Equals of the listA element, so that element's own equality
        /// rules decide the match.
        /// </summary>
        public static bool ContainsAnyOf(this IEnumerable listA, IEnumerable listB)
        {
            foreach (object current in listA)
            {
                foreach (object current2 in listB)
                {
                    if (current.Equals(current2))
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Uses static object.Equals, so a null item matches a null element.
        /// </summary>
        public static bool ContainsUnTyped(IEnumerable list, object item)
        {
            foreach (object current in list)
            {
                if (object.Equals(current, item))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Position of the first element equal to item under object.Equals, or -1.
        /// </summary>
        public static int IndexOf(this IEnumerable array, object item)
        {
            int num = 0;
            foreach (object current in array)
            {
                if (object.Equals(current, item))
                {
                    return num;
                }
                num++;
            }
            return -1;
        }

        /// <summary>
        /// With no comparer this falls back to object.Equals. Otherwise the given comparer decides.
        /// Returns -1 when nothing matches.
        /// </summary>
        public static int IndexOf<T>(this IEnumerable<T> array, T item, IEqualityComparer<T> comparitor = null)
        {
            int num = 0;
            foreach (T current in array)
            {
                if (comparitor != null)
                {
                    if (comparitor.Equals(current, item))
                    {
                        return num;
                    }
                }
                else
                {
                    if (object.Equals(current, item))
                    {
                        return num;
                    }
                }
                num++;
            }
            return -1;
        }

        /// <summary>
        /// Puts the separator only between items, so ["a","b"] with ", " gives "a, b". An empty
        /// sequence gives "".
        /// </summary>
        public static string FormatList(this IEnumerable<string> list, string separator)
        {
            var stringBuilder = new StringBuilder();
            bool first = true;
            foreach (string current in list)
            {
                if (!first)
                {
                    stringBuilder.Append(separator);
                }
                first = false;
                stringBuilder.Append(current);
            }
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Wraps each item in prefix and postfix before joining, e.g. ["a","b"] with "'", "'", ","
        /// gives "'a','b'".
        /// </summary>
        public static string FormatList(this IEnumerable<string> list, string charPrefix, string charPostFix, string separator)
        {
            var stringBuilder = new StringBuilder();
            bool first = true;
            foreach (string current in list)
            {
                if (!first)
                {
                    stringBuilder.Append(separator);
                }
                first = false;
                stringBuilder.Append(charPrefix);
                stringBuilder.Append(current);
                stringBuilder.Append(charPostFix);
            }
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Char version of the wrapping FormatList, with the same layout rules.
        /// </summary>
        public static string FormatList(this IEnumerable<char> list, string charPrefix, string charPostFix, string separator)
        {
            StringBuilder stringBuilder = new StringBuilder();
            bool first = true;
            foreach (char current in list)
            {
                if (!first)
                {
                    stringBuilder.Append(separator);
                }
                first = false;
                stringBuilder.Append(charPrefix);
                stringBuilder.Append(current);
                stringBuilder.Append(charPostFix);
            }
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Default layout is ", " between items with no prefix or postfix.
        /// </summary>
        public static string FormatList<T>(this IEnumerable<T> list, Func<T, string> func)
        {
            return list.FormatList(func, "", "", ", ");
        }

        public static string FormatList<T>(this IEnumerable<T> list, Func<T, string> func, string separator)
        {
            return list.FormatList(func, "", "", separator);
        }

        /// <summary>
        /// Maps each item to text through func lazily, then delegates to the string overload, which
        /// enumerates once.
        /// </summary>
        public static string FormatList<T>(this IEnumerable<T> list, Func<T, string> func, string charPrefix, string charPostFix, string separator)
        {
            IEnumerable<string> list2 = list.Select(t => func(t));
            return list2.FormatList(charPrefix, charPostFix, separator);
        }

        /// <summary>
        /// Ordered comparison: two nulls are equal, and one null is not equal to anything. Both
        /// enumerators advance together. When one runs out before the other, the MoveNext results
        /// differ, the loop exits and the result is false, e.g. [1,2] against [1,2,3]. When both
        /// run out together the sequences are equal.
        /// </summary>
        public static bool IsEqual(IEnumerable a, IEnumerable b)
        {
            if (a == null && b == null)
            {
                return true;
            }
            if (a != null && b != null)
            {
                IEnumerator enumerator = a.GetEnumerator();
                IEnumerator enumerator2 = b.GetEnumerator();
                bool flag;
                while ((flag = enumerator.MoveNext()) == enumerator2.MoveNext())
                {
                    if (!flag)
                    {
                        return true;
                    }
                    if (!object.Equals(enumerator.Current, enumerator2.Current))
                    {
                        return false;
                    }
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// Multiset comparison: b is copied, and each element of a removes one equal element from
        /// the copy. An element with nothing left to remove fails, e.g. a=[1,1,2], b=[1,2,2] fails
        /// on the second 1. Leftovers in the copy mean b had extra items.
        /// </summary>
        public static bool IsEqualIgnoreOrder<T>(IEnumerable<T> a, IEnumerable<T> b)
        {
            if (a == null && b == null)
            {
                return true;
            }
            if (a != null && b != null)
            {
                List<T> list = new List<T>(b);
                using (IEnumerator<T> enumerator = a.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        T current = enumerator.Current;
                        // Count is captured before the search, so an unchanged count afterwards
                        // shows no match was removed.
                        int count = list.Count;
                        for (int num = 0; num < count; num++)
                        {
                            if (object.Equals(current, list[num]))
                            {
                                list.RemoveAt(num);
                                break;
                            }
                        }
                        if (count == list.Count)
                        {
                            return false;
                        }
                    }
                }
                if (list.Count != 0)
                    return false;
                return true;
            }
            return false;
        }


        /// <summary>
        /// True only for exactly one element. At most two MoveNext calls are made.
        /// </summary>
        public static bool ContainsOnlyOne(this IEnumerable enumerable)
        {
            if (enumerable == null)
                throw new ArgumentNullException("enumerable");

            return ContainsOnlyOne(enumerable.GetEnumerator());
        }

        private static bool ContainsOnlyOne(this IEnumerator enumerator)
        {
            if (enumerator == null)
                throw new ArgumentNullException("enumerator");

            if (!enumerator.MoveNext())
                return false;

            if (enumerator.MoveNext())
                return false;

            return true;
        }

        /// <summary>
        /// Reads at most one element to decide.
        /// </summary>
        public static bool IsEmpty(this IEnumerable enumerable)
        {
            if (enumerable == null)
                throw new ArgumentNullException("enumerable");

            return enumerable.GetEnumerator().IsEmpty();
        }

        private static bool IsEmpty(this IEnumerator enumerator)
        {
            if (enumerator == null)
                throw new ArgumentNullException("enumerator");
            return !enumerator.MoveNext();
        }

        public static bool IsNotEmpty(this IEnumerable enumerable)
        {
            if (enumerable == null)
                throw new ArgumentNullException("enumerable");

            return enumerable.GetEnumerator().IsNotEmpty();
        }

        private static bool IsNotEmpty(this IEnumerator enumerator)
        {
            if (enumerator == null)
                throw new ArgumentNullException("enumerator");
            return enumerator.MoveNext();
        }

        /// <summary>
        /// Enumerates the whole sequence to count it.
        /// </summary>
        public static int Count(this IEnumerable enumerable)
        {
            if (enumerable == null)
                throw new ArgumentNullException("enumerable");

            return enumerable.GetEnumerator().Count();
        }

        private static int Count(this IEnumerator enumerator)
        {
            if (enumerator == null)
                throw new ArgumentNullException("enumerator");

            int count = 0;
            while (enumerator.MoveNext())
                count++;
            return count;
        }

        /// <summary>
        /// Returns the element at the given position. Because curIndex is tested with &gt;=, a
        /// negative index returns the first element. When the sequence is too short, curIndex holds
        /// the item count for the exception message, e.g. 3 items with index 5 reports 3.
        /// </summary>
        public static object GetAt(this IEnumerable enumerable, int index)
        {
            if (enumerable == null)
                throw new ArgumentNullException("enumerable");

            var enumerator = enumerable.GetEnumerator();
            var curIndex = 0;
            while (enumerator.MoveNext())
                if (curIndex++ >= index)
                    return enumerator.Current;

            throw new IndexOutOfRangeException(string.Format("The enumerator only contains {0} items, the item at index {1} was requested", curIndex, index));
        }

        /// <summary>
        /// True when at least two elements exist. At most two MoveNext calls are made.
        /// </summary>
        public static bool ContainsMoreThanOne(this IEnumerable enumerable)
        {
            if (enumerable == null)
                throw new ArgumentNullException("enumerable");

            return ContainsMoreThanOne(enumerable.GetEnumerator());
        }

        private static bool ContainsMoreThanOne(this IEnumerator enumerator)
        {
            if (enumerator == null)
                throw new ArgumentNullException("enumerator");

            if (!enumerator.MoveNext())
                return false;

            return enumerator.MoveNext();
        }


        /// <summary>
        /// newIndex is a position in the list before removal, and the item ends up just before the
        /// element that was there. Removing first shifts later items down, hence newIndex - 1 when
        /// moving forward. E.g. moving a to 3 in [a,b,c,d] gives [b,c,a,d], and moving d to 1 gives
        /// [a,d,b,c].
        /// </summary>
        public static void Move(this IList list, object item, int newIndex)
        {
            int oldIndex = list.IndexOf(item);

            if (oldIndex == -1)
                throw new ArgumentException("The item was not found in the collection");

            if (oldIndex == newIndex)
                return;
            list.RemoveAt(oldIndex);
            if (newIndex > oldIndex)
                list.Insert(newIndex - 1, item);
            else
                list.Insert(newIndex, item);
        }

        /// <summary>
        /// Removes the first occurrence for each entry, so repeated entries remove repeated
        /// occurrences. Missing entries do not stop the loop; they only make the result false.
        /// </summary>
        public static bool RemoveRange(this IList items, IEnumerable itemsToRemove)
        {
            bool success = true;
            foreach (object removeEntry in itemsToRemove)
            {
                int index = items.IndexOf(removeEntry);
                if (index == -1)
                    success = false;
                else
                    items.RemoveAt(index);
            }
            return success;
        }

        /// <summary>
        /// Lazy one-element sequence holding the item, including a null item.
        /// </summary>
        public static IEnumerable<T> WrapItemInEnumerator<T>(this T item)
        {
            yield return item;
        }

        /// <summary>
        /// XOR of element hashes, so order does not matter and equal pairs cancel out: [x,x] hashes
        /// like an empty list, to 0.
        /// </summary>
        public static int GetCollectionContentHash(this IEnumerable list)
        {
            int hash = 0;
            foreach (object o in list)
                hash ^= o.GetHashCode();
            return hash;
        }

        public static void AddIfNotNull<T>(this ICollection<T> col, T item) where T : class
        {
            if (col == null)
                throw new ArgumentNullException("col");

            if (item != null)
                col.Add(item);
        }

        /// <summary>
        /// Returns the params array itself as the sequence; nothing is copied.
        /// </summary>
        public static IEnumerable<T> ToEnumerable<T>(params T[] items)
        {
            return (items);
        }

        /// <summary>
        /// Because this is an iterator, the null check runs only on the first MoveNext, not at the
        /// call.
        /// </summary>
        public static IEnumerable<TSource> Prepend<TSource>(this IEnumerable<TSource> source, TSource item)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            yield return item;
            foreach (TSource current in source)
            {
                yield return current;
            }
        }

        /// <summary>
        /// Recursively builds every ordering: each element is prepended to every permutation of the
        /// list without it. The element is removed by the index of its first equal occurrence. E.g.
        /// [a,b,c] gives abc, acb, bac, bca, cab, cba. Lists of zero or one item give a single
        /// sequence, the list itself.
        /// </summary>
        public static IEnumerable<IEnumerable<TSource>> Permutate<TSource>(this IEnumerable<TSource> source)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            var list = source.ToList();
            if (list.Count > 1)
                return list.SelectMany(e => Permutate(list.Take(list.IndexOf(e)).Concat(list.Skip(list.IndexOf(e) + 1))), (e, ie) => ie.Prepend(e));

            return new List<TSource>[] {
                list
            };
        }

        /// <summary>
        /// Seeds a set from the first list and intersects it with each later one, using the default
        /// comparer. No lists at all gives an empty list. The result is built eagerly from the set.
        /// </summary>
        public static IEnumerable<T> IntersectAll<T>(this IEnumerable<IEnumerable<T>> lists)
        {
            HashSet<T> hashSet = null;

            foreach (var list in lists)
            {
                if (hashSet == null)
                    hashSet = new HashSet<T>(list);
                else
                    hashSet.IntersectWith(list);
            }

            if (hashSet != null)
                return hashSet.ToList();

            return new List<T>();
        }

        /// <summary>
        /// Lazily yields each distinct item the first time it appears, in input order. HashSet.Add
        /// returning false marks a repeat.
        /// </summary>
        public static IEnumerable<T> UnionAll<T>(this IEnumerable<IEnumerable<T>> lists)
        {
            var hashSet = new HashSet<T>();

            foreach (var list in lists)
                foreach (T item in list)
                    if (hashSet.Add(item))
                        yield return item;
        }

        /// <summary>
        /// Keeps a sliding window of the last n items, dropping the oldest whenever it grows past
        /// n. n=0 gives an empty result, and fewer than n items returns them all. Validation and
        /// enumeration happen eagerly.
        /// </summary>
        public static IEnumerable<T> TakeLast<T>(this IEnumerable<T> collection, int n)
        {
            if (collection == null)
                throw new ArgumentNullException("collection");
            if (n < 0)
            {
                throw new ArgumentOutOfRangeException("n", "n must be 0 or greater");
            }
            LinkedList<T> linkedList = new LinkedList<T>();

            foreach (T item in collection)
            {
                linkedList.AddLast(item);
                if (linkedList.Count > n)
                {
                    linkedList.RemoveFirst();
                }
            }

            return linkedList;

        }

        /// <summary>
        /// Appends a single item after the sequence.
        /// </summary>
        public static IEnumerable<T> Concat<T>(this IEnumerable<T> list, T item)
        {
            return list.Concat(new T[] { item });
        }

        /// <summary>
        /// Puts a single item in front of the sequence.
        /// </summary>
        public static IEnumerable<T> Concat<T>( T item, IEnumerable<T> list)
        {
            return (new T[] { item }).Concat(list);
        }

        /// <summary>
        /// Enumerates items once to count them and again in ElementAt. rnd.Next(0, len) picks an
        /// index from 0 to len-1.
        /// </summary>
        public static T GetRndItem<T>(this IEnumerable<T> items, Random rnd)
        {
            int len = items.Count();

            if (len==0)
                throw new ArgumentException("items is empty");

            var rndIndex = rnd.Next(0, len);
            return items.ElementAt(rndIndex);
        }

    }
}
