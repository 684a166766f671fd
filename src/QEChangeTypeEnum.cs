namespace CRQUERYENGINE
{
    /// <summary>Définition de classe pour QEChangeTypeEnum</summary>
    public enum QEChangeTypeEnum
    {
        qeNoChange,
        qeNameChange,
        qeTypeChange
    }
}
