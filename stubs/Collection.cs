// Stand-in for the query engine's COM server, which is another program not had here: it implements
// the interfaces in memory so that callers can run; it is not the engine.
namespace CRQUERYENGINE.StandIn
{
    using System.Collections;
    using System.Runtime.InteropServices;

    /// <summary>Définition de classe pour Collection</summary>
    public class Collection(params object[] items) : IEnumerable
    {
        protected readonly ArrayList items = new ArrayList(items);

        public IEnumerator GetEnumerator() => items.GetEnumerator();

        public QERowset BuildSchemaRowset(QEConnection pConnection) => new Rowset(pConnection, items.ToArray());

        /// <summary>
        /// An int is a 0-based position; anything else is the item itself or its Name.
        /// </summary>
        public object Find(object index)
        {
            if (index is int position)
                return items[position];
            foreach (var item in items)
                if (Equals(item, index) || Equals(Holder.Name(item), index))
                    return item;
            throw new COMException("No item matches " + index);
        }

        public virtual void Remove(object index) => items.Remove(Find(index));

        public void RemoveAll() => items.Clear();
    }
}
