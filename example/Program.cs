/*
 * Fills a connection collection, prints each name and the rows of a schema rowset built from it,
 * then parses a nested property string, flattens it and prints the pairs.
 */
namespace CRQUERYENGINE.Example
{
    using System;
    using System.Linq;
    using CRQUERYENGINE.StandIn;

    /// <summary>Définition de classe pour Program: a caller of the engine, run on the stand-in.</summary>
    public static class Program
    {
        public static void Main()
        {
            IQEConnections connections = new Connections();
            var sales = new Connection("Sales");
            connections.Add(sales);
            connections.Add(new Connection("Stock"));
            foreach (Connection connection in connections)
                Console.WriteLine("Connection: " + connection.Name);
            var rowset = (Rowset)connections.BuildSchemaRowset(sales);
            Console.WriteLine("Rowset for " + sales.Name + ": " + string.Join(", ", rowset.Rows.Cast<Connection>().Select(connection => connection.Name)));

            IQEProperties properties = new Properties();
            properties.FromString("Database=Sales;Options={Timeout=30;Pooling=true}");
            // An empty prefix leaves top-level names as they are and lifts the nested pairs out as
            // Options.Timeout=30 and Options.Pooling=true.
            properties.Flatten("");
            Console.WriteLine("Properties: " + properties.ToString());
        }
    }
}
