/*
 * Declares the COM dual interface for a collection that pairs parameters with values. Items can be
 * enumerated, fetched by int position, added with a value, removed, or read as a value by VARIANT
 * index. It can also build a QERowset for a connection.
 */
namespace CRQUERYENGINE
{
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// FDispatchable together with FDual allows both vtable calls and IDispatch late binding on
    /// this collection.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("210D380C-32A9-11D4-AAA2-00902741F1FC"), ComImport]
    public interface IQEParameterValues : IQEBase, IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(-4)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// Unlike Remove and get_Value, this takes a plain int, so the lookup here is by position
        /// only.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        QEParameter GetNthParameter([In] int index);
        /// <summary>
        /// The parameter goes in as an interface pointer, and its value as a VARIANT.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In, MarshalAs(UnmanagedType.Interface)] QEParameter pParameter, [In, MarshalAs(UnmanagedType.Struct)] object newValue);
        /// <summary>
        /// pParameter is a VARIANT, not a QEParameter pointer, so any COM-compatible value may be
        /// passed.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In, MarshalAs(UnmanagedType.Struct)] object pParameter);
        [return: MarshalAs(UnmanagedType.Interface)][DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        QERowset BuildSchemaRowset([In, MarshalAs(UnmanagedType.Interface)] QEConnection pConnection);
        /// <summary>
        /// SpecialName marks this as a property getter. It reads one value, selected by an index
        /// passed as a VARIANT, and returns it as a VARIANT.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall), SpecialName][return: MarshalAs(UnmanagedType.Struct)]
        object get_Value([In, MarshalAs(UnmanagedType.Struct)] object index);
    }
}
