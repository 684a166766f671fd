namespace CRQUERYENGINE
{
    using System.Runtime.InteropServices;

    /// <summary>Définition de classe pour QEParameter</summary>
    [ComImport, Guid("210D3802-32A9-11D4-AAA2-00902741F1FC")]
    public interface QEParameter : IQEParameter
    {
    }
}
