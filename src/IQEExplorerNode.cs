/*
 * Declares the COM dual interface for one explorer node. The only member shown reloads the node's
 * children.
 */
namespace CRQUERYENGINE
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Définition de classe pour IQEExplorerNode</summary>
    [Guid("B7E8607C-329E-11D4-AAA2-00902741F1FC"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), ComImport]
    public interface IQEExplorerNode : IQEBase
    {
        /// <summary>
        /// Takes no arguments and returns nothing, so any failure can surface only as a COM
        /// exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        void RefreshChildNodes();
    }
}
