/*
 * Declares the COM dual interface for an enumerable collection of foreign-key info items. Besides
 * foreach support, it can build a QERowset for a given connection.
 */
namespace CRQUERYENGINE
{
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Définition de classe pour IQEForeignKeyInfoItems</summary>
    [Guid("A6C27DA3-7396-11D4-AAC5-00902741F1FC"), ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IQEForeignKeyInfoItems : IQEBase, IEnumerable
    {
        /// <summary>
        /// FRestricted hides this slot from scripting clients. The custom marshaler wraps the COM
        /// enumerator so that managed code can iterate the collection.
        /// </summary>
        [DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// The QEConnection argument is passed as an interface pointer, and the QERowset comes back
        /// the same way.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)][DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        QERowset BuildSchemaRowset([In, MarshalAs(UnmanagedType.Interface)] QEConnection pConnection);
    }
}
