/*
 * Declares the COM dual interface for an enumerable collection of explorer nodes. Besides
 * enumeration, it can build a QERowset for a given QEConnection.
 */
namespace CRQUERYENGINE
{
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Définition de classe pour IQEExplorerNodes</summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("210D37F3-32A9-11D4-AAA2-00902741F1FC")]
    public interface IQEExplorerNodes : IQEBase, IEnumerable
    {
        /// <summary>
        /// new hides IEnumerable.GetEnumerator so the call goes to COM slot -4. The custom
        /// marshaler adapts the IEnumVARIANT it gets back so that foreach works on the collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// The connection goes in as an interface pointer, and the rowset comes back as one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)][return: MarshalAs(UnmanagedType.Interface)]
        QERowset BuildSchemaRowset([In, MarshalAs(UnmanagedType.Interface)] QEConnection pConnection);
    }
}
