/*
 * Keeps UnityEngine.Object's ==, != and bool-conversion operators reachable, together with
 * System.Single's six comparison operators and the StaticFunctionInvoker generic types that wrap
 * them, for builds that strip unreferenced code or compile ahead of time. Each method is a static,
 * parameterless stub marked [Preserve]. It declares operands set to default, applies the operator
 * directly where that produces a method call, and then builds an invoker with matching type
 * arguments and calls its Invoke in two ways. No state is shared, no call order matters, and every
 * result is discarded. The comment after each method's closing brace names the operator it
 * references.
 */
using System;
using Bolt;
using UnityEngine.Scripting;

namespace Ludiq.Generated.Aot
{
	public partial class AotStubs
	{
		/// <summary>
		/// [Preserve] comes from UnityEngine.Scripting and tells Unity's code stripping to keep
		/// this method even though nothing calls it. Without it the stub could be removed, and with
		/// it the only references to the operator and invoker type below.
		/// </summary>
		[Preserve]
		public static void Explosion_op_Inequality()
		{
			// Both operands are default, which for UnityEngine.Object means null. The braced line
			// that follows applies != directly, so the operator appears as an ordinary call. With
			// two nulls, Unity's != would give false, and the discard drops that value.
			UnityEngine.Object o1 = default, o2 = default;
			{ var _ = o1 != o2; }
			// The invoker's type arguments are the operator's parameter types followed by its
			// return type: Object, Object, Boolean. The constructor receives default, so what this
			// line contributes is the closed generic type StaticFunctionInvoker<Object, Object,
			// Boolean>.
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(default);
			// Passes a default target plus both typed operands, which references the Invoke form
			// that takes the arguments one by one.
			invoker1.Invoke(default, o1, o2);
			// Passes only the target, which references a second Invoke form on the same closed
			// type. Keeping both calls references both entry points for this type-argument list.
			invoker1.Invoke(default);
		} // UnityEngine.Object.op_Inequality(UnityEngine.Object,UnityEngine.Object)

		/// <summary>
		/// From here on, each name prefix gets up to three stubs in the same pattern: Equality uses
		/// ==, Implicit uses the conversion to Boolean, and Inequality uses !=.
		/// </summary>
		[Preserve]
		public static void ExtendedFlycam_op_Equality()
		{
			// For ==, two null UnityEngine.Object operands compare equal, so the discarded result
			// of the direct expression would be true.
			UnityEngine.Object o1 = default, o2 = default;
			{ var _ = o1 == o2; }
			// This is the same closed type as the inequality stub. == and != share the parameter
			// list (Object, Object) and both return Boolean, so both reference
			// StaticFunctionInvoker<Object, Object, Boolean>.
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(default);
			invoker1.Invoke(default, o1, o2);
			invoker1.Invoke(default);
		} // UnityEngine.Object.op_Equality(UnityEngine.Object,UnityEngine.Object)

		[Preserve]
		public static void ExtendedFlycam_op_Implicit()
		{
			// The implicit stub has a single operand. The cast on the next line calls
			// UnityEngine.Object's conversion to bool, which yields false for the null default
			// used here.
			UnityEngine.Object o = default;
			{ var _ = (Boolean)o; }
			// One parameter plus the return type gives StaticFunctionInvoker<Object, Boolean>.
			// This two-argument closed type is distinct from the three-argument one used by the
			// binary operators.
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, Boolean>(default);
			// Typed call with the default target and the single operand.
			invoker1.Invoke(default, o);
			// Target-only call, matching the second Invoke call in the binary stubs.
			invoker1.Invoke(default);
		} // UnityEngine.Object.op_Implicit(UnityEngine.Object)

		[Preserve]
		public static void ExtendedFlycam_op_Inequality()
		{
			// Same body as the first inequality stub; only the name prefix differs.
			UnityEngine.Object o1 = default, o2 = default;
			{ var _ = o1 != o2; }
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(default);
			invoker1.Invoke(default, o1, o2);
			invoker1.Invoke(default);
		} // UnityEngine.Object.op_Inequality(UnityEngine.Object,UnityEngine.Object)

		/// <summary>
		/// The name prefix only groups the stubs by name. The body references UnityEngine.Object's
		/// operator, not a member of any type with that name.
		/// </summary>
		[Preserve]
		public static void FallDeathTriggerInteractable_op_Equality()
		{
			UnityEngine.Object o1 = default, o2 = default;
			{ var _ = o1 == o2; }
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(default);
			invoker1.Invoke(default, o1, o2);
			invoker1.Invoke(default);
		} // UnityEngine.Object.op_Equality(UnityEngine.Object,UnityEngine.Object)

		[Preserve]
		public static void FallDeathTriggerInteractable_op_Implicit()
		{
			// A default operand again, so the discarded conversion would be false.
			UnityEngine.Object o = default;
			{ var _ = (Boolean)o; }
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, Boolean>(default);
			invoker1.Invoke(default, o);
			invoker1.Invoke(default);
		} // UnityEngine.Object.op_Implicit(UnityEngine.Object)

		[Preserve]
		public static void FallDeathTriggerInteractable_op_Inequality()
		{
			UnityEngine.Object o1 = default, o2 = default;
			{ var _ = o1 != o2; }
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(default);
			invoker1.Invoke(default, o1, o2);
			invoker1.Invoke(default);
		} // UnityEngine.Object.op_Inequality(UnityEngine.Object,UnityEngine.Object)

		/// <summary>
		/// This group repeats the three-stub pattern unchanged.
		/// </summary>
		[Preserve]
		public static void FanInteractable_op_Equality()
		{
			UnityEngine.Object o1 = default, o2 = default;
			{ var _ = o1 == o2; }
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(default);
			invoker1.Invoke(default, o1, o2);
			invoker1.Invoke(default);
		} // UnityEngine.Object.op_Equality(UnityEngine.Object,UnityEngine.Object)

		[Preserve]
		public static void FanInteractable_op_Implicit()
		{
			UnityEngine.Object o = default;
			{ var _ = (Boolean)o; }
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, Boolean>(default);
			invoker1.Invoke(default, o);
			invoker1.Invoke(default);
		} // UnityEngine.Object.op_Implicit(UnityEngine.Object)

		[Preserve]
		public static void FanInteractable_op_Inequality()
		{
			UnityEngine.Object o1 = default, o2 = default;
			{ var _ = o1 != o2; }
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(default);
			invoker1.Invoke(default, o1, o2);
			invoker1.Invoke(default);
		} // UnityEngine.Object.op_Inequality(UnityEngine.Object,UnityEngine.Object)

		/// <summary>
		/// A prefix containing an underscore still follows the same pattern; the body does not
		/// depend on the name.
		/// </summary>
		[Preserve]
		public static void FanInteractable_Suck_op_Equality()
		{
			UnityEngine.Object o1 = default, o2 = default;
			{ var _ = o1 == o2; }
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(default);
			invoker1.Invoke(default, o1, o2);
			invoker1.Invoke(default);
		} // UnityEngine.Object.op_Equality(UnityEngine.Object,UnityEngine.Object)

		[Preserve]
		public static void FanInteractable_Suck_op_Implicit()
		{
			UnityEngine.Object o = default;
			{ var _ = (Boolean)o; }
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, Boolean>(default);
			invoker1.Invoke(default, o);
			invoker1.Invoke(default);
		} // UnityEngine.Object.op_Implicit(UnityEngine.Object)

		[Preserve]
		public static void FanInteractable_Suck_op_Inequality()
		{
			UnityEngine.Object o1 = default, o2 = default;
			{ var _ = o1 != o2; }
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(default);
			invoker1.Invoke(default, o1, o2);
			invoker1.Invoke(default);
		} // UnityEngine.Object.op_Inequality(UnityEngine.Object,UnityEngine.Object)

		/// <summary>
		/// The longer, underscore-joined prefixes that start here change nothing in the body, which
		/// still references UnityEngine.Object.op_Equality.
		/// </summary>
		[Preserve]
		public static void Faucet_Interaction_DialogueTrigger_op_Equality()
		{
			UnityEngine.Object o1 = default, o2 = default;
			{ var _ = o1 == o2; }
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(default);
			invoker1.Invoke(default, o1, o2);
			invoker1.Invoke(default);
		} // UnityEngine.Object.op_Equality(UnityEngine.Object,UnityEngine.Object)

		[Preserve]
		public static void Faucet_Interaction_DialogueTrigger_op_Implicit()
		{
			UnityEngine.Object o = default;
			{ var _ = (Boolean)o; }
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, Boolean>(default);
			invoker1.Invoke(default, o);
			invoker1.Invoke(default);
		} // UnityEngine.Object.op_Implicit(UnityEngine.Object)

		[Preserve]
		public static void Faucet_Interaction_DialogueTrigger_op_Inequality()
		{
			UnityEngine.Object o1 = default, o2 = default;
			{ var _ = o1 != o2; }
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(default);
			invoker1.Invoke(default, o1, o2);
			invoker1.Invoke(default);
		} // UnityEngine.Object.op_Inequality(UnityEngine.Object,UnityEngine.Object)

		/// <summary>
		/// The equality stub for this prefix; its body matches the one at the top of the previous
		/// group.
		/// </summary>
		[Preserve]
		public static void Faucet_Interaction_HeadStrikeInteractable_op_Equality()
		{
			UnityEngine.Object o1 = default, o2 = default;
			{ var _ = o1 == o2; }
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(default);
			invoker1.Invoke(default, o1, o2);
			invoker1.Invoke(default);
		} // UnityEngine.Object.op_Equality(UnityEngine.Object,UnityEngine.Object)

		[Preserve]
		public static void Faucet_Interaction_HeadStrikeInteractable_op_Implicit()
		{
			UnityEngine.Object o = default;
			{ var _ = (Boolean)o; }
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, Boolean>(default);
			invoker1.Invoke(default, o);
			invoker1.Invoke(default);
		} // UnityEngine.Object.op_Implicit(UnityEngine.Object)

		[Preserve]
		public static void Faucet_Interaction_HeadStrikeInteractable_op_Inequality()
		{
			UnityEngine.Object o1 = default, o2 = default;
			{ var _ = o1 != o2; }
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(default);
			invoker1.Invoke(default, o1, o2);
			invoker1.Invoke(default);
		} // UnityEngine.Object.op_Inequality(UnityEngine.Object,UnityEngine.Object)

		/// <summary>
		/// Same equality pattern under another prefix.
		/// </summary>
		[Preserve]
		public static void Faucet_Interaction_LepInteraction_op_Equality()
		{
			UnityEngine.Object o1 = default, o2 = default;
			{ var _ = o1 == o2; }
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(default);
			invoker1.Invoke(default, o1, o2);
			invoker1.Invoke(default);
		} // UnityEngine.Object.op_Equality(UnityEngine.Object,UnityEngine.Object)

		[Preserve]
		public static void Faucet_Interaction_LepInteraction_op_Implicit()
		{
			UnityEngine.Object o = default;
			{ var _ = (Boolean)o; }
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, Boolean>(default);
			invoker1.Invoke(default, o);
			invoker1.Invoke(default);
		} // UnityEngine.Object.op_Implicit(UnityEngine.Object)

		[Preserve]
		public static void Faucet_Interaction_LepInteraction_op_Inequality()
		{
			UnityEngine.Object o1 = default, o2 = default;
			{ var _ = o1 != o2; }
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(default);
			invoker1.Invoke(default, o1, o2);
			invoker1.Invoke(default);
		} // UnityEngine.Object.op_Inequality(UnityEngine.Object,UnityEngine.Object)

		/// <summary>
		/// This prefix also maps to UnityEngine.Object's operators, as the comments after the
		/// closing braces show.
		/// </summary>
		[Preserve]
		public static void FixedConstraint_op_Equality()
		{
			UnityEngine.Object o1 = default, o2 = default;
			{ var _ = o1 == o2; }
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(default);
			invoker1.Invoke(default, o1, o2);
			invoker1.Invoke(default);
		} // UnityEngine.Object.op_Equality(UnityEngine.Object,UnityEngine.Object)

		[Preserve]
		public static void FixedConstraint_op_Implicit()
		{
			UnityEngine.Object o = default;
			{ var _ = (Boolean)o; }
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, Boolean>(default);
			invoker1.Invoke(default, o);
			invoker1.Invoke(default);
		} // UnityEngine.Object.op_Implicit(UnityEngine.Object)

		[Preserve]
		public static void FixedConstraint_op_Inequality()
		{
			UnityEngine.Object o1 = default, o2 = default;
			{ var _ = o1 != o2; }
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(default);
			invoker1.Invoke(default, o1, o2);
			invoker1.Invoke(default);
		} // UnityEngine.Object.op_Inequality(UnityEngine.Object,UnityEngine.Object)

		/// <summary>
		/// Another identical set of three stubs under a new prefix.
		/// </summary>
		[Preserve]
		public static void FixedPlayableDirector_op_Equality()
		{
			UnityEngine.Object o1 = default, o2 = default;
			{ var _ = o1 == o2; }
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(default);
			invoker1.Invoke(default, o1, o2);
			invoker1.Invoke(default);
		} // UnityEngine.Object.op_Equality(UnityEngine.Object,UnityEngine.Object)

		[Preserve]
		public static void FixedPlayableDirector_op_Implicit()
		{
			UnityEngine.Object o = default;
			{ var _ = (Boolean)o; }
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, Boolean>(default);
			invoker1.Invoke(default, o);
			invoker1.Invoke(default);
		} // UnityEngine.Object.op_Implicit(UnityEngine.Object)

		[Preserve]
		public static void FixedPlayableDirector_op_Inequality()
		{
			UnityEngine.Object o1 = default, o2 = default;
			{ var _ = o1 != o2; }
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(default);
			invoker1.Invoke(default, o1, o2);
			invoker1.Invoke(default);
		} // UnityEngine.Object.op_Inequality(UnityEngine.Object,UnityEngine.Object)

		/// <summary>
		/// The last UnityEngine.Object group before the float stubs.
		/// </summary>
		[Preserve]
		public static void FlipPlatInteractable_op_Equality()
		{
			UnityEngine.Object o1 = default, o2 = default;
			{ var _ = o1 == o2; }
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(default);
			invoker1.Invoke(default, o1, o2);
			invoker1.Invoke(default);
		} // UnityEngine.Object.op_Equality(UnityEngine.Object,UnityEngine.Object)

		[Preserve]
		public static void FlipPlatInteractable_op_Implicit()
		{
			UnityEngine.Object o = default;
			{ var _ = (Boolean)o; }
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, Boolean>(default);
			invoker1.Invoke(default, o);
			invoker1.Invoke(default);
		} // UnityEngine.Object.op_Implicit(UnityEngine.Object)

		[Preserve]
		public static void FlipPlatInteractable_op_Inequality()
		{
			UnityEngine.Object o1 = default, o2 = default;
			{ var _ = o1 != o2; }
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(default);
			invoker1.Invoke(default, o1, o2);
			invoker1.Invoke(default);
		} // UnityEngine.Object.op_Inequality(UnityEngine.Object,UnityEngine.Object)

		/// <summary>
		/// The float stubs reference System.Single's operators, so the operands are Single and
		/// default to 0. Unlike the Object stubs, they have no direct expression line, because
		/// comparing two floats in C# uses the language's built-in comparison rather than a method
		/// call.
		/// </summary>
		[Preserve]
		public static void float_op_Equality()
		{
			Single o1 = default, o2 = default;
			// All six float stubs build StaticFunctionInvoker<Single, Single, Boolean>, since each
			// comparison takes two floats and returns bool.
			var invoker1 = new StaticFunctionInvoker<Single, Single, Boolean>(default);
			// If the operators were applied to these operands, 0 and 0, then == would be true, !=
			// false, > and < false, and >= and <= true. The Invoke results are discarded either
			// way.
			invoker1.Invoke(default, o1, o2);
			invoker1.Invoke(default);
		} // System.Single.op_Equality(System.Single,System.Single)

		/// <summary>
		/// The body is identical to the float equality stub; only the method name and the trailing
		/// comment name a different operator, op_GreaterThan.
		/// </summary>
		[Preserve]
		public static void float_op_GreaterThan()
		{
			Single o1 = default, o2 = default;
			var invoker1 = new StaticFunctionInvoker<Single, Single, Boolean>(default);
			invoker1.Invoke(default, o1, o2);
			invoker1.Invoke(default);
		} // System.Single.op_GreaterThan(System.Single,System.Single)

		/// <summary>
		/// The same float invoker body, with the trailing comment naming op_GreaterThanOrEqual.
		/// </summary>
		[Preserve]
		public static void float_op_GreaterThanOrEqual()
		{
			Single o1 = default, o2 = default;
			var invoker1 = new StaticFunctionInvoker<Single, Single, Boolean>(default);
			invoker1.Invoke(default, o1, o2);
			invoker1.Invoke(default);
		} // System.Single.op_GreaterThanOrEqual(System.Single,System.Single)

		/// <summary>
		/// The same float invoker body, for op_Inequality.
		/// </summary>
		[Preserve]
		public static void float_op_Inequality()
		{
			Single o1 = default, o2 = default;
			var invoker1 = new StaticFunctionInvoker<Single, Single, Boolean>(default);
			invoker1.Invoke(default, o1, o2);
			invoker1.Invoke(default);
		} // System.Single.op_Inequality(System.Single,System.Single)

		/// <summary>
		/// The same float invoker body, for op_LessThan.
		/// </summary>
		[Preserve]
		public static void float_op_LessThan()
		{
			Single o1 = default, o2 = default;
			var invoker1 = new StaticFunctionInvoker<Single, Single, Boolean>(default);
			invoker1.Invoke(default, o1, o2);
			invoker1.Invoke(default);
		} // System.Single.op_LessThan(System.Single,System.Single)

		/// <summary>
		/// The last float stub, for op_LessThanOrEqual. It has the same shape as the five above it.
		/// </summary>
		[Preserve]
		public static void float_op_LessThanOrEqual()
		{
			Single o1 = default, o2 = default;
			var invoker1 = new StaticFunctionInvoker<Single, Single, Boolean>(default);
			invoker1.Invoke(default, o1, o2);
			invoker1.Invoke(default);
		} // System.Single.op_LessThanOrEqual(System.Single,System.Single)

		/// <summary>
		/// Back to UnityEngine.Object operands, so the direct-expression line returns.
		/// </summary>
		[Preserve]
		public static void FloatView_op_Equality()
		{
			UnityEngine.Object o1 = default, o2 = default;
			{ var _ = o1 == o2; }
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(default);
			invoker1.Invoke(default, o1, o2);
			invoker1.Invoke(default);
		} // UnityEngine.Object.op_Equality(UnityEngine.Object,UnityEngine.Object)

		[Preserve]
		public static void FloatView_op_Implicit()
		{
			UnityEngine.Object o = default;
			{ var _ = (Boolean)o; }
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, Boolean>(default);
			invoker1.Invoke(default, o);
			invoker1.Invoke(default);
		} // UnityEngine.Object.op_Implicit(UnityEngine.Object)

		[Preserve]
		public static void FloatView_op_Inequality()
		{
			UnityEngine.Object o1 = default, o2 = default;
			{ var _ = o1 != o2; }
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(default);
			invoker1.Invoke(default, o1, o2);
			invoker1.Invoke(default);
		} // UnityEngine.Object.op_Inequality(UnityEngine.Object,UnityEngine.Object)

		/// <summary>
		/// The long namespaced prefixes from here on still carry the standard UnityEngine.Object
		/// body.
		/// </summary>
		[Preserve]
		public static void FluffyUnderware_Curvy_Components_CurvyGLRenderer_op_Equality()
		{
			UnityEngine.Object o1 = default, o2 = default;
			{ var _ = o1 == o2; }
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(default);
			invoker1.Invoke(default, o1, o2);
			invoker1.Invoke(default);
		} // UnityEngine.Object.op_Equality(UnityEngine.Object,UnityEngine.Object)

		[Preserve]
		public static void FluffyUnderware_Curvy_Components_CurvyGLRenderer_op_Implicit()
		{
			UnityEngine.Object o = default;
			{ var _ = (Boolean)o; }
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, Boolean>(default);
			invoker1.Invoke(default, o);
			invoker1.Invoke(default);
		} // UnityEngine.Object.op_Implicit(UnityEngine.Object)

		[Preserve]
		public static void FluffyUnderware_Curvy_Components_CurvyGLRenderer_op_Inequality()
		{
			UnityEngine.Object o1 = default, o2 = default;
			{ var _ = o1 != o2; }
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(default);
			invoker1.Invoke(default, o1, o2);
			invoker1.Invoke(default);
		} // UnityEngine.Object.op_Inequality(UnityEngine.Object,UnityEngine.Object)

		/// <summary>
		/// Another namespaced prefix with the identical three-stub pattern.
		/// </summary>
		[Preserve]
		public static void FluffyUnderware_Curvy_Components_CurvyLineRenderer_op_Equality()
		{
			UnityEngine.Object o1 = default, o2 = default;
			{ var _ = o1 == o2; }
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(default);
			invoker1.Invoke(default, o1, o2);
			invoker1.Invoke(default);
		} // UnityEngine.Object.op_Equality(UnityEngine.Object,UnityEngine.Object)

		[Preserve]
		public static void FluffyUnderware_Curvy_Components_CurvyLineRenderer_op_Implicit()
		{
			UnityEngine.Object o = default;
			{ var _ = (Boolean)o; }
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, Boolean>(default);
			invoker1.Invoke(default, o);
			invoker1.Invoke(default);
		} // UnityEngine.Object.op_Implicit(UnityEngine.Object)

		[Preserve]
		public static void FluffyUnderware_Curvy_Components_CurvyLineRenderer_op_Inequality()
		{
			UnityEngine.Object o1 = default, o2 = default;
			{ var _ = o1 != o2; }
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(default);
			invoker1.Invoke(default, o1, o2);
			invoker1.Invoke(default);
		} // UnityEngine.Object.op_Inequality(UnityEngine.Object,UnityEngine.Object)

		/// <summary>
		/// Equality stub; the direct == on two nulls again gives a discarded true.
		/// </summary>
		[Preserve]
		public static void FluffyUnderware_Curvy_Controllers_ConnectedControlPointsSelector_op_Equality()
		{
			UnityEngine.Object o1 = default, o2 = default;
			{ var _ = o1 == o2; }
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(default);
			invoker1.Invoke(default, o1, o2);
			invoker1.Invoke(default);
		} // UnityEngine.Object.op_Equality(UnityEngine.Object,UnityEngine.Object)

		[Preserve]
		public static void FluffyUnderware_Curvy_Controllers_ConnectedControlPointsSelector_op_Implicit()
		{
			UnityEngine.Object o = default;
			{ var _ = (Boolean)o; }
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, Boolean>(default);
			invoker1.Invoke(default, o);
			invoker1.Invoke(default);
		} // UnityEngine.Object.op_Implicit(UnityEngine.Object)

		[Preserve]
		public static void FluffyUnderware_Curvy_Controllers_ConnectedControlPointsSelector_op_Inequality()
		{
			UnityEngine.Object o1 = default, o2 = default;
			{ var _ = o1 != o2; }
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(default);
			invoker1.Invoke(default, o1, o2);
			invoker1.Invoke(default);
		} // UnityEngine.Object.op_Inequality(UnityEngine.Object,UnityEngine.Object)

		/// <summary>
		/// Same pattern; the invoker types are StaticFunctionInvoker&lt;Object, Object, Boolean&gt;
		/// for == and !=, and StaticFunctionInvoker&lt;Object, Boolean&gt; for the conversion.
		/// </summary>
		[Preserve]
		public static void FluffyUnderware_Curvy_Controllers_CurvyController_op_Equality()
		{
			UnityEngine.Object o1 = default, o2 = default;
			{ var _ = o1 == o2; }
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(default);
			invoker1.Invoke(default, o1, o2);
			invoker1.Invoke(default);
		} // UnityEngine.Object.op_Equality(UnityEngine.Object,UnityEngine.Object)

		[Preserve]
		public static void FluffyUnderware_Curvy_Controllers_CurvyController_op_Implicit()
		{
			UnityEngine.Object o = default;
			{ var _ = (Boolean)o; }
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, Boolean>(default);
			invoker1.Invoke(default, o);
			invoker1.Invoke(default);
		} // UnityEngine.Object.op_Implicit(UnityEngine.Object)

		[Preserve]
		public static void FluffyUnderware_Curvy_Controllers_CurvyController_op_Inequality()
		{
			UnityEngine.Object o1 = default, o2 = default;
			{ var _ = o1 != o2; }
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(default);
			invoker1.Invoke(default, o1, o2);
			invoker1.Invoke(default);
		} // UnityEngine.Object.op_Inequality(UnityEngine.Object,UnityEngine.Object)

		/// <summary>
		/// Another namespaced group; its Implicit stub below references the conversion to Boolean
		/// in the same way as the earlier ones.
		/// </summary>
		[Preserve]
		public static void FluffyUnderware_Curvy_Controllers_PathController_op_Equality()
		{
			UnityEngine.Object o1 = default, o2 = default;
			{ var _ = o1 == o2; }
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(default);
			invoker1.Invoke(default, o1, o2);
			invoker1.Invoke(default);
		} // UnityEngine.Object.op_Equality(UnityEngine.Object,UnityEngine.Object)

		[Preserve]
		public static void FluffyUnderware_Curvy_Controllers_PathController_op_Implicit()
		{
			UnityEngine.Object o = default;
			{ var _ = (Boolean)o; }
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, Boolean>(default);
			invoker1.Invoke(default, o);
			invoker1.Invoke(default);
		} // UnityEngine.Object.op_Implicit(UnityEngine.Object)

		[Preserve]
		public static void FluffyUnderware_Curvy_Controllers_PathController_op_Inequality()
		{
			UnityEngine.Object o1 = default, o2 = default;
			{ var _ = o1 != o2; }
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(default);
			invoker1.Invoke(default, o1, o2);
			invoker1.Invoke(default);
		} // UnityEngine.Object.op_Inequality(UnityEngine.Object,UnityEngine.Object)

		/// <summary>
		/// Equality, Implicit and Inequality follow in the same order as in every other
		/// UnityEngine.Object group.
		/// </summary>
		[Preserve]
		public static void FluffyUnderware_Curvy_Controllers_SplineController_op_Equality()
		{
			UnityEngine.Object o1 = default, o2 = default;
			{ var _ = o1 == o2; }
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(default);
			invoker1.Invoke(default, o1, o2);
			invoker1.Invoke(default);
		} // UnityEngine.Object.op_Equality(UnityEngine.Object,UnityEngine.Object)

		[Preserve]
		public static void FluffyUnderware_Curvy_Controllers_SplineController_op_Implicit()
		{
			UnityEngine.Object o = default;
			{ var _ = (Boolean)o; }
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, Boolean>(default);
			invoker1.Invoke(default, o);
			invoker1.Invoke(default);
		} // UnityEngine.Object.op_Implicit(UnityEngine.Object)

		[Preserve]
		public static void FluffyUnderware_Curvy_Controllers_SplineController_op_Inequality()
		{
			UnityEngine.Object o1 = default, o2 = default;
			{ var _ = o1 != o2; }
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(default);
			invoker1.Invoke(default, o1, o2);
			invoker1.Invoke(default);
		} // UnityEngine.Object.op_Inequality(UnityEngine.Object,UnityEngine.Object)

		/// <summary>
		/// The final stub in this class part: an Equality stub with the same body as every other
		/// Equality stub here.
		/// </summary>
		[Preserve]
		public static void FluffyUnderware_Curvy_Controllers_UITextSplineController_op_Equality()
		{
			UnityEngine.Object o1 = default, o2 = default;
			{ var _ = o1 == o2; }
			// Builds the same closed binary invoker type as the other Object equality stubs.
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(default);
			invoker1.Invoke(default, o1, o2);
			// The target-only Invoke call that closes this stub, as in the others.
			invoker1.Invoke(default);
		} // UnityEngine.Object.op_Equality(UnityEngine.Object,UnityEngine.Object)
	}
}
