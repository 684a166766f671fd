// Stand-in for the query engine's COM server, which is another program not had here: it implements
// the interfaces in memory so that callers can run; it is not the engine.
namespace CRQUERYENGINE.StandIn
{
    using System;

    /// <summary>Définition de classe pour LocaleChangeResult</summary>
    public class LocaleChangeResult(params QEConnection[] affected) : IQELocaleChangeResult
    {
        public int needRefresh(QEConnection pConnection) => Array.IndexOf(affected, pConnection) >= 0 ? 1 : 0;
    }
}
