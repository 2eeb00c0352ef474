// Stand-in for the Ludiq invokers (Ludiq/Bolt asset): call the MethodInfo they are given through reflection.
using System.Reflection;

namespace Ludiq
{
	/// <summary>
	/// Calls one method through reflection. The target is ignored for static methods; the
	/// arguments must match the method's parameters.
	/// </summary>
	public abstract class InvokerBase
	{
		private readonly MethodInfo methodInfo;

		protected InvokerBase(MethodInfo methodInfo)
		{
			this.methodInfo = methodInfo;
		}

		public object Invoke(object target)
		{
			return Call(target, new object[0]);
		}

		public object Invoke(object target, object arg0)
		{
			return Call(target, new object[] { arg0 });
		}

		public object Invoke(object target, object arg0, object arg1)
		{
			return Call(target, new object[] { arg0, arg1 });
		}

		private object Call(object target, object[] args)
		{
			if (methodInfo == null)
			{
				throw new System.InvalidOperationException("The invoker was created without a method.");
			}

			// The invoked method's own exceptions come through unwrapped.
			return methodInfo.Invoke(methodInfo.IsStatic ? null : target, BindingFlags.DoNotWrapExceptions, null, args, null);
		}
	}

	/// <summary>A static method with one parameter and a result.</summary>
	public class StaticFunctionInvoker<T1, TResult> : InvokerBase
	{
		public StaticFunctionInvoker(MethodInfo methodInfo) : base(methodInfo) { }
	}

	/// <summary>A static method with two parameters and a result.</summary>
	public class StaticFunctionInvoker<T1, T2, TResult> : InvokerBase
	{
		public StaticFunctionInvoker(MethodInfo methodInfo) : base(methodInfo) { }
	}

	/// <summary>An instance method of TTarget with no parameters and no result.</summary>
	public class InstanceActionInvoker<TTarget> : InvokerBase
	{
		public InstanceActionInvoker(MethodInfo methodInfo) : base(methodInfo) { }
	}

	/// <summary>An instance method of TTarget with one parameter and no result.</summary>
	public class InstanceActionInvoker<TTarget, T1> : InvokerBase
	{
		public InstanceActionInvoker(MethodInfo methodInfo) : base(methodInfo) { }
	}

	/// <summary>Any method, its parameter types known only at run time.</summary>
	public class ReflectionInvoker : InvokerBase
	{
		public ReflectionInvoker(MethodInfo methodInfo) : base(methodInfo) { }
	}
}
