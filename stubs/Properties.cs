// Stand-in for the query engine's COM server, which is another program not had here: it implements
// the interfaces in memory so that callers can run; it is not the engine.
namespace CRQUERYENGINE.StandIn
{
    using System.Collections;
    using System.Linq;
    using System.Runtime.InteropServices;

    /// <summary>Définition de classe pour Property: a Value may be a nested Properties.</summary>
    public class Property(string name, object value) : QEProperty
    {
        public string Name = name;
        public object Value = value;
    }

    /// <summary>Définition de classe pour Properties: written as name=value pairs joined by ';', a nested bag as {...}.</summary>
    public class Properties : Collection, IQEProperties
    {
        public void Add(QEProperty pProperty) => items.Add(pProperty);

        string IQEProperties.ToString() =>
            string.Join(";", items.Cast<Property>().Select(property => property.Name + "=" + (property.Value is IQEProperties nested ? "{" + nested.ToString() + "}" : property.Value)));

        public void FromString(string strVal)
        {
            items.Clear();
            Read(strVal, 0);
        }

        /// <summary>
        /// Prefixes each name with parentPropName and a dot, unless that is empty, and puts the
        /// flattened items of each nested bag in its place, named outer.inner.
        /// </summary>
        public void Flatten(string parentPropName)
        {
            var flat = new ArrayList();
            foreach (Property property in items)
            {
                if (!string.IsNullOrEmpty(parentPropName))
                    property.Name = parentPropName + "." + property.Name;
                if (property.Value is Properties nested)
                {
                    nested.Flatten(property.Name);
                    flat.AddRange(nested.items);
                }
                else
                    flat.Add(property);
            }
            items.Clear();
            items.AddRange(flat);
        }

        /// <summary>
        /// Reads pairs from position until the end or a closing brace, and returns where it stopped.
        /// </summary>
        private int Read(string text, int position)
        {
            while (position < text.Length && text[position] != '}')
            {
                int start = position, equals = text.IndexOfAny(['=', ';', '{', '}'], position);
                if (equals < 0 || text[equals] != '=')
                    throw new COMException("No '=' in the pair at " + text.Substring(position));
                object value;
                if (equals + 1 < text.Length && text[equals + 1] == '{')
                {
                    var nested = new Properties();
                    position = nested.Read(text, equals + 2) + 1;
                    value = nested;
                }
                else
                {
                    position = text.IndexOfAny([';', '}'], equals);
                    if (position < 0)
                        position = text.Length;
                    value = text.Substring(equals + 1, position - equals - 1);
                }
                items.Add(new Property(text.Substring(start, equals - start), value));
                if (position < text.Length && text[position] == ';')
                    position++;
            }
            return position;
        }
    }
}
