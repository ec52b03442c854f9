using System.Collections.Generic;

namespace GeneXus.Utils
{
    public partial class GXBaseCollection<T>
    {
        /// <summary>
        /// The collection seen as the list of its items (quariren051 casts its collection to List&lt;T&gt; to
        /// clear it and count it): the same list, so what is done on it is done on the collection.
        /// </summary>
        public static explicit operator List<T>(GXBaseCollection<T> collection)
        {
            return collection == null ? null : collection.list;
        }
    }
}
