namespace CRQUERYENGINE
{
    using System.Runtime.InteropServices;

    /// <summary>Définition de classe pour QEExplorerNode</summary>
    [ComImport, Guid("B7E8607C-329E-11D4-AAA2-00902741F1FC")]
    public interface QEExplorerNode : IQEExplorerNode
    {
    }
}
