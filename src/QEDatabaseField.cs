namespace CRQUERYENGINE
{
    using System.Runtime.InteropServices;

    /// <summary>Définition de classe pour QEDatabaseField</summary>
    [ComImport, Guid("882CF9C1-429B-11D4-BF2A-00609708411E")]
    public interface QEDatabaseField : IQEDatabaseField
    {
    }
}
