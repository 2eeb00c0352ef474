/*
 * Declares static stub methods on the partial AotStubs class, each marked with Unity's Preserve
 * attribute and each touching one operator or method so that it is referenced from compiled code.
 * Each stub builds default-valued locals, evaluates the target expression and discards the result.
 * It then constructs a closed generic invoker type and calls Invoke on it through InvokerBase
 * twice, once with the operands and once without. The stubs share no state and need no call order.
 * Despite the type-specific prefixes, every operator stub here works on UnityEngine.Object
 * operands, so only the ShowTitleTextNumber stub names a project type.
 */
namespace Ludiq.Generated.Aot
{
	using UnityEngine.Scripting;

	public partial class AotStubs
	{
		/// <summary>
		/// Unity's managed code stripping keeps members that carry UnityEngine.Scripting.Preserve,
		/// so this method and every type and member its body names stay in a stripped build even
		/// though it has no visible caller.
		/// </summary>
		[Preserve]
		public static void FPSDisplay_op_Implicit()
		{
			// default for a reference type is null; the local exists only to give the next
			// expression an operand whose static type is UnityEngine.Object.
			UnityEngine.Object o = default;
			// The cast calls UnityEngine.Object's user-defined implicit bool conversion. A bare
			// cast is not a legal C# statement, so the result is assigned to the discard.
			_ = (bool)o;
			// The type arguments mirror the conversion: one UnityEngine.Object input, then bool
			// last as the result. Naming this closed generic type in compiled code gives an
			// ahead-of-time compiler a concrete instantiation to generate.
			var i0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			((InvokerBase)i0).Invoke(default, o);
			((InvokerBase)i0).Invoke(default);
		}

		/// <summary>
		/// This has the same shape as the conversion stub, but for the two-operand != operator, so
		/// the invoker below carries two input type arguments instead of one.
		/// </summary>
		[Preserve]
		public static void FPSDisplay_op_Inequality()
		{
			// Both operands are declared as UnityEngine.Object rather than object, because C#
			// picks a user-defined operator by the static types of its operands.
			UnityEngine.Object o = default;
			UnityEngine.Object other = default;
			// With both sides typed UnityEngine.Object, this binds to Unity's != overload. If
			// either side were typed object, the compiler would instead select the built-in
			// reference comparison, and the overload would no longer be referenced.
			_ = o != other;
			// The three type arguments follow the operator's signature: the left operand, the
			// right operand, and the bool result last.
			var i0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)i0).Invoke(default, o, other);
			((InvokerBase)i0).Invoke(default);
		}

		/// <summary>
		/// The FramerateLimiter prefix changes only the method name. The body references
		/// UnityEngine.Object's == exactly as every other Equality stub in this file does.
		/// </summary>
		[Preserve]
		public static void FramerateLimiter_op_Equality()
		{
			UnityEngine.Object o = default;
			UnityEngine.Object other = default;
			// == resolves to UnityEngine.Object's overload, which Unity defines so that a
			// destroyed object also compares equal to null. The stub needs only the reference to
			// the overload, not its result.
			_ = o == other;
			// StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> is one closed
			// type no matter how many stubs name it, so repeating it here adds references but no
			// new generic instantiation.
			var i0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)i0).Invoke(default, o, other);
			((InvokerBase)i0).Invoke(default);
		}

		/// <summary>
		/// This conversion stub is identical to the FPSDisplay one. A change to how the bool
		/// conversion is referenced has to be repeated in every _op_Implicit stub to stay
		/// consistent.
		/// </summary>
		[Preserve]
		public static void FramerateLimiter_op_Implicit()
		{
			UnityEngine.Object o = default;
			_ = (bool)o;
			// The two Invoke calls that follow go through InvokerBase. One passes default plus the
			// operand and the other passes only default, so both call shapes on the base type are
			// referenced.
			var i0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			((InvokerBase)i0).Invoke(default, o);
			((InvokerBase)i0).Invoke(default);
		}

		[Preserve]
		public static void FramerateLimiter_op_Inequality()
		{
			// These locals are null; because the expression result is discarded, their values
			// never affect which members the stub references.
			UnityEngine.Object o = default;
			UnityEngine.Object other = default;
			_ = o != other;
			// The constructor argument is default; the value passed has no effect on which generic
			// instantiation the compiler sees, because that is fixed by the type arguments alone.
			var i0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)i0).Invoke(default, o, other);
			((InvokerBase)i0).Invoke(default);
		}

		/// <summary>
		/// The GalaxyGravity stubs repeat the same three UnityEngine.Object operators. The prefix
		/// does not narrow the operand type to any GalaxyGravity type.
		/// </summary>
		[Preserve]
		public static void GalaxyGravity_op_Equality()
		{
			UnityEngine.Object o = default;
			UnityEngine.Object other = default;
			// The result is discarded; the comparison exists only so that the operator method
			// appears in compiled code.
			_ = o == other;
			var i0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)i0).Invoke(default, o, other);
			((InvokerBase)i0).Invoke(default);
		}

		/// <summary>
		/// (bool)o calls the same conversion that runs when a UnityEngine.Object is used directly
		/// as a condition, as in if (o).
		/// </summary>
		[Preserve]
		public static void GalaxyGravity_op_Implicit()
		{
			UnityEngine.Object o = default;
			_ = (bool)o;
			// The list has one input type argument plus bool, matching a conversion that takes one
			// UnityEngine.Object and yields a bool.
			var i0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			((InvokerBase)i0).Invoke(default, o);
			((InvokerBase)i0).Invoke(default);
		}

		/// <summary>
		/// The GalaxyGravity inequality stub has the same body as every other _op_Inequality stub
		/// here; only the method name differs.
		/// </summary>
		[Preserve]
		public static void GalaxyGravity_op_Inequality()
		{
			UnityEngine.Object o = default;
			UnityEngine.Object other = default;
			_ = o != other;
			var i0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)i0).Invoke(default, o, other);
			((InvokerBase)i0).Invoke(default);
		}

		/// <summary>
		/// The GameController stubs cover the same trio of operators, again with UnityEngine.Object
		/// operands.
		/// </summary>
		[Preserve]
		public static void GameController_op_Equality()
		{
			UnityEngine.Object o = default;
			UnityEngine.Object other = default;
			// The static operand types decide the overload here too: two UnityEngine.Object locals
			// select Unity's == rather than reference equality.
			_ = o == other;
			var i0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)i0).Invoke(default, o, other);
			((InvokerBase)i0).Invoke(default);
		}

		[Preserve]
		public static void GameController_op_Implicit()
		{
			UnityEngine.Object o = default;
			_ = (bool)o;
			// This is the one-argument instantiation again,
			// StaticFunctionInvoker<UnityEngine.Object, bool>, shared with every _op_Implicit
			// stub.
			var i0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			((InvokerBase)i0).Invoke(default, o);
			((InvokerBase)i0).Invoke(default);
		}

		[Preserve]
		public static void GameController_op_Inequality()
		{
			UnityEngine.Object o = default;
			UnityEngine.Object other = default;
			_ = o != other;
			var i0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)i0).Invoke(default, o, other);
			((InvokerBase)i0).Invoke(default);
		}

		/// <summary>
		/// The GameObjectRecorder_Test stubs follow the identical Equality, Implicit and Inequality
		/// pattern, over UnityEngine.Object.
		/// </summary>
		[Preserve]
		public static void GameObjectRecorder_Test_op_Equality()
		{
			UnityEngine.Object o = default;
			UnityEngine.Object other = default;
			_ = o == other;
			var i0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)i0).Invoke(default, o, other);
			((InvokerBase)i0).Invoke(default);
		}

		[Preserve]
		public static void GameObjectRecorder_Test_op_Implicit()
		{
			UnityEngine.Object o = default;
			// The explicit cast form is needed here; an implicit conversion alone, with no target
			// type, would leave nothing to convert to.
			_ = (bool)o;
			var i0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			((InvokerBase)i0).Invoke(default, o);
			((InvokerBase)i0).Invoke(default);
		}

		[Preserve]
		public static void GameObjectRecorder_Test_op_Inequality()
		{
			UnityEngine.Object o = default;
			UnityEngine.Object other = default;
			_ = o != other;
			var i0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)i0).Invoke(default, o, other);
			((InvokerBase)i0).Invoke(default);
		}

		/// <summary>
		/// The GameSettings stubs are again the three UnityEngine.Object operator stubs under a
		/// different prefix.
		/// </summary>
		[Preserve]
		public static void GameSettings_op_Equality()
		{
			UnityEngine.Object o = default;
			UnityEngine.Object other = default;
			_ = o == other;
			var i0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)i0).Invoke(default, o, other);
			((InvokerBase)i0).Invoke(default);
		}

		[Preserve]
		public static void GameSettings_op_Implicit()
		{
			UnityEngine.Object o = default;
			_ = (bool)o;
			var i0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			((InvokerBase)i0).Invoke(default, o);
			((InvokerBase)i0).Invoke(default);
		}

		[Preserve]
		public static void GameSettings_op_Inequality()
		{
			UnityEngine.Object o = default;
			UnityEngine.Object other = default;
			_ = o != other;
			var i0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)i0).Invoke(default, o, other);
			((InvokerBase)i0).Invoke(default);
		}

		/// <summary>
		/// The GlobalGameController stubs follow the same pattern; none of them calls a
		/// GlobalGameController member.
		/// </summary>
		[Preserve]
		public static void GlobalGameController_op_Equality()
		{
			UnityEngine.Object o = default;
			UnityEngine.Object other = default;
			_ = o == other;
			var i0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)i0).Invoke(default, o, other);
			((InvokerBase)i0).Invoke(default);
		}

		[Preserve]
		public static void GlobalGameController_op_Implicit()
		{
			UnityEngine.Object o = default;
			_ = (bool)o;
			var i0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			((InvokerBase)i0).Invoke(default, o);
			((InvokerBase)i0).Invoke(default);
		}

		[Preserve]
		public static void GlobalGameController_op_Inequality()
		{
			UnityEngine.Object o = default;
			UnityEngine.Object other = default;
			_ = o != other;
			var i0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)i0).Invoke(default, o, other);
			((InvokerBase)i0).Invoke(default);
		}

		/// <summary>
		/// The GlobalGameController_EventsHelper operator stubs come first, followed by the one
		/// stub in this file that targets a member of a project type.
		/// </summary>
		[Preserve]
		public static void GlobalGameController_EventsHelper_op_Equality()
		{
			UnityEngine.Object o = default;
			UnityEngine.Object other = default;
			_ = o == other;
			var i0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)i0).Invoke(default, o, other);
			((InvokerBase)i0).Invoke(default);
		}

		[Preserve]
		public static void GlobalGameController_EventsHelper_op_Implicit()
		{
			UnityEngine.Object o = default;
			_ = (bool)o;
			var i0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			((InvokerBase)i0).Invoke(default, o);
			((InvokerBase)i0).Invoke(default);
		}

		[Preserve]
		public static void GlobalGameController_EventsHelper_op_Inequality()
		{
			UnityEngine.Object o = default;
			UnityEngine.Object other = default;
			_ = o != other;
			var i0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)i0).Invoke(default, o, other);
			((InvokerBase)i0).Invoke(default);
		}

		/// <summary>
		/// Unlike the operator stubs, this one names a project type directly. global:: makes the
		/// lookup start at the global namespace, so a same-named type inside Ludiq.Generated.Aot
		/// cannot capture the reference.
		/// </summary>
		[Preserve]
		public static void GlobalGameController_EventsHelper_ShowTitleTextNumber()
		{
			// default for float is 0f. The local only supplies a float argument so that the call
			// on the next line matches ShowTitleTextNumber(float).
			float number = default;
			((global::GlobalGameController_EventsHelper)default).ShowTitleTextNumber(number);
			// InstanceActionInvoker pairs the declaring type with the float parameter type. Unlike
			// the StaticFunctionInvoker stubs above, no bool or other result type appears in the
			// list.
			var i0 = new InstanceActionInvoker<global::GlobalGameController_EventsHelper, float>(default);
			((InvokerBase)i0).Invoke(default, number);
			((InvokerBase)i0).Invoke(default);
		}

		/// <summary>
		/// The GlobalGameSettings stubs return to the UnityEngine.Object operator pattern.
		/// </summary>
		[Preserve]
		public static void GlobalGameSettings_op_Equality()
		{
			UnityEngine.Object o = default;
			UnityEngine.Object other = default;
			_ = o == other;
			var i0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)i0).Invoke(default, o, other);
			((InvokerBase)i0).Invoke(default);
		}

		[Preserve]
		public static void GlobalGameSettings_op_Implicit()
		{
			UnityEngine.Object o = default;
			_ = (bool)o;
			var i0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			((InvokerBase)i0).Invoke(default, o);
			((InvokerBase)i0).Invoke(default);
		}

		[Preserve]
		public static void GlobalGameSettings_op_Inequality()
		{
			UnityEngine.Object o = default;
			UnityEngine.Object other = default;
			_ = o != other;
			var i0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)i0).Invoke(default, o, other);
			((InvokerBase)i0).Invoke(default);
		}

		/// <summary>
		/// The GlobalInput_PauseListener prefix names a type whose operators are the inherited
		/// UnityEngine.Object ones in this body.
		/// </summary>
		[Preserve]
		public static void GlobalInput_PauseListener_op_Equality()
		{
			UnityEngine.Object o = default;
			UnityEngine.Object other = default;
			_ = o == other;
			var i0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)i0).Invoke(default, o, other);
			((InvokerBase)i0).Invoke(default);
		}

		[Preserve]
		public static void GlobalInput_PauseListener_op_Implicit()
		{
			UnityEngine.Object o = default;
			_ = (bool)o;
			var i0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			((InvokerBase)i0).Invoke(default, o);
			((InvokerBase)i0).Invoke(default);
		}

		[Preserve]
		public static void GlobalInput_PauseListener_op_Inequality()
		{
			UnityEngine.Object o = default;
			UnityEngine.Object other = default;
			_ = o != other;
			var i0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)i0).Invoke(default, o, other);
			((InvokerBase)i0).Invoke(default);
		}

		/// <summary>
		/// The GlobalInput_UnityEvents stubs have the same three bodies as every other prefix
		/// group.
		/// </summary>
		[Preserve]
		public static void GlobalInput_UnityEvents_op_Equality()
		{
			UnityEngine.Object o = default;
			UnityEngine.Object other = default;
			_ = o == other;
			var i0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)i0).Invoke(default, o, other);
			((InvokerBase)i0).Invoke(default);
		}

		[Preserve]
		public static void GlobalInput_UnityEvents_op_Implicit()
		{
			UnityEngine.Object o = default;
			_ = (bool)o;
			var i0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			((InvokerBase)i0).Invoke(default, o);
			((InvokerBase)i0).Invoke(default);
		}

		[Preserve]
		public static void GlobalInput_UnityEvents_op_Inequality()
		{
			UnityEngine.Object o = default;
			UnityEngine.Object other = default;
			_ = o != other;
			var i0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)i0).Invoke(default, o, other);
			((InvokerBase)i0).Invoke(default);
		}

		/// <summary>
		/// The GlobalInputActions stubs again use UnityEngine.Object operands for ==, != and the
		/// bool conversion.
		/// </summary>
		[Preserve]
		public static void GlobalInputActions_op_Equality()
		{
			UnityEngine.Object o = default;
			UnityEngine.Object other = default;
			_ = o == other;
			var i0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)i0).Invoke(default, o, other);
			((InvokerBase)i0).Invoke(default);
		}

		[Preserve]
		public static void GlobalInputActions_op_Implicit()
		{
			UnityEngine.Object o = default;
			_ = (bool)o;
			var i0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			((InvokerBase)i0).Invoke(default, o);
			((InvokerBase)i0).Invoke(default);
		}

		[Preserve]
		public static void GlobalInputActions_op_Inequality()
		{
			UnityEngine.Object o = default;
			UnityEngine.Object other = default;
			_ = o != other;
			var i0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)i0).Invoke(default, o, other);
			((InvokerBase)i0).Invoke(default);
		}

		/// <summary>
		/// The GraphicsMenuController stubs reference the same operators as the stubs above.
		/// </summary>
		[Preserve]
		public static void GraphicsMenuController_op_Equality()
		{
			UnityEngine.Object o = default;
			UnityEngine.Object other = default;
			_ = o == other;
			var i0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)i0).Invoke(default, o, other);
			((InvokerBase)i0).Invoke(default);
		}

		[Preserve]
		public static void GraphicsMenuController_op_Implicit()
		{
			UnityEngine.Object o = default;
			_ = (bool)o;
			var i0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			((InvokerBase)i0).Invoke(default, o);
			((InvokerBase)i0).Invoke(default);
		}

		[Preserve]
		public static void GraphicsMenuController_op_Inequality()
		{
			UnityEngine.Object o = default;
			UnityEngine.Object other = default;
			_ = o != other;
			var i0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)i0).Invoke(default, o, other);
			((InvokerBase)i0).Invoke(default);
		}

		/// <summary>
		/// The GravityController stubs follow the same pattern; the bodies do not depend on the
		/// prefix.
		/// </summary>
		[Preserve]
		public static void GravityController_op_Equality()
		{
			UnityEngine.Object o = default;
			UnityEngine.Object other = default;
			_ = o == other;
			var i0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)i0).Invoke(default, o, other);
			((InvokerBase)i0).Invoke(default);
		}

		[Preserve]
		public static void GravityController_op_Implicit()
		{
			UnityEngine.Object o = default;
			_ = (bool)o;
			var i0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			((InvokerBase)i0).Invoke(default, o);
			((InvokerBase)i0).Invoke(default);
		}

		[Preserve]
		public static void GravityController_op_Inequality()
		{
			UnityEngine.Object o = default;
			UnityEngine.Object other = default;
			_ = o != other;
			var i0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)i0).Invoke(default, o, other);
			((InvokerBase)i0).Invoke(default);
		}

		/// <summary>
		/// The GroundFrictionModifier stubs are the same UnityEngine.Object operator trio.
		/// </summary>
		[Preserve]
		public static void GroundFrictionModifier_op_Equality()
		{
			UnityEngine.Object o = default;
			UnityEngine.Object other = default;
			_ = o == other;
			var i0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)i0).Invoke(default, o, other);
			((InvokerBase)i0).Invoke(default);
		}

		[Preserve]
		public static void GroundFrictionModifier_op_Implicit()
		{
			UnityEngine.Object o = default;
			_ = (bool)o;
			var i0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			((InvokerBase)i0).Invoke(default, o);
			((InvokerBase)i0).Invoke(default);
		}

		[Preserve]
		public static void GroundFrictionModifier_op_Inequality()
		{
			UnityEngine.Object o = default;
			UnityEngine.Object other = default;
			_ = o != other;
			var i0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)i0).Invoke(default, o, other);
			((InvokerBase)i0).Invoke(default);
		}

		/// <summary>
		/// The GroundMaxAngleModifier stubs repeat the pattern with no type-specific code.
		/// </summary>
		[Preserve]
		public static void GroundMaxAngleModifier_op_Equality()
		{
			UnityEngine.Object o = default;
			UnityEngine.Object other = default;
			_ = o == other;
			var i0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)i0).Invoke(default, o, other);
			((InvokerBase)i0).Invoke(default);
		}

		[Preserve]
		public static void GroundMaxAngleModifier_op_Implicit()
		{
			UnityEngine.Object o = default;
			_ = (bool)o;
			var i0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			((InvokerBase)i0).Invoke(default, o);
			((InvokerBase)i0).Invoke(default);
		}

		[Preserve]
		public static void GroundMaxAngleModifier_op_Inequality()
		{
			UnityEngine.Object o = default;
			UnityEngine.Object other = default;
			_ = o != other;
			var i0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)i0).Invoke(default, o, other);
			((InvokerBase)i0).Invoke(default);
		}

		/// <summary>
		/// The HangbarInteractable stubs reference UnityEngine.Object's operators just like the
		/// groups before them.
		/// </summary>
		[Preserve]
		public static void HangbarInteractable_op_Equality()
		{
			UnityEngine.Object o = default;
			UnityEngine.Object other = default;
			_ = o == other;
			var i0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)i0).Invoke(default, o, other);
			((InvokerBase)i0).Invoke(default);
		}

		[Preserve]
		public static void HangbarInteractable_op_Implicit()
		{
			UnityEngine.Object o = default;
			_ = (bool)o;
			var i0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			((InvokerBase)i0).Invoke(default, o);
			((InvokerBase)i0).Invoke(default);
		}

		[Preserve]
		public static void HangbarInteractable_op_Inequality()
		{
			UnityEngine.Object o = default;
			UnityEngine.Object other = default;
			_ = o != other;
			var i0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)i0).Invoke(default, o, other);
			((InvokerBase)i0).Invoke(default);
		}

		/// <summary>
		/// The HealthShield stubs use the same bodies; only the method names distinguish them.
		/// </summary>
		[Preserve]
		public static void HealthShield_op_Equality()
		{
			UnityEngine.Object o = default;
			UnityEngine.Object other = default;
			_ = o == other;
			var i0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)i0).Invoke(default, o, other);
			((InvokerBase)i0).Invoke(default);
		}

		[Preserve]
		public static void HealthShield_op_Implicit()
		{
			UnityEngine.Object o = default;
			_ = (bool)o;
			var i0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			((InvokerBase)i0).Invoke(default, o);
			((InvokerBase)i0).Invoke(default);
		}

		[Preserve]
		public static void HealthShield_op_Inequality()
		{
			UnityEngine.Object o = default;
			UnityEngine.Object other = default;
			_ = o != other;
			var i0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)i0).Invoke(default, o, other);
			((InvokerBase)i0).Invoke(default);
		}

		/// <summary>
		/// The HEU_AssetEventReceiverTest stubs are again the UnityEngine.Object ==, != and bool
		/// conversion.
		/// </summary>
		[Preserve]
		public static void HEU_AssetEventReceiverTest_op_Equality()
		{
			UnityEngine.Object o = default;
			UnityEngine.Object other = default;
			_ = o == other;
			var i0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)i0).Invoke(default, o, other);
			((InvokerBase)i0).Invoke(default);
		}

		[Preserve]
		public static void HEU_AssetEventReceiverTest_op_Implicit()
		{
			UnityEngine.Object o = default;
			_ = (bool)o;
			var i0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			((InvokerBase)i0).Invoke(default, o);
			((InvokerBase)i0).Invoke(default);
		}

		[Preserve]
		public static void HEU_AssetEventReceiverTest_op_Inequality()
		{
			UnityEngine.Object o = default;
			UnityEngine.Object other = default;
			_ = o != other;
			var i0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)i0).Invoke(default, o, other);
			((InvokerBase)i0).Invoke(default);
		}

		/// <summary>
		/// The HEU_ExampleInstanceCustomAttribute Equality stub uses the same two-operand
		/// instantiation as all the other Equality stubs.
		/// </summary>
		[Preserve]
		public static void HEU_ExampleInstanceCustomAttribute_op_Equality()
		{
			UnityEngine.Object o = default;
			UnityEngine.Object other = default;
			_ = o == other;
			var i0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)i0).Invoke(default, o, other);
			((InvokerBase)i0).Invoke(default);
		}

		/// <summary>
		/// The last stub in this part of AotStubs is the conversion pattern once more: one
		/// UnityEngine.Object operand and a discarded bool.
		/// </summary>
		[Preserve]
		public static void HEU_ExampleInstanceCustomAttribute_op_Implicit()
		{
			UnityEngine.Object o = default;
			_ = (bool)o;
			var i0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			((InvokerBase)i0).Invoke(default, o);
			((InvokerBase)i0).Invoke(default);
		}
	}
}
