namespace CRQUERYENGINE
{
    using System.Runtime.InteropServices;

    /// <summary>Définition de classe pour IQEBase</summary>
    [ComImport, Guid("EB291B24-334C-4949-9A5D-798A179557E1"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IQEBase
    {
    }
}
