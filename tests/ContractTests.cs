/*
 * Uses reflection over every interface in IQEBase's assembly: no interface may repeat a DispId,
 * IQEField must open with the three reserved slots, the three derived field interfaces must repeat
 * them first with equal DispIds, and each GetEnumerator must have DispId -4.
 */
namespace CRQUERYENGINE.Tests
{
    using System;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using Xunit;

    /// <summary>Définition de classe pour ContractTests</summary>
    public class ContractTests
    {
        /// <summary>
        /// Methods are put in declaration order through their metadata tokens; each must carry a
        /// DispIdAttribute, or reading its Value fails.
        /// </summary>
        private static (string Name, int DispId)[] Slots(Type type) =>
            type.GetMethods().OrderBy(method => method.MetadataToken).Select(method => (method.Name, method.GetCustomAttribute<DispIdAttribute>().Value)).ToArray();

        [Fact]
        public void DeclarationsKeepTheDispatchContract()
        {
            var interfaces = typeof(IQEBase).Assembly.GetTypes().Where(type => type.IsInterface).ToArray();
            foreach (var type in interfaces)
            {
                var dispIds = Slots(type).Select(slot => slot.DispId).ToArray();
                Assert.True(dispIds.Length == dispIds.Distinct().Count(), type.Name + " repeats a DispId");
            }
            var reserved = Slots(typeof(IQEField));
            Assert.Equal(new[] { "reserved3", "reserved2", "reserved1" }, reserved.Select(slot => slot.Name));
            foreach (var type in new[] { typeof(IQEDatabaseField), typeof(IQEExpressionField), typeof(IQEParameter) })
                Assert.Equal(reserved, Slots(type).Take(3));
            // -4 is the DISPID that COM reserves for enumeration.
            foreach (var type in interfaces.Where(type => type.GetMethod("GetEnumerator") != null))
                Assert.Equal(-4, type.GetMethod("GetEnumerator").GetCustomAttribute<DispIdAttribute>().Value);
        }
    }
}
