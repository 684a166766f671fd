// Stand-in for the query engine's COM server, which is another program not had here: it implements
// the interfaces in memory so that callers can run; it is not the engine.
namespace CRQUERYENGINE.StandIn
{
    /// <summary>Définition de classe pour Connection</summary>
    public class Connection(string name) : QEConnection
    {
        public string Name = name;
    }

    /// <summary>Définition de classe pour Table</summary>
    public class Table(string name) : QETable
    {
        public string Name = name;
    }

    /// <summary>Définition de classe pour Link</summary>
    public class Link(IQEField from, IQEField to) : QELink
    {
        public IQEField From = from;
        public IQEField To = to;
    }

    /// <summary>Définition de classe pour Rowset</summary>
    public class Rowset(QEConnection connection, object[] rows) : QERowset
    {
        public QEConnection Connection = connection;
        public object[] Rows = rows;
    }

    /// <summary>Définition de classe pour Holder: reads and copies the public fields of the holders.</summary>
    internal static class Holder
    {
        public static object Name(object item) => item.GetType().GetField("Name")?.GetValue(item);

        /// <summary>
        /// Copies every public field of source into target; true when any of them differed.
        /// </summary>
        public static bool Update(object target, object source)
        {
            bool changed = false;
            foreach (var field in target.GetType().GetFields())
            {
                changed |= !Equals(field.GetValue(target), field.GetValue(source));
                field.SetValue(target, field.GetValue(source));
            }
            return changed;
        }
    }
}
