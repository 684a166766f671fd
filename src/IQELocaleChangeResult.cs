/*
 * Declares the COM dual interface for the result of a locale change. Its one member reports on a
 * given connection.
 */
namespace CRQUERYENGINE
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Définition de classe pour IQELocaleChangeResult</summary>
    [Guid("ED674E11-63E6-4DB6-80F0-057E777F8E1A"), ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IQELocaleChangeResult : IQEBase
    {
        /// <summary>
        /// Takes a QEConnection and returns a plain int.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        int needRefresh([In, MarshalAs(UnmanagedType.Interface)] QEConnection pConnection);
    }
}
