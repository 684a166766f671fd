/*
 * Declares the COM dual interface for an index. Its one hidden member updates it from another
 * QEIndex.
 */
namespace CRQUERYENGINE
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Définition de classe pour IQEIndex</summary>
    [Guid("210D3806-32A9-11D4-AAA2-00902741F1FC"), ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IQEIndex : IQEBase
    {
        /// <summary>
        /// The bool return uses COM interop's default VARIANT_BOOL marshaling. Hidden from type
        /// browsers.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        bool Update([In, MarshalAs(UnmanagedType.Interface)] QEIndex pIndex);
    }
}
