// Stand-in for the query engine's COM server, which is another program not had here: it implements
// the interfaces in memory so that callers can run; it is not the engine.
namespace CRQUERYENGINE.StandIn
{
    using System.Collections;

    /// <summary>Définition de classe pour Connections</summary>
    public class Connections : Collection, IQEConnections
    {
        public void Add(QEConnection pConnection) => items.Add(pConnection);
    }

    /// <summary>Définition de classe pour Fields</summary>
    public class Fields : Collection, IQEFields
    {
        public void Add(IQEField pField) => items.Add(pField);
    }

    /// <summary>Définition de classe pour Links</summary>
    public class Links : Collection, IQELinks
    {
        public void Add(QELink pLink) => items.Add(pLink);
    }

    /// <summary>Définition de classe pour Errors</summary>
    public class Errors(params object[] items) : Collection(items), IQEErrors;

    /// <summary>Définition de classe pour ExplorerNodes</summary>
    public class ExplorerNodes(params object[] items) : Collection(items), IQEExplorerNodes;

    /// <summary>Définition de classe pour ForeignKeyInfoItems</summary>
    public class ForeignKeyInfoItems(params object[] items) : Collection(items), IQEForeignKeyInfoItems;

    /// <summary>Définition de classe pour Indexes</summary>
    public class Indexes(params object[] items) : Collection(items), IQEIndexes;

    /// <summary>Définition de classe pour Objects</summary>
    public class Objects(params object[] items) : Collection(items), IQEObjects;

    /// <summary>Définition de classe pour Parameters</summary>
    public class Parameters : Collection, IQEParameters
    {
        public QEParameter MakeParameterWithId(QETable table, string pId, string pName, string pDesc, QEParameterDirectionEnum direction, QEValueTypeEnum pDataType, int size, int attributes_, bool nullable, bool multipleVals, bool ranges, object defValue)
        {
            var parameter = new Parameter { Table = table, Id = pId, Name = pName, Description = pDesc, Direction = direction, DataType = pDataType, Size = size, Attributes = attributes_, Nullable = nullable, MultipleValues = multipleVals, Ranges = ranges, DefaultValue = defValue };
            items.Add(parameter);
            return parameter;
        }
    }

    /// <summary>Définition de classe pour ParameterValues</summary>
    public class ParameterValues : Collection, IQEParameterValues
    {
        private readonly Hashtable values = new Hashtable();

        public QEParameter GetNthParameter(int index) => (QEParameter)items[index];

        public void Add(QEParameter pParameter, object newValue)
        {
            if (!items.Contains(pParameter))
                items.Add(pParameter);
            values[pParameter] = newValue;
        }

        public override void Remove(object pParameter)
        {
            var parameter = Find(pParameter);
            items.Remove(parameter);
            values.Remove(parameter);
        }

        public object get_Value(object index) => values[Find(index)];
    }
}
