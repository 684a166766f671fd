// Stand-in for the query engine's COM server, which is another program not had here: it implements
// the interfaces in memory so that callers can run; it is not the engine.
namespace CRQUERYENGINE.StandIn
{
    using System.Collections;
    using System.Runtime.InteropServices;

    /// <summary>Définition de classe pour Field: the reserved slots do nothing.</summary>
    public class Field : IQEField
    {
        public void reserved3() { }

        public void reserved2() { }

        public void reserved1() { }
    }

    /// <summary>Définition de classe pour DatabaseField</summary>
    public class DatabaseField(string name, QEValueTypeEnum valueType, int size) : Field, QEDatabaseField
    {
        public string Name = name;
        public QEValueTypeEnum ValueType = valueType;
        public int Size = size;

        public QEChangeTypeEnum Update(QEDatabaseField pField)
        {
            var other = (DatabaseField)pField;
            var change = ValueType != other.ValueType || Size != other.Size ? QEChangeTypeEnum.qeTypeChange
                : Name != other.Name ? QEChangeTypeEnum.qeNameChange : QEChangeTypeEnum.qeNoChange;
            Holder.Update(this, other);
            return change;
        }
    }

    /// <summary>Définition de classe pour ExpressionField: each {Name} in the expression refers to one of its Fields.</summary>
    public class ExpressionField(string expression, Fields fields) : Field, IQEExpressionField
    {
        public string Expression = expression;
        public Fields Fields = fields;
        public ArrayList References = new ArrayList();

        public void Parse()
        {
            References.Clear();
            for (int open = Expression.IndexOf('{'); open >= 0; open = Expression.IndexOf('{', open + 1))
            {
                int close = Expression.IndexOf('}', open);
                if (close < 0)
                    throw new COMException("Unclosed '{' in " + Expression);
                References.Add(Fields.Find(Expression.Substring(open + 1, close - open - 1)));
            }
        }
    }

    /// <summary>Définition de classe pour Parameter</summary>
    public class Parameter : Field, QEParameter
    {
        public QETable Table;
        public string Id;
        public string Name;
        public string Description;
        public QEParameterDirectionEnum Direction;
        public QEValueTypeEnum DataType;
        public int Size;
        public int Attributes;
        public bool Nullable;
        public bool MultipleValues;
        public bool Ranges;
        public object DefaultValue;

        public bool Update(QEParameter pParam) => Holder.Update(this, pParam);
    }

    /// <summary>Définition de classe pour Index</summary>
    public class Index(string name, bool unique, string columns) : QEIndex
    {
        public string Name = name;
        public bool Unique = unique;
        public string Columns = columns;

        public bool Update(QEIndex pIndex) => Holder.Update(this, pIndex);
    }
}
