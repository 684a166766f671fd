/*
 * Declares the COM dual interface for a collection of QEConnection objects, identified by the Guid
 * shown. The runtime wraps the COM object, so each call here goes to that object rather than to
 * managed code. Callers can enumerate the collection with foreach, add or clear connections, or
 * build a QERowset for one connection.
 */
namespace CRQUERYENGINE
{
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Définition de classe pour IQEConnections</summary>
    [Guid("B7E86065-329E-11D4-AAA2-00902741F1FC"), ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IQEConnections : IQEBase, IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard COM enumerator slot. The custom marshaler turns the returned
        /// IEnumVARIANT into an IEnumerator, and new replaces the inherited IEnumerable member so
        /// that foreach goes through this slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)][return: MarshalAs(UnmanagedType.Interface)]
        QERowset BuildSchemaRowset([In, MarshalAs(UnmanagedType.Interface)] QEConnection pConnection);
        /// <summary>
        /// The connection is passed as a COM interface pointer, and the call returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void Add([In, MarshalAs(UnmanagedType.Interface)] QEConnection pConnection);
        /// <summary>
        /// Hidden from type browsers, but still callable through early or late binding.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void RemoveAll();
    }
}
