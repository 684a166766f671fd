/*
 * Exercises each collection and holder through its engine interface: adding, walking, finding by
 * position, reference or Name, and removing; property strings read, written and flattened; updates
 * that report change; expression parsing; explorer search; and locale refresh. Each test builds
 * its own objects, sharing only one connection that no test alters.
 */
namespace CRQUERYENGINE.Tests
{
    using System.Linq;
    using System.Runtime.InteropServices;
    using CRQUERYENGINE.StandIn;
    using Xunit;
    using static CRQUERYENGINE.QEChangeTypeEnum;
    using static CRQUERYENGINE.QEValueTypeEnum;

    /// <summary>Définition de classe pour InterfaceTests: each interface called on the stand-in engine.</summary>
    public class InterfaceTests
    {
        private static readonly Connection Sales = new Connection("Sales");

        [Fact]
        public void ConnectionsAreAddedWalkedAndRemoved()
        {
            IQEConnections connections = new Connections();
            var stock = new Connection("Stock");
            connections.Add(Sales);
            connections.Add(stock);
            Assert.Equal(new[] { Sales, stock }, connections.Cast<Connection>());
            // The rowset holds a copy of all items, both connections, whatever connection is
            // passed; the argument is only kept on the rowset.
            var rowset = (Rowset)connections.BuildSchemaRowset(Sales);
            Assert.Same(Sales, rowset.Connection);
            Assert.Equal(new object[] { Sales, stock }, rowset.Rows);
            connections.RemoveAll();
            Assert.Empty(connections);
        }

        [Fact]
        public void ReadOnlyCollectionsWalkTheirItems()
        {
            var items = new object[] { "first", "second" };
            // These collections have no Add, so the constructor's params array is their only way
            // to get items.
            Assert.Equal(items, ((IQEErrors)new Errors(items)).Cast<object>());
            Assert.Equal(items, ((IQEExplorerNodes)new ExplorerNodes(items)).Cast<object>());
            Assert.Equal(items, ((IQEForeignKeyInfoItems)new ForeignKeyInfoItems(items)).Cast<object>());
            Assert.Equal(items, ((IQEObjects)new Objects(items)).Cast<object>());
            IQEIndexes indexes = new Indexes(items);
            Assert.Equal(items, indexes.Cast<object>());
            Assert.Equal(items, ((Rowset)indexes.BuildSchemaRowset(Sales)).Rows);
        }

        [Fact]
        public void FieldsAreRemovedByPositionAndByTheField()
        {
            IQEFields fields = new Fields();
            var id = new DatabaseField("Id", qeNumber, 4);
            var name = new DatabaseField("Name", qeString, 20);
            var total = new DatabaseField("Total", qeNumber, 8);
            fields.Add(id);
            fields.Add(name);
            fields.Add(total);
            // An int is a position: removing 0 drops id, then total is removed as the item itself,
            // leaving only name.
            fields.Remove(0);
            fields.Remove(total);
            Assert.Equal(new[] { name }, fields.Cast<DatabaseField>());
            Assert.Throws<COMException>(() => fields.Remove("Id"));
        }

        [Fact]
        public void LinksAreAddedAndRemoved()
        {
            IQELinks links = new Links();
            var link = new Link(new DatabaseField("Id", qeNumber, 4), new DatabaseField("OrderId", qeNumber, 4));
            links.Add(link);
            Assert.Same(link, Assert.Single(links));
            links.Remove(link);
            Assert.Empty(links);
        }

        [Fact]
        public void PropertiesGoToAndFromStringsAndFlatten()
        {
            IQEProperties properties = new Properties();
            // The nested bag is read from after its brace, and reading resumes one past the
            // closing brace, where the ';' is skipped.
            properties.FromString("Database=Sales;Options={Timeout=30;Pooling=true};User=admin");
            Assert.Equal("Database=Sales;Options={Timeout=30;Pooling=true};User=admin", properties.ToString());
            properties.Flatten("");
            // The empty prefix leaves top-level names alone; the nested bag is flattened under
            // Options and its pairs take its place.
            Assert.Equal("Database=Sales;Options.Timeout=30;Options.Pooling=true;User=admin", properties.ToString());
            properties.Remove("Options.Timeout");
            // The prefix goes on every name, dotted ones too: Options.Pooling becomes
            // Connection.Options.Pooling.
            properties.Flatten("Connection");
            Assert.Equal("Connection.Database=Sales;Connection.Options.Pooling=true;Connection.User=admin", properties.ToString());
            properties.RemoveAll();
            Assert.Empty(properties);
            Assert.Throws<COMException>(() => properties.FromString("Database=Sales;User"));
        }

        [Fact]
        public void ParametersAreMadeWithAllTheirArguments()
        {
            IQEParameters parameters = new Parameters();
            var table = new Table("Orders");
            var made = (Parameter)parameters.MakeParameterWithId(table, "p1", "From", "First date", QEParameterDirectionEnum.qeOutput, qeString, 10, 3, true, false, true, "2026");
            Assert.Same(made, Assert.Single(parameters));
            // The object cast gives the expected tuple the same element types as the actual one,
            // so all twelve values are compared at once.
            Assert.Equal((table, "p1", "From", "First date", QEParameterDirectionEnum.qeOutput, qeString, 10, 3, true, false, true, (object)"2026"),
                (made.Table, made.Id, made.Name, made.Description, made.Direction, made.DataType, made.Size, made.Attributes, made.Nullable, made.MultipleValues, made.Ranges, made.DefaultValue));
        }

        [Fact]
        public void ParameterValuesAreSetReadAndRemoved()
        {
            IQEParameterValues values = new ParameterValues();
            var from = new Parameter { Name = "From" };
            var to = new Parameter { Name = "To" };
            values.Add(from, 1);
            values.Add(to, 2);
            // A parameter already held keeps its position and only its value changes, here from 1
            // to 3.
            values.Add(from, 3);
            Assert.Same(to, values.GetNthParameter(1));
            Assert.Equal(3, values.get_Value(0));
            Assert.Equal(2, values.get_Value(to));
            Assert.Equal(2, values.get_Value("To"));
            // The override removes the value along with the item, so both go together.
            values.Remove("From");
            Assert.Same(to, Assert.Single(values));
            // from is no longer an item, so Find throws before the values are read.
            Assert.Throws<COMException>(() => values.get_Value(from));
        }

        [Fact]
        public void DatabaseFieldUpdateTellsWhatChanged()
        {
            QEDatabaseField field = new DatabaseField("Name", qeString, 20);
            // Update compares value type and size before the name, then copies every field from
            // the argument, so each call is measured against the previous argument.
            Assert.Equal(qeNoChange, field.Update(new DatabaseField("Name", qeString, 20)));
            Assert.Equal(qeNameChange, field.Update(new DatabaseField("Title", qeString, 20)));
            // Only the size differs, 20 to 40, which counts as a type change.
            Assert.Equal(qeTypeChange, field.Update(new DatabaseField("Title", qeString, 40)));
            Assert.Equal(qeNoChange, field.Update(new DatabaseField("Title", qeString, 40)));
        }

        [Fact]
        public void ExpressionParseFindsTheFieldsItNames()
        {
            var amount = new DatabaseField("Amount", qeNumber, 8);
            var rate = new DatabaseField("Rate", qeNumber, 8);
            var fields = new Fields();
            fields.Add(amount);
            fields.Add(rate);
            var expression = new ExpressionField("{Amount} * {Rate}", fields);
            ((IQEExpressionField)expression).Parse();
            // Parse looked up each {...} by Name in order, so References holds amount then rate.
            Assert.Equal(new[] { amount, rate }, expression.References.Cast<DatabaseField>());
            // Tax is not in the fields, so Find throws; the next case has a '{' with no '}'.
            Assert.Throws<COMException>(() => ((IQEExpressionField)new ExpressionField("{Amount} * {Tax}", fields)).Parse());
            Assert.Throws<COMException>(() => ((IQEExpressionField)new ExpressionField("{Amount", fields)).Parse());
        }

        [Fact]
        public void IndexUpdateTellsWhetherAnythingDiffered()
        {
            QEIndex index = new Index("ByName", false, "Name");
            // Unique differs, so true, and the argument's fields are copied in, so the identical
            // second call gives false.
            Assert.True(index.Update(new Index("ByName", true, "Name")));
            Assert.False(index.Update(new Index("ByName", true, "Name")));
        }

        [Fact]
        public void ParameterUpdateTellsWhetherAnythingDiffered()
        {
            QEParameter parameter = new Parameter { Name = "From", Size = 10 };
            Assert.True(parameter.Update(new Parameter { Name = "From", Size = 20 }));
            Assert.False(parameter.Update(new Parameter { Name = "From", Size = 20 }));
        }

        [Fact]
        public void ExplorerFindsRefreshedChildNodes()
        {
            var amount = new DatabaseField("Amount", qeNumber, 8);
            var orders = new Fields();
            orders.Add(amount);
            // The root's object holds the Fields as its one item, so refreshing gives one node for
            // orders, and refreshing that node gives one for amount.
            var root = new ExplorerNode(new Objects(orders));
            ((IQEExplorerNode)root).RefreshChildNodes();
            var table = (ExplorerNode)Assert.Single(root.ChildNodes);
            ((IQEExplorerNode)table).RefreshChildNodes();
            IQEExplorer explorer = new Explorer(root);
            Assert.Same(table, explorer.FindNode(orders));
            Assert.Same(Assert.Single(table.ChildNodes), explorer.FindNode(amount));
            // Search compares by Equals, and these classes do not override it, so an equal-valued
            // new field is not found.
            Assert.Null(explorer.FindNode(new DatabaseField("Amount", qeNumber, 8)));
        }

        [Fact]
        public void LocaleChangeNeedsRefreshForAffectedConnections()
        {
            IQELocaleChangeResult result = new LocaleChangeResult(Sales);
            // needRefresh gives 1 only for a connection in the affected array, matched by
            // reference, so a new Stock connection gives 0.
            Assert.Equal(1, result.needRefresh(Sales));
            Assert.Equal(0, result.needRefresh(new Connection("Stock")));
        }
    }
}
