/*
 * Declares the COM dual interface for a database field, which derives from IQEField. It adds a
 * hidden Update that takes another QEDatabaseField and returns a QEChangeTypeEnum.
 */
namespace CRQUERYENGINE
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Définition de classe pour IQEDatabaseField</summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("882CF9C1-429B-11D4-BF2A-00609708411E")]
    public interface IQEDatabaseField : IQEField
    {
        /// <summary>
        /// These three are redeclared with new and the same DispIds as in IQEField, because a COM
        /// interop interface does not take its base's vtable slots. Keep them first and in this
        /// order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000e)]
        new void reserved3();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000f)]
        new void reserved2();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030010)]
        new void reserved1();
        /// <summary>
        /// Compares against or takes values from the field passed in, and reports the outcome as a
        /// QEChangeTypeEnum value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x65), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        QEChangeTypeEnum Update([In, MarshalAs(UnmanagedType.Interface)] QEDatabaseField pField);
    }
}
