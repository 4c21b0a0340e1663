using System.Reflection;

namespace ZENVORIA.Scripting.Reflection
{
	/// <summary>
	/// this was in Java under Binding.MethodWrapper. Not sure why it's in there
	/// since you can't actually access it :-/
	/// </summary>
	public struct MethodWrapper
	{

		/// <summary>
		/// A method paired with the instance it is called on; MethodInvoker passes target straight
		/// to Invoke.
		/// </summary>
		public MethodInfo method;
		public object target;
		
		public MethodWrapper( MethodInfo method, object target )
		{
			this.method = method;
			this.target = target;
		}
	}
}
