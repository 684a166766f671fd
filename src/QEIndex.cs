namespace CRQUERYENGINE
{
    using System.Runtime.InteropServices;

    /// <summary>Définition de classe pour QEIndex</summary>
    [ComImport, Guid("210D3806-32A9-11D4-AAA2-00902741F1FC")]
    public interface QEIndex : IQEIndex
    {
    }
}
