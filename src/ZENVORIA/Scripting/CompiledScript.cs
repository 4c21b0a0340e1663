using System;

namespace ZENVORIA.Scripting
{

    public abstract class CompiledScript : IEvaluable
    {

        protected CompiledScript() {}
	
        public object Eval()
        {
	        return Eval(Engine.Context);
        }

        public object Eval(IBindings bindings)
        {
            // the context can change bindings before evaluation
            IScriptContext context = Engine.Context;
            // Same swap as the engine's Eval: the given bindings become the engine-scope bindings
            // of the engine's context, and the old ones are put back after evaluation.
            IBindings oldBindings = context.GetBindings( Constants.Scope.Engine );
            context.SetBindings( bindings, Constants.Scope.Engine );
            Object res = null;
            try {
                res = Eval( context );
            } catch ( Exception e ) {
                context.SetBindings( oldBindings, Constants.Scope.Engine );
                throw e;
            }
        
            context.SetBindings( oldBindings, Constants.Scope.Engine );
            return res;
        }

        public abstract object Eval(IScriptContext context);

        public abstract IScriptEngine Engine { get; }
    }

}
