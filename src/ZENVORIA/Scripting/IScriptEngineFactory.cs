namespace ZENVORIA.Scripting
{
    /// <summary>
    /// Creates engines for one language; ScriptEngineFactoryRegistry keys factories by
    /// LanguageName.
    /// </summary>
    public interface IScriptEngineFactory
    {
        string LanguageName { get; }

        IScriptEngine GetScriptEngine(IScriptContext context);
    }
}
