namespace ZENVORIA.Scripting
{
    /// <summary>
    /// A parsed script piece that yields a value when run against a context.
    /// </summary>
    public interface IEvaluable
    {
        object Eval(IScriptContext context);
    }
}
