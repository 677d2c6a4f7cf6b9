/*
 * Copies a non-generic sequence into a new typed list, keeping the element order.
 */
using System.Collections.Generic;
using System.Collections;

public static class Extensions
{
    [System.Diagnostics.DebuggerHidden]
    public static List<T1> ToSubType<T1>(this IEnumerable list)
    {
        List<T1> subTypes = new List<T1>();

        // The foreach casts each element to T1, so an element of another type throws
        // InvalidCastException.
        foreach (T1 obj in list)
            subTypes.Add(obj);

        return subTypes;
    }
}
