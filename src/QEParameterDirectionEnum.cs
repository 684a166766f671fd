namespace CRQUERYENGINE
{
    /// <summary>Définition de classe pour QEParameterDirectionEnum</summary>
    public enum QEParameterDirectionEnum
    {
        qeInput,
        qeOutput
    }
}
