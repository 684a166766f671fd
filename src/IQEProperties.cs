/*
 * Declares the COM dual interface for a property collection. It supports foreach, adding, removing
 * and clearing properties, converting the collection to and from a string, a hidden Flatten, and
 * building a QERowset.
 */
namespace CRQUERYENGINE
{
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Clients can bind early through the vtable or late through IDispatch, and the member order
    /// must match the COM vtable.
    /// </summary>
    [Guid("B7E86061-329E-11D4-AAA2-00902741F1FC"), ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IQEProperties : IQEBase, IEnumerable
    {
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(-4), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In, MarshalAs(UnmanagedType.Interface)] QEProperty pProperty);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void Remove([In, MarshalAs(UnmanagedType.Struct)] object index);
        /// <summary>
        /// Unlike IQEConnections.RemoveAll, this one is not hidden from type browsers.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveAll();
        /// <summary>
        /// Declared without new, yet calling ToString through this interface type goes to COM
        /// DispId 5. The COM object builds the returned BSTR.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        string ToString();
        /// <summary>
        /// Takes a BSTR and returns nothing, so a failure can surface only as a COM exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        void FromString([In, MarshalAs(UnmanagedType.BStr)] string strVal);
        /// <summary>
        /// Hidden from type browsers. It takes the parent property name as a BSTR.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        void Flatten([In, MarshalAs(UnmanagedType.BStr)] string parentPropName);
        [return: MarshalAs(UnmanagedType.Interface)][DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        QERowset BuildSchemaRowset([In, MarshalAs(UnmanagedType.Interface)] QEConnection pConnection);
    }
}
