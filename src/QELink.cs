namespace CRQUERYENGINE
{
    using System.Runtime.InteropServices;

    /// <summary>Définition de classe pour QELink</summary>
    [ComImport, Guid("95A6BFA3-7D76-4802-A5EF-B7F192222AD9")]
    public interface QELink : IQEBase
    {
    }
}
