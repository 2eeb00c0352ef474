/*
 * Makes an ahead-of-time Unity build keep and compile members that a reflection-driven runtime may
 * otherwise reach only by name. Each [Preserve] method first refers to one member directly. That
 * member is UnityEngine.Object's ==, != or bool conversion seen through a named type, a static
 * Instance property, or an instance method. The method then builds the matching invoker or
 * accessor and calls it, so the generic instantiations those wrappers need also appear in compiled
 * code. The methods share no state and need no call order. Each body works only on null and
 * default values and discards every result, so what matters is that the references exist in
 * compiled code, not any value produced.
 */
namespace Ludiq.Generated.Aot
{
	using UnityEngine.Scripting;

	public partial class AotStubs
	{
		/// <summary>
		/// [Preserve] keeps this method, and through it every member it refers to, from being
		/// removed by Unity's managed code stripping, even though nothing in the shown code calls
		/// it.
		/// </summary>
		[Preserve]
		public static void InterpolatorAnimator_op_Implicit()
		{
			// The default of the reference type UnityEngine.Object is null. The local exists only
			// to give the operand a static type, and that type is what selects
			// UnityEngine.Object's own conversion operator.
			UnityEngine.Object arg0 = default;
			// The cast to bool binds to UnityEngine.Object's implicit bool operator, the
			// op_Implicit that the method name refers to. The discard lets the expression stand as
			// a statement without a variable.
			_ = (bool)arg0;
			// The type arguments mirror the operator's signature: one UnityEngine.Object parameter
			// and a bool result. Constructing this closed generic type makes an ahead-of-time
			// compiler emit code for StaticFunctionInvoker<UnityEngine.Object, bool>, which such a
			// runtime cannot generate on demand.
			InvokerBase invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			// Invoking once with the operand and once more with only the leading null refers to
			// both call forms, so both reach compiled code.
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void InterpolatorAnimator_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			// This != resolves to UnityEngine.Object's op_Inequality. C# operators are static and
			// are picked from the operands' static types, which here are both UnityEngine.Object.
			_ = arg0 != arg1;
			// Two UnityEngine.Object parameters and a bool result give three type arguments. That
			// is one more than the conversion stubs, because this operator is binary.
			InvokerBase invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// The body matches the other equality stubs word for word. The type name in the method
		/// name changes nothing about the operands, which stay typed as UnityEngine.Object.
		/// </summary>
		[Preserve]
		public static void InterpolatorExtendedEvents_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			// This == is UnityEngine.Object's overloaded op_Equality, not plain reference
			// equality, because that overload is chosen for operands of these static types.
			_ = arg0 == arg1;
			InvokerBase invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void InterpolatorExtendedEvents_op_Implicit()
		{
			UnityEngine.Object arg0 = default;
			// Whichever type name prefixes the method, the operator referenced in every
			// _op_Implicit stub is UnityEngine.Object's bool conversion, since arg0 is declared as
			// UnityEngine.Object in each one.
			_ = (bool)arg0;
			InvokerBase invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void InterpolatorExtendedEvents_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			_ = arg0 != arg1;
			InvokerBase invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void InterpolatorSequencer_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			_ = arg0 == arg1;
			InvokerBase invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void InterpolatorSequencer_op_Implicit()
		{
			UnityEngine.Object arg0 = default;
			_ = (bool)arg0;
			InvokerBase invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void InterpolatorSequencer_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			_ = arg0 != arg1;
			InvokerBase invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// The stubs come as sets of up to three per type name (equality, implicit conversion,
		/// inequality), and each form is built the same way wherever it appears.
		/// </summary>
		[Preserve]
		public static void IntParseHelper_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			_ = arg0 == arg1;
			InvokerBase invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void IntParseHelper_op_Implicit()
		{
			UnityEngine.Object arg0 = default;
			_ = (bool)arg0;
			InvokerBase invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void IntParseHelper_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			_ = arg0 != arg1;
			InvokerBase invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void KinematicControllerBase_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			// With both operands null, UnityEngine.Object's == would give true if this line ran.
			// The result is discarded because only the reference to the operator matters.
			_ = arg0 == arg1;
			InvokerBase invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void KinematicControllerBase_op_Implicit()
		{
			UnityEngine.Object arg0 = default;
			// For a null arg0, UnityEngine.Object's bool conversion would give false. That value
			// is discarded like every other result here.
			_ = (bool)arg0;
			InvokerBase invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void KinematicControllerBase_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			_ = arg0 != arg1;
			InvokerBase invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void LayoutGroupManager_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			_ = arg0 == arg1;
			InvokerBase invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void LayoutGroupManager_op_Implicit()
		{
			UnityEngine.Object arg0 = default;
			_ = (bool)arg0;
			InvokerBase invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void LayoutGroupManager_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			// Likewise, != on two nulls would give false, and this result is also thrown away.
			_ = arg0 != arg1;
			InvokerBase invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// This stub and the two that follow the operator stubs are the only ones in the class that
		/// target something other than an operator: a static property and two methods.
		/// </summary>
		[Preserve]
		public static void LayoutGroupManager_BossHealth_Instance()
		{
			// Reading the static Instance property refers to its getter. The assignment of null on
			// the next line refers to its setter, so both accessors are kept.
			_ = LayoutGroupManager_BossHealth.Instance;
			LayoutGroupManager_BossHealth.Instance = null;
			// The accessor's type argument is LayoutGroupManager_BossHealth. GetValue and SetValue
			// then refer to both directions of access, each with a null target, because Instance
			// is reached through the type rather than an instance.
			var accessor = new StaticFieldAccessor<LayoutGroupManager_BossHealth>(null);
			accessor.GetValue(null);
			accessor.SetValue(null, null);
		}

		[Preserve]
		public static void LayoutGroupManager_BossHealth_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			_ = arg0 == arg1;
			InvokerBase invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void LayoutGroupManager_BossHealth_op_Implicit()
		{
			UnityEngine.Object arg0 = default;
			_ = (bool)arg0;
			InvokerBase invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void LayoutGroupManager_BossHealth_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			_ = arg0 != arg1;
			InvokerBase invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void LayoutGroupManager_BossHealth_SetActive()
		{
			// default(bool) is false. It only supplies a typed argument so that the direct call
			// and the invoker calls below have something to pass.
			var arg0 = default(bool);
			((LayoutGroupManager)null).SetActive(arg0);
			// The type arguments are LayoutGroupManager, the type the call is made on, and bool,
			// SetActive's argument. Unlike the function invokers above, there is no result type
			// argument.
			InvokerBase invoker = new InstanceActionInvoker<LayoutGroupManager, bool>(null);
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void LayoutGroupManager_BossHealth_SetHealth()
		{
			// default(int) is 0, a typed placeholder for SetHealth's single argument.
			var arg0 = default(int);
			((LayoutGroupManager)null).SetHealth(arg0);
			// SetHealth is paired with the non-generic ReflectionInvoker rather than a typed
			// invoker. No generic instantiation is built for it; only the direct call above and
			// these Invoke calls are referenced.
			ReflectionInvoker invoker = new ReflectionInvoker(null);
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}

		/// <summary>
		/// From here to the end of the class, every stub is one of the three operator forms, with
		/// no further property or method stubs.
		/// </summary>
		[Preserve]
		public static void LepAnimatorDispatcher_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			_ = arg0 == arg1;
			InvokerBase invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void LepAnimatorDispatcher_op_Implicit()
		{
			UnityEngine.Object arg0 = default;
			_ = (bool)arg0;
			InvokerBase invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void LepAnimatorDispatcher_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			_ = arg0 != arg1;
			InvokerBase invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void LepAnimatorEvents_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			_ = arg0 == arg1;
			InvokerBase invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void LepAnimatorEvents_op_Implicit()
		{
			UnityEngine.Object arg0 = default;
			_ = (bool)arg0;
			InvokerBase invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void LepAnimatorEvents_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			_ = arg0 != arg1;
			InvokerBase invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void LepCameraController_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			_ = arg0 == arg1;
			InvokerBase invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void LepCameraController_op_Implicit()
		{
			UnityEngine.Object arg0 = default;
			_ = (bool)arg0;
			InvokerBase invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void LepCameraController_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			_ = arg0 != arg1;
			InvokerBase invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void LepEventControl_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			_ = arg0 == arg1;
			InvokerBase invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void LepEventControl_op_Implicit()
		{
			UnityEngine.Object arg0 = default;
			_ = (bool)arg0;
			InvokerBase invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void LepEventControl_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			_ = arg0 != arg1;
			InvokerBase invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void LepFaceController_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			_ = arg0 == arg1;
			InvokerBase invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void LepFaceController_op_Implicit()
		{
			UnityEngine.Object arg0 = default;
			_ = (bool)arg0;
			InvokerBase invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void LepFaceController_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			_ = arg0 != arg1;
			InvokerBase invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void LepHealthController_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			_ = arg0 == arg1;
			InvokerBase invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void LepHealthController_op_Implicit()
		{
			UnityEngine.Object arg0 = default;
			_ = (bool)arg0;
			InvokerBase invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void LepHealthController_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			_ = arg0 != arg1;
			InvokerBase invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void LepOptionsMenuLoader_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			_ = arg0 == arg1;
			InvokerBase invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void LepOptionsMenuLoader_op_Implicit()
		{
			UnityEngine.Object arg0 = default;
			_ = (bool)arg0;
			InvokerBase invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void LepOptionsMenuLoader_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			_ = arg0 != arg1;
			InvokerBase invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void LepPointOfInterestFinder_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			_ = arg0 == arg1;
			InvokerBase invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void LepPointOfInterestFinder_op_Implicit()
		{
			UnityEngine.Object arg0 = default;
			_ = (bool)arg0;
			InvokerBase invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void LepPointOfInterestFinder_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			_ = arg0 != arg1;
			InvokerBase invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void LepStateMachine_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			// As in the earlier equality stubs, both locals are declared as UnityEngine.Object,
			// not as the named type, so the operator kept is the base one.
			_ = arg0 == arg1;
			InvokerBase invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void LepStateMachine_op_Implicit()
		{
			UnityEngine.Object arg0 = default;
			_ = (bool)arg0;
			InvokerBase invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void LepStateMachine_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			_ = arg0 != arg1;
			InvokerBase invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void LepTransformProvider_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			_ = arg0 == arg1;
			InvokerBase invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void LepTransformProvider_op_Implicit()
		{
			UnityEngine.Object arg0 = default;
			_ = (bool)arg0;
			InvokerBase invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void LepTransformProvider_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			_ = arg0 != arg1;
			InvokerBase invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void LepWallslideTransitionBehaviour_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			_ = arg0 == arg1;
			InvokerBase invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void LepWallslideTransitionBehaviour_op_Implicit()
		{
			UnityEngine.Object arg0 = default;
			_ = (bool)arg0;
			InvokerBase invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void LepWallslideTransitionBehaviour_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			_ = arg0 != arg1;
			InvokerBase invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Levelloader's stubs close the class. The type names run in alphabetical order, ignoring
		/// case, from InterpolatorAnimator to Levelloader, so a new type's stubs belong at its
		/// sorted position.
		/// </summary>
		[Preserve]
		public static void Levelloader_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			_ = arg0 == arg1;
			InvokerBase invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void Levelloader_op_Implicit()
		{
			UnityEngine.Object arg0 = default;
			_ = (bool)arg0;
			InvokerBase invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void Levelloader_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			_ = arg0 != arg1;
			// As in every inequality stub, the invoker has the same three type arguments as for
			// ==, because both operators share the signature (UnityEngine.Object,
			// UnityEngine.Object) to bool.
			InvokerBase invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
	}
}
