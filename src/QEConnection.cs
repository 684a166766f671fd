namespace CRQUERYENGINE
{
    using System.Runtime.InteropServices;

    /// <summary>Définition de classe pour QEConnection</summary>
    [ComImport, Guid("67D230EA-F183-414E-8334-3840CCDEF4E5")]
    public interface QEConnection : IQEBase
    {
    }
}
