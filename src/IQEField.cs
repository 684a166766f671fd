/*
 * Declares the base COM dual interface for fields. IQEDatabaseField, IQEExpressionField and
 * IQEParameter derive from it and redeclare its three members.
 */
namespace CRQUERYENGINE
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Définition de classe pour IQEField</summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("210D37FE-32A9-11D4-AAA2-00902741F1FC")]
    public interface IQEField : IQEBase
    {
        /// <summary>
        /// In a ComImport interface, declaration order sets the vtable slot order. These three must
        /// stay in this order, and derived interfaces repeat them.
        /// </summary>
        [DispId(0x6003000e), MethodImpl(MethodImplOptions.InternalCall)]
        void reserved3();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000f)]
        void reserved2();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030010)]
        void reserved1();
    }
}
