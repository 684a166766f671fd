/*
 * Declares the COM dual interface for a parameter collection. It supports foreach, building a
 * QERowset, and creating a QEParameter from a table plus its id, name, description and typing
 * settings.
 */
namespace CRQUERYENGINE
{
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid ties this declaration to the COM interface, and the member order must match its
    /// vtable.
    /// </summary>
    [Guid("210D3800-32A9-11D4-AAA2-00902741F1FC"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), ComImport]
    public interface IQEParameters : IQEBase, IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(-4)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        [return: MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        QERowset BuildSchemaRowset([In, MarshalAs(UnmanagedType.Interface)] QEConnection pConnection);
        /// <summary>
        /// All twelve arguments are positional and cross COM by value. The three strings go as
        /// BSTRs, the bools as VARIANT_BOOL and defValue as a VARIANT. The new parameter comes back
        /// as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)][return: MarshalAs(UnmanagedType.Interface)]
        QEParameter MakeParameterWithId([In, MarshalAs(UnmanagedType.Interface)] QETable table, [In, MarshalAs(UnmanagedType.BStr)] string pId, [In, MarshalAs(UnmanagedType.BStr)] string pName, [In, MarshalAs(UnmanagedType.BStr)] string pDesc, [In] QEParameterDirectionEnum direction, [In] QEValueTypeEnum pDataType, [In] int size, [In] int attributes_, [In] bool nullable, [In] bool multipleVals, [In] bool ranges, [In, MarshalAs(UnmanagedType.Struct)] object defValue);
    }
}
