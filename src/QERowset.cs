namespace CRQUERYENGINE
{
    using System.Runtime.InteropServices;

    /// <summary>Définition de classe pour QERowset</summary>
    [ComImport, Guid("D8FEC1C9-CF25-4846-83D7-F32F27E810F0")]
    public interface QERowset : IQEBase
    {
    }
}
