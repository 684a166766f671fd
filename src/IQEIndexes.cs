/*
 * Declares the COM dual interface for an enumerable collection of indexes. It can also produce a
 * QERowset for a given QEConnection.
 */
namespace CRQUERYENGINE
{
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Définition de classe pour IQEIndexes</summary>
    [ComImport, Guid("210D3804-32A9-11D4-AAA2-00902741F1FC"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IQEIndexes : IQEBase, IEnumerable
    {
        /// <summary>
        /// new redirects foreach to COM DispId -4. The marshaler converts the returned IEnumVARIANT
        /// into an IEnumerator.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// Both the connection argument and the rowset result cross as COM interface pointers.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        QERowset BuildSchemaRowset([In, MarshalAs(UnmanagedType.Interface)] QEConnection pConnection);
    }
}
