/*
 * Grows an array by one element or by a whole sequence, resizing through the ref parameter so the
 * caller's variable ends up pointing at the new, longer array, which is also returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace gClassSystemModel
{
    public static class ArrayExtension
    {
        public static T[] Add<T>(ref T[] originArray, T element)
        {
            Array.Resize(ref originArray, originArray.Length + 1);
            originArray[originArray.Length - 1] = element;

            return originArray;
        }

        public static T[] AddRange<T>(ref T[] originArray, IEnumerable<T> anotherSet)
        {
            T[] anotherArray = anotherSet.ToArray();
            var LowBound = originArray.Length;
            // Example: a 3-element array plus 2 items is resized to length 5, and the copy starts
            // at LowBound 3.
            Array.Resize(ref originArray, originArray.Length + anotherArray.Length);
            anotherArray.CopyTo(originArray, LowBound);

            return originArray;
        }
    }
}
