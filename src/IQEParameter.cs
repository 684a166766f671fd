/*
 * Declares the COM dual interface for a parameter, derived from IQEField. It adds a hidden Update
 * that takes another QEParameter and returns a bool.
 */
namespace CRQUERYENGINE
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("210D3802-32A9-11D4-AAA2-00902741F1FC")]
    public interface IQEParameter : IQEField
    {
        /// <summary>
        /// These are redeclared with the same DispIds as in IQEField so that the derived vtable
        /// lines up. They must stay ahead of Update and in this order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000e)]
        new void reserved3();
        [DispId(0x6003000f), MethodImpl(MethodImplOptions.InternalCall)]
        new void reserved2();
        [DispId(0x60030010), MethodImpl(MethodImplOptions.InternalCall)]
        new void reserved1();
        /// <summary>
        /// Hidden from type browsers. The bool result is marshaled as VARIANT_BOOL by default.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall), DispId(0x6a)]
        bool Update([In, MarshalAs(UnmanagedType.Interface)] QEParameter pParam);
    }
}
