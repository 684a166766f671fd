namespace CRQUERYENGINE
{
    /// <summary>Définition de classe pour QEValueTypeEnum</summary>
    public enum QEValueTypeEnum
    {
        qeNumber,
        qeString
    }
}
