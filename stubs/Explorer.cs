// Stand-in for the query engine's COM server, which is another program not had here: it implements
// the interfaces in memory so that callers can run; it is not the engine.
namespace CRQUERYENGINE.StandIn
{
    using System.Collections;
    using System.Linq;

    /// <summary>Définition de classe pour ExplorerNode</summary>
    public class ExplorerNode(object dbObject) : QEExplorerNode
    {
        public object DbObject = dbObject;
        public ExplorerNodes ChildNodes = new ExplorerNodes();

        /// <summary>
        /// One child node for each item of DbObject when it is enumerable, else none.
        /// </summary>
        public void RefreshChildNodes() =>
            ChildNodes = new ExplorerNodes(DbObject is IEnumerable children ? children.Cast<object>().Select(child => new ExplorerNode(child)).ToArray() : []);
    }

    /// <summary>Définition de classe pour Explorer</summary>
    public class Explorer(ExplorerNode root) : IQEExplorer
    {
        public QEExplorerNode FindNode(object dbObject) => Find(root, dbObject);

        /// <summary>
        /// Depth-first search for the node whose DbObject equals dbObject; null when none does.
        /// </summary>
        private static ExplorerNode Find(ExplorerNode node, object dbObject)
        {
            if (Equals(node.DbObject, dbObject))
                return node;
            foreach (ExplorerNode child in node.ChildNodes)
                if (Find(child, dbObject) is ExplorerNode found)
                    return found;
            return null;
        }
    }
}
