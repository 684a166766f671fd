/*
 * Declares the COM dual interface for an explorer object. Its one member looks up a QEExplorerNode
 * from a database object.
 */
namespace CRQUERYENGINE
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Définition de classe pour IQEExplorer</summary>
    [ComImport, Guid("B7E8607A-329E-11D4-AAA2-00902741F1FC"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IQEExplorer : IQEBase
    {
        /// <summary>
        /// dbObject is marshaled as a VARIANT, so any COM-compatible value can be passed. The
        /// result comes back as a QEExplorerNode interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)][return: MarshalAs(UnmanagedType.Interface)]
        QEExplorerNode FindNode([In, MarshalAs(UnmanagedType.Struct)] object dbObject);
    }
}
