/*
 * Declares the COM dual interface for a field collection. It supports foreach, adding and removing
 * fields, and building a QERowset for a connection.
 */
namespace CRQUERYENGINE
{
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid binds this managed declaration to the COM interface, so it must not change.
    /// </summary>
    [Guid("210D37FC-32A9-11D4-AAA2-00902741F1FC"), ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IQEFields : IQEBase, IEnumerable
    {
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(-4), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// Takes the IQEField interface rather than a coclass, so any interface derived from
        /// IQEField here can be passed.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In, MarshalAs(UnmanagedType.Interface)] IQEField pField);
        /// <summary>
        /// The index is marshaled as a VARIANT, so the caller can pass any value that fits one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void Remove([In, MarshalAs(UnmanagedType.Struct)] object index);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        QERowset BuildSchemaRowset([In, MarshalAs(UnmanagedType.Interface)] QEConnection pConnection);
    }
}
