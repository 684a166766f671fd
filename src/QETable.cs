namespace CRQUERYENGINE
{
    using System.Runtime.InteropServices;

    /// <summary>Définition de classe pour QETable</summary>
    [ComImport, Guid("8B6D2648-B71F-4B60-8CA8-9C394AAADEAC")]
    public interface QETable : IQEBase
    {
    }
}
