namespace CRQUERYENGINE
{
    using System.Runtime.InteropServices;

    /// <summary>Définition de classe pour QEProperty</summary>
    [ComImport, Guid("D3718FDA-0B8E-43E1-BB7C-BFE29C15FCC0")]
    public interface QEProperty : IQEBase
    {
    }
}
