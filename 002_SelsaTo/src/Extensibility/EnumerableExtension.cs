/*
 * Returns a new list of the items in the sequence that are of type Out, kept in their original
 * order, using an as-cast. Null items and items of other types are dropped.
 */
using System.Collections.Generic;

namespace SelsaTo.Extensibility
{
    public static class EnumerableExtension
    {
        public static List<Out> SelectByType<Out, In>(IEnumerable<In> list) where Out : class, In
        {
            List<Out> res = new List<Out>();
            Out temp;
            foreach (In o in list)
            {
                temp = o as Out;
                if (temp != null)
                    res.Add(temp);
            }
            return res;
        }
    }
}
