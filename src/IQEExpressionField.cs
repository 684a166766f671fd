/*
 * Declares the COM dual interface for an expression field, derived from IQEField. It adds a Parse
 * method with no arguments.
 */
namespace CRQUERYENGINE
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Définition de classe pour IQEExpressionField</summary>
    [ComImport, Guid("882CF9C3-429B-11D4-BF2A-00609708411E"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IQEExpressionField : IQEField
    {
        /// <summary>
        /// These are repeated from IQEField with the same DispIds so that the COM vtable layout
        /// matches. Changing their order or removing them would shift every later slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000e)]
        new void reserved3();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000f)]
        new void reserved2();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030010)]
        new void reserved1();
        /// <summary>
        /// Takes and returns nothing, so a parse failure can reach the caller only as a COM
        /// exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68)]
        void Parse();
    }
}
