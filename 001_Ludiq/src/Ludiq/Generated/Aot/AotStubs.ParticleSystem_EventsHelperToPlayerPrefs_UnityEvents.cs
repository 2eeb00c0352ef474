/*
 * Holds static methods marked with Unity's Preserve attribute, so code stripping keeps them. They
 * reference the UnityEngine.Object implicit bool conversion, its == and != operators, a
 * PauseMenu.Pause call, and closed StaticFunctionInvoker and InstanceActionInvoker types, so a
 * build that compiles ahead of time has code for those generic instantiations. Every method
 * follows one pattern: it declares default operands, applies the operator or makes the call
 * directly, then builds an invoker over the same signature and calls its Invoke twice, once with
 * the full argument list and once with the target alone. No method touches shared state or depends
 * on call order, and every computed result is left in a discarded local.
 */
using Ludiq;

namespace Ludiq.Generated.Aot
{
	public partial class AotStubs
	{
		/// <summary>
		/// Each _op_Equality, _op_Implicit and _op_Inequality method here uses UnityEngine.Object
		/// operands, whatever its name prefix. So every one of them references the operator defined
		/// on UnityEngine.Object, not one declared on the named class.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void ParticleSystem_EventsHelper_op_Implicit()
		{
			// default(UnityEngine.Object) is null, so the cast below runs Unity's Object-to-bool
			// conversion on null. That conversion yields false.
			UnityEngine.Object invokeTarget0 = default(UnityEngine.Object);
			bool value51 = (bool)invokeTarget0;

			// The type arguments give the conversion's shape: one Object operand, then the bool
			// result.
			var staticFuncInvoker22 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			// The first argument is the invoke target, and it is null because the conversion is
			// static. invokeTarget0 fills the single operand slot.
			staticFuncInvoker22.Invoke(null, invokeTarget0);
			
			// Passing only the target references the Invoke form without operator arguments, so
			// this closed invoker type keeps that call form too.
			staticFuncInvoker22.Invoke(null);
		}

		/// <summary>
		/// This method has the same body shape as the one above, but for the two-operand !=
		/// operator. Local names such as staticFuncInvoker23 repeat across methods, and each is
		/// scoped to its own method.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void ParticleSystem_EventsHelper_op_Inequality()
		{
			UnityEngine.Object invokeTarget0 = default(UnityEngine.Object);
			UnityEngine.Object invokeTarget1 = default(UnityEngine.Object);
			// Both operands are the default null. Unity's inequality treats two nulls as equal, so
			// value52 is false here.
			bool value52 = invokeTarget0 != invokeTarget1;

			// The three type arguments list the two Object operands first and the bool result
			// last, matching op_Inequality.
			var staticFuncInvoker23 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			// The null target again marks a static call, and both null operands are forwarded in
			// order.
			staticFuncInvoker23.Invoke(null, invokeTarget0, invokeTarget1);
			
			// With the target alone, no operands are supplied. Only the shape of the call matters
			// here, not its outcome.
			staticFuncInvoker23.Invoke(null);
		}

		/// <summary>
		/// This equality stub pairs with the inequality stubs. null == null under Unity's operator
		/// gives true, so value46 is true.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void PathDecorator_op_Equality()
		{
			UnityEngine.Object invokeTarget0 = default(UnityEngine.Object);
			UnityEngine.Object invokeTarget1 = default(UnityEngine.Object);
			bool value46 = invokeTarget0 == invokeTarget1;

			// This is the same closed type that every op_Equality stub builds, with two Object
			// operands and a bool result.
			var staticFuncInvoker20 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			staticFuncInvoker20.Invoke(null, invokeTarget0, invokeTarget1);
			
			// This mirrors the short Invoke call made in every other stub in this class.
			staticFuncInvoker20.Invoke(null);
		}

		/// <summary>
		/// The PathDecorator conversion stub has the same body as the ParticleSystem_EventsHelper
		/// one; only the result local's name differs.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void PathDecorator_op_Implicit()
		{
			UnityEngine.Object invokeTarget0 = default(UnityEngine.Object);
			// With a null operand the conversion returns false. A live, undestroyed object would
			// give true.
			bool value49 = (bool)invokeTarget0;

			// The staticFuncInvoker22 type matches the one built in
			// ParticleSystem_EventsHelper_op_Implicit, and both reference the same instantiation.
			var staticFuncInvoker22 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			staticFuncInvoker22.Invoke(null, invokeTarget0);
			
			staticFuncInvoker22.Invoke(null);
		}

		/// <summary>
		/// This inequality stub is identical in effect to
		/// ParticleSystem_EventsHelper_op_Inequality.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void PathDecorator_op_Inequality()
		{
			UnityEngine.Object invokeTarget0 = default(UnityEngine.Object);
			UnityEngine.Object invokeTarget1 = default(UnityEngine.Object);
			// Two default nulls again, so value50 is false.
			bool value50 = invokeTarget0 != invokeTarget1;

			var staticFuncInvoker23 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			staticFuncInvoker23.Invoke(null, invokeTarget0, invokeTarget1);
			
			staticFuncInvoker23.Invoke(null);
		}

		/// <summary>
		/// The PathPositionActions stubs repeat the equality, conversion and inequality set without
		/// change.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void PathPositionActions_op_Equality()
		{
			UnityEngine.Object invokeTarget0 = default(UnityEngine.Object);
			UnityEngine.Object invokeTarget1 = default(UnityEngine.Object);
			// null == null evaluates true, and the value is discarded.
			bool value46 = invokeTarget0 == invokeTarget1;

			var staticFuncInvoker20 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			// The arguments follow the operator's order: left operand, then right.
			staticFuncInvoker20.Invoke(null, invokeTarget0, invokeTarget1);
			
			staticFuncInvoker20.Invoke(null);
		}

		/// <summary>
		/// This is the conversion stub for PathPositionActions.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void PathPositionActions_op_Implicit()
		{
			UnityEngine.Object invokeTarget0 = default(UnityEngine.Object);
			// The cast from a null Object yields false.
			bool value49 = (bool)invokeTarget0;

			var staticFuncInvoker22 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			staticFuncInvoker22.Invoke(null, invokeTarget0);
			
			staticFuncInvoker22.Invoke(null);
		}

		/// <summary>
		/// This is the inequality stub for PathPositionActions.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void PathPositionActions_op_Inequality()
		{
			UnityEngine.Object invokeTarget0 = default(UnityEngine.Object);
			UnityEngine.Object invokeTarget1 = default(UnityEngine.Object);
			bool value50 = invokeTarget0 != invokeTarget1;

			// The closed type matches the other inequality stubs: two Object operands and a bool
			// result.
			var staticFuncInvoker23 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			staticFuncInvoker23.Invoke(null, invokeTarget0, invokeTarget1);
			
			staticFuncInvoker23.Invoke(null);
		}

		/// <summary>
		/// The PauseMenu operator stubs come before the one stub in this class that calls an
		/// instance method.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void PauseMenu_op_Equality()
		{
			UnityEngine.Object invokeTarget0 = default(UnityEngine.Object);
			UnityEngine.Object invokeTarget1 = default(UnityEngine.Object);
			// With both sides null, value46 is true.
			bool value46 = invokeTarget0 == invokeTarget1;

			var staticFuncInvoker20 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			staticFuncInvoker20.Invoke(null, invokeTarget0, invokeTarget1);
			
			staticFuncInvoker20.Invoke(null);
		}

		/// <summary>
		/// This is the conversion stub for PauseMenu, with the same body as the earlier conversion
		/// stubs.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void PauseMenu_op_Implicit()
		{
			UnityEngine.Object invokeTarget0 = default(UnityEngine.Object);
			bool value49 = (bool)invokeTarget0;

			var staticFuncInvoker22 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			staticFuncInvoker22.Invoke(null, invokeTarget0);
			
			staticFuncInvoker22.Invoke(null);
		}

		/// <summary>
		/// This is the inequality stub for PauseMenu.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void PauseMenu_op_Inequality()
		{
			UnityEngine.Object invokeTarget0 = default(UnityEngine.Object);
			UnityEngine.Object invokeTarget1 = default(UnityEngine.Object);
			bool value50 = invokeTarget0 != invokeTarget1;

			var staticFuncInvoker23 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			staticFuncInvoker23.Invoke(null, invokeTarget0, invokeTarget1);
			
			staticFuncInvoker23.Invoke(null);
		}

		/// <summary>
		/// This stub references an instance method, not an operator, so it uses
		/// InstanceActionInvoker instead of a static function invoker.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void PauseMenu_Pause()
		{
			// global:: resolves PauseMenu from the global namespace, so a same-named type inside
			// Ludiq or its sub-namespaces cannot capture the reference. The default value of this
			// reference type is null.
			global::PauseMenu invokeTarget4 = default(global::PauseMenu);
			// The default bool is false, so the direct call below would pass false.
			bool param130 = default(bool);
			// Because invokeTarget4 is null, executing this line would throw
			// NullReferenceException. The body exists so that the Pause(bool) member is
			// referenced.
			invokeTarget4.Pause(param130);

			// The type arguments give the declaring type first and Pause's single bool parameter
			// next. There is no result type because Pause is called as an action.
			var instanceActionInvoker47 = new InstanceActionInvoker<global::PauseMenu, bool>(null);
			// Null fills the target slot and param130 fills the bool parameter.
			instanceActionInvoker47.Invoke(null, param130);
			
			// The target-only form is referenced here as in the static stubs.
			instanceActionInvoker47.Invoke(null);
		}

		/// <summary>
		/// The PersistenceHelper stubs repeat the operator set with UnityEngine.Object operands.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void PersistenceHelper_op_Equality()
		{
			UnityEngine.Object invokeTarget0 = default(UnityEngine.Object);
			UnityEngine.Object invokeTarget1 = default(UnityEngine.Object);
			// Both operands are null, so == gives true.
			bool value46 = invokeTarget0 == invokeTarget1;

			var staticFuncInvoker20 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			staticFuncInvoker20.Invoke(null, invokeTarget0, invokeTarget1);
			
			staticFuncInvoker20.Invoke(null);
		}

		/// <summary>
		/// This is the PersistenceHelper conversion stub, whose null operand yields false.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void PersistenceHelper_op_Implicit()
		{
			UnityEngine.Object invokeTarget0 = default(UnityEngine.Object);
			bool value49 = (bool)invokeTarget0;

			var staticFuncInvoker22 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			staticFuncInvoker22.Invoke(null, invokeTarget0);
			
			staticFuncInvoker22.Invoke(null);
		}

		/// <summary>
		/// This is the PersistenceHelper inequality stub, where two nulls give false.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void PersistenceHelper_op_Inequality()
		{
			UnityEngine.Object invokeTarget0 = default(UnityEngine.Object);
			UnityEngine.Object invokeTarget1 = default(UnityEngine.Object);
			bool value50 = invokeTarget0 != invokeTarget1;

			var staticFuncInvoker23 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			staticFuncInvoker23.Invoke(null, invokeTarget0, invokeTarget1);
			
			staticFuncInvoker23.Invoke(null);
		}

		/// <summary>
		/// The PersistentBoolArray_TMP stubs also cast nothing to the named type; they use
		/// UnityEngine.Object directly.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void PersistentBoolArray_TMP_op_Equality()
		{
			UnityEngine.Object invokeTarget0 = default(UnityEngine.Object);
			UnityEngine.Object invokeTarget1 = default(UnityEngine.Object);
			// This is the same null-to-null equality as above, and the result is true.
			bool value46 = invokeTarget0 == invokeTarget1;

			var staticFuncInvoker20 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			staticFuncInvoker20.Invoke(null, invokeTarget0, invokeTarget1);
			
			staticFuncInvoker20.Invoke(null);
		}

		/// <summary>
		/// This is the conversion stub for PersistentBoolArray_TMP.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void PersistentBoolArray_TMP_op_Implicit()
		{
			UnityEngine.Object invokeTarget0 = default(UnityEngine.Object);
			bool value49 = (bool)invokeTarget0;

			var staticFuncInvoker22 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			staticFuncInvoker22.Invoke(null, invokeTarget0);
			
			staticFuncInvoker22.Invoke(null);
		}

		/// <summary>
		/// This is the inequality stub for PersistentBoolArray_TMP.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void PersistentBoolArray_TMP_op_Inequality()
		{
			UnityEngine.Object invokeTarget0 = default(UnityEngine.Object);
			UnityEngine.Object invokeTarget1 = default(UnityEngine.Object);
			bool value50 = invokeTarget0 != invokeTarget1;

			var staticFuncInvoker23 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			staticFuncInvoker23.Invoke(null, invokeTarget0, invokeTarget1);
			
			staticFuncInvoker23.Invoke(null);
		}

		/// <summary>
		/// The PersistentInt_TMP stubs follow the same three-method pattern.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void PersistentInt_TMP_op_Equality()
		{
			UnityEngine.Object invokeTarget0 = default(UnityEngine.Object);
			UnityEngine.Object invokeTarget1 = default(UnityEngine.Object);
			bool value46 = invokeTarget0 == invokeTarget1;

			var staticFuncInvoker20 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			staticFuncInvoker20.Invoke(null, invokeTarget0, invokeTarget1);
			
			staticFuncInvoker20.Invoke(null);
		}

		/// <summary>
		/// Its conversion stub gives false for the null operand.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void PersistentInt_TMP_op_Implicit()
		{
			UnityEngine.Object invokeTarget0 = default(UnityEngine.Object);
			bool value49 = (bool)invokeTarget0;

			var staticFuncInvoker22 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			staticFuncInvoker22.Invoke(null, invokeTarget0);
			
			staticFuncInvoker22.Invoke(null);
		}

		/// <summary>
		/// Its inequality stub gives false for two null operands.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void PersistentInt_TMP_op_Inequality()
		{
			UnityEngine.Object invokeTarget0 = default(UnityEngine.Object);
			UnityEngine.Object invokeTarget1 = default(UnityEngine.Object);
			bool value50 = invokeTarget0 != invokeTarget1;

			var staticFuncInvoker23 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			staticFuncInvoker23.Invoke(null, invokeTarget0, invokeTarget1);
			
			staticFuncInvoker23.Invoke(null);
		}

		/// <summary>
		/// The PhysicsKiller stubs repeat the equality, conversion and inequality set.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void PhysicsKiller_op_Equality()
		{
			UnityEngine.Object invokeTarget0 = default(UnityEngine.Object);
			UnityEngine.Object invokeTarget1 = default(UnityEngine.Object);
			bool value46 = invokeTarget0 == invokeTarget1;

			var staticFuncInvoker20 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			staticFuncInvoker20.Invoke(null, invokeTarget0, invokeTarget1);
			
			staticFuncInvoker20.Invoke(null);
		}

		/// <summary>
		/// Its conversion stub uses the same closed invoker with one Object operand and a bool
		/// result.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void PhysicsKiller_op_Implicit()
		{
			UnityEngine.Object invokeTarget0 = default(UnityEngine.Object);
			bool value49 = (bool)invokeTarget0;

			var staticFuncInvoker22 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			staticFuncInvoker22.Invoke(null, invokeTarget0);
			
			staticFuncInvoker22.Invoke(null);
		}

		/// <summary>
		/// Its inequality stub uses the same closed invoker with two Object operands and a bool
		/// result.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void PhysicsKiller_op_Inequality()
		{
			UnityEngine.Object invokeTarget0 = default(UnityEngine.Object);
			UnityEngine.Object invokeTarget1 = default(UnityEngine.Object);
			bool value50 = invokeTarget0 != invokeTarget1;

			var staticFuncInvoker23 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			staticFuncInvoker23.Invoke(null, invokeTarget0, invokeTarget1);
			
			staticFuncInvoker23.Invoke(null);
		}

		/// <summary>
		/// The PhysicsObject_InteractionEvents stubs follow the same pattern.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void PhysicsObject_InteractionEvents_op_Equality()
		{
			UnityEngine.Object invokeTarget0 = default(UnityEngine.Object);
			UnityEngine.Object invokeTarget1 = default(UnityEngine.Object);
			bool value46 = invokeTarget0 == invokeTarget1;

			var staticFuncInvoker20 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			staticFuncInvoker20.Invoke(null, invokeTarget0, invokeTarget1);
			
			staticFuncInvoker20.Invoke(null);
		}

		/// <summary>
		/// The conversion uses the null operand, which yields false.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void PhysicsObject_InteractionEvents_op_Implicit()
		{
			UnityEngine.Object invokeTarget0 = default(UnityEngine.Object);
			bool value49 = (bool)invokeTarget0;

			var staticFuncInvoker22 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			staticFuncInvoker22.Invoke(null, invokeTarget0);
			
			staticFuncInvoker22.Invoke(null);
		}

		/// <summary>
		/// The inequality of two nulls is false.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void PhysicsObject_InteractionEvents_op_Inequality()
		{
			UnityEngine.Object invokeTarget0 = default(UnityEngine.Object);
			UnityEngine.Object invokeTarget1 = default(UnityEngine.Object);
			bool value50 = invokeTarget0 != invokeTarget1;

			var staticFuncInvoker23 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			staticFuncInvoker23.Invoke(null, invokeTarget0, invokeTarget1);
			
			staticFuncInvoker23.Invoke(null);
		}

		/// <summary>
		/// The PhysicsObjectStrikeInteractable stubs repeat the set.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void PhysicsObjectStrikeInteractable_op_Equality()
		{
			UnityEngine.Object invokeTarget0 = default(UnityEngine.Object);
			UnityEngine.Object invokeTarget1 = default(UnityEngine.Object);
			bool value46 = invokeTarget0 == invokeTarget1;

			var staticFuncInvoker20 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			staticFuncInvoker20.Invoke(null, invokeTarget0, invokeTarget1);
			
			staticFuncInvoker20.Invoke(null);
		}

		/// <summary>
		/// Its conversion stub is unchanged from the others.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void PhysicsObjectStrikeInteractable_op_Implicit()
		{
			UnityEngine.Object invokeTarget0 = default(UnityEngine.Object);
			bool value49 = (bool)invokeTarget0;

			var staticFuncInvoker22 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			staticFuncInvoker22.Invoke(null, invokeTarget0);
			
			staticFuncInvoker22.Invoke(null);
		}

		/// <summary>
		/// Its inequality stub is unchanged from the others.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void PhysicsObjectStrikeInteractable_op_Inequality()
		{
			UnityEngine.Object invokeTarget0 = default(UnityEngine.Object);
			UnityEngine.Object invokeTarget1 = default(UnityEngine.Object);
			bool value50 = invokeTarget0 != invokeTarget1;

			var staticFuncInvoker23 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			staticFuncInvoker23.Invoke(null, invokeTarget0, invokeTarget1);
			
			staticFuncInvoker23.Invoke(null);
		}

		/// <summary>
		/// The PistonController stubs follow the same three-method pattern.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void PistonController_op_Equality()
		{
			UnityEngine.Object invokeTarget0 = default(UnityEngine.Object);
			UnityEngine.Object invokeTarget1 = default(UnityEngine.Object);
			bool value46 = invokeTarget0 == invokeTarget1;

			var staticFuncInvoker20 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			staticFuncInvoker20.Invoke(null, invokeTarget0, invokeTarget1);
			
			staticFuncInvoker20.Invoke(null);
		}

		/// <summary>
		/// For a null operand, the cast gives false.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void PistonController_op_Implicit()
		{
			UnityEngine.Object invokeTarget0 = default(UnityEngine.Object);
			bool value49 = (bool)invokeTarget0;

			var staticFuncInvoker22 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			staticFuncInvoker22.Invoke(null, invokeTarget0);
			
			staticFuncInvoker22.Invoke(null);
		}

		/// <summary>
		/// Comparing two nulls with != gives false.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void PistonController_op_Inequality()
		{
			UnityEngine.Object invokeTarget0 = default(UnityEngine.Object);
			UnityEngine.Object invokeTarget1 = default(UnityEngine.Object);
			bool value50 = invokeTarget0 != invokeTarget1;

			var staticFuncInvoker23 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			staticFuncInvoker23.Invoke(null, invokeTarget0, invokeTarget1);
			
			staticFuncInvoker23.Invoke(null);
		}

		/// <summary>
		/// The PitchInterpolator stubs repeat the equality, conversion and inequality set.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void PitchInterpolator_op_Equality()
		{
			UnityEngine.Object invokeTarget0 = default(UnityEngine.Object);
			UnityEngine.Object invokeTarget1 = default(UnityEngine.Object);
			bool value46 = invokeTarget0 == invokeTarget1;

			var staticFuncInvoker20 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			staticFuncInvoker20.Invoke(null, invokeTarget0, invokeTarget1);
			
			staticFuncInvoker20.Invoke(null);
		}

		/// <summary>
		/// Its conversion stub is the same as the others.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void PitchInterpolator_op_Implicit()
		{
			UnityEngine.Object invokeTarget0 = default(UnityEngine.Object);
			bool value49 = (bool)invokeTarget0;

			var staticFuncInvoker22 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			staticFuncInvoker22.Invoke(null, invokeTarget0);
			
			staticFuncInvoker22.Invoke(null);
		}

		/// <summary>
		/// Its inequality stub is the same as the others.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void PitchInterpolator_op_Inequality()
		{
			UnityEngine.Object invokeTarget0 = default(UnityEngine.Object);
			UnityEngine.Object invokeTarget1 = default(UnityEngine.Object);
			bool value50 = invokeTarget0 != invokeTarget1;

			var staticFuncInvoker23 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			staticFuncInvoker23.Invoke(null, invokeTarget0, invokeTarget1);
			
			staticFuncInvoker23.Invoke(null);
		}

		/// <summary>
		/// The PixelateController stubs follow the same pattern.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void PixelateController_op_Equality()
		{
			UnityEngine.Object invokeTarget0 = default(UnityEngine.Object);
			UnityEngine.Object invokeTarget1 = default(UnityEngine.Object);
			bool value46 = invokeTarget0 == invokeTarget1;

			var staticFuncInvoker20 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			staticFuncInvoker20.Invoke(null, invokeTarget0, invokeTarget1);
			
			staticFuncInvoker20.Invoke(null);
		}

		/// <summary>
		/// A null operand makes the conversion false.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void PixelateController_op_Implicit()
		{
			UnityEngine.Object invokeTarget0 = default(UnityEngine.Object);
			bool value49 = (bool)invokeTarget0;

			var staticFuncInvoker22 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			staticFuncInvoker22.Invoke(null, invokeTarget0);
			
			staticFuncInvoker22.Invoke(null);
		}

		/// <summary>
		/// Two nulls make != false.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void PixelateController_op_Inequality()
		{
			UnityEngine.Object invokeTarget0 = default(UnityEngine.Object);
			UnityEngine.Object invokeTarget1 = default(UnityEngine.Object);
			bool value50 = invokeTarget0 != invokeTarget1;

			var staticFuncInvoker23 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			staticFuncInvoker23.Invoke(null, invokeTarget0, invokeTarget1);
			
			staticFuncInvoker23.Invoke(null);
		}

		/// <summary>
		/// The PlaneShadow stubs repeat the operator set.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void PlaneShadow_op_Equality()
		{
			UnityEngine.Object invokeTarget0 = default(UnityEngine.Object);
			UnityEngine.Object invokeTarget1 = default(UnityEngine.Object);
			bool value46 = invokeTarget0 == invokeTarget1;

			var staticFuncInvoker20 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			staticFuncInvoker20.Invoke(null, invokeTarget0, invokeTarget1);
			
			staticFuncInvoker20.Invoke(null);
		}

		/// <summary>
		/// Its conversion stub is the same as the others.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void PlaneShadow_op_Implicit()
		{
			UnityEngine.Object invokeTarget0 = default(UnityEngine.Object);
			bool value49 = (bool)invokeTarget0;

			var staticFuncInvoker22 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			staticFuncInvoker22.Invoke(null, invokeTarget0);
			
			staticFuncInvoker22.Invoke(null);
		}

		/// <summary>
		/// Its inequality stub is the same as the others.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void PlaneShadow_op_Inequality()
		{
			UnityEngine.Object invokeTarget0 = default(UnityEngine.Object);
			UnityEngine.Object invokeTarget1 = default(UnityEngine.Object);
			bool value50 = invokeTarget0 != invokeTarget1;

			var staticFuncInvoker23 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			staticFuncInvoker23.Invoke(null, invokeTarget0, invokeTarget1);
			
			staticFuncInvoker23.Invoke(null);
		}

		/// <summary>
		/// The Platform_UnityEvents stubs follow the same three-method pattern.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Platform_UnityEvents_op_Equality()
		{
			UnityEngine.Object invokeTarget0 = default(UnityEngine.Object);
			UnityEngine.Object invokeTarget1 = default(UnityEngine.Object);
			bool value46 = invokeTarget0 == invokeTarget1;

			var staticFuncInvoker20 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			staticFuncInvoker20.Invoke(null, invokeTarget0, invokeTarget1);
			
			staticFuncInvoker20.Invoke(null);
		}

		/// <summary>
		/// Its conversion stub is unchanged.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Platform_UnityEvents_op_Implicit()
		{
			UnityEngine.Object invokeTarget0 = default(UnityEngine.Object);
			bool value49 = (bool)invokeTarget0;

			var staticFuncInvoker22 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			staticFuncInvoker22.Invoke(null, invokeTarget0);
			
			staticFuncInvoker22.Invoke(null);
		}

		/// <summary>
		/// Its inequality stub is unchanged.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Platform_UnityEvents_op_Inequality()
		{
			UnityEngine.Object invokeTarget0 = default(UnityEngine.Object);
			UnityEngine.Object invokeTarget1 = default(UnityEngine.Object);
			bool value50 = invokeTarget0 != invokeTarget1;

			var staticFuncInvoker23 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			staticFuncInvoker23.Invoke(null, invokeTarget0, invokeTarget1);
			
			staticFuncInvoker23.Invoke(null);
		}

		/// <summary>
		/// The PlayAudio stubs repeat the operator set.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void PlayAudio_op_Equality()
		{
			UnityEngine.Object invokeTarget0 = default(UnityEngine.Object);
			UnityEngine.Object invokeTarget1 = default(UnityEngine.Object);
			bool value46 = invokeTarget0 == invokeTarget1;

			var staticFuncInvoker20 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			staticFuncInvoker20.Invoke(null, invokeTarget0, invokeTarget1);
			
			staticFuncInvoker20.Invoke(null);
		}

		/// <summary>
		/// Its conversion stub yields false on null.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void PlayAudio_op_Implicit()
		{
			UnityEngine.Object invokeTarget0 = default(UnityEngine.Object);
			bool value49 = (bool)invokeTarget0;

			var staticFuncInvoker22 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			staticFuncInvoker22.Invoke(null, invokeTarget0);
			
			staticFuncInvoker22.Invoke(null);
		}

		/// <summary>
		/// Its inequality stub yields false on two nulls.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void PlayAudio_op_Inequality()
		{
			UnityEngine.Object invokeTarget0 = default(UnityEngine.Object);
			UnityEngine.Object invokeTarget1 = default(UnityEngine.Object);
			bool value50 = invokeTarget0 != invokeTarget1;

			var staticFuncInvoker23 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			staticFuncInvoker23.Invoke(null, invokeTarget0, invokeTarget1);
			
			staticFuncInvoker23.Invoke(null);
		}

		/// <summary>
		/// The PlayAudioBase stubs follow the same pattern.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void PlayAudioBase_op_Equality()
		{
			UnityEngine.Object invokeTarget0 = default(UnityEngine.Object);
			UnityEngine.Object invokeTarget1 = default(UnityEngine.Object);
			bool value46 = invokeTarget0 == invokeTarget1;

			var staticFuncInvoker20 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			staticFuncInvoker20.Invoke(null, invokeTarget0, invokeTarget1);
			
			staticFuncInvoker20.Invoke(null);
		}

		/// <summary>
		/// Its conversion stub is unchanged.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void PlayAudioBase_op_Implicit()
		{
			UnityEngine.Object invokeTarget0 = default(UnityEngine.Object);
			bool value49 = (bool)invokeTarget0;

			var staticFuncInvoker22 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			staticFuncInvoker22.Invoke(null, invokeTarget0);
			
			staticFuncInvoker22.Invoke(null);
		}

		/// <summary>
		/// Its inequality stub is unchanged.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void PlayAudioBase_op_Inequality()
		{
			UnityEngine.Object invokeTarget0 = default(UnityEngine.Object);
			UnityEngine.Object invokeTarget1 = default(UnityEngine.Object);
			bool value50 = invokeTarget0 != invokeTarget1;

			var staticFuncInvoker23 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			staticFuncInvoker23.Invoke(null, invokeTarget0, invokeTarget1);
			
			staticFuncInvoker23.Invoke(null);
		}

		/// <summary>
		/// The PlayAudioOnCollision stubs repeat the operator set.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void PlayAudioOnCollision_op_Equality()
		{
			UnityEngine.Object invokeTarget0 = default(UnityEngine.Object);
			UnityEngine.Object invokeTarget1 = default(UnityEngine.Object);
			bool value46 = invokeTarget0 == invokeTarget1;

			var staticFuncInvoker20 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			staticFuncInvoker20.Invoke(null, invokeTarget0, invokeTarget1);
			
			staticFuncInvoker20.Invoke(null);
		}

		/// <summary>
		/// Its conversion stub is unchanged.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void PlayAudioOnCollision_op_Implicit()
		{
			UnityEngine.Object invokeTarget0 = default(UnityEngine.Object);
			bool value49 = (bool)invokeTarget0;

			var staticFuncInvoker22 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			staticFuncInvoker22.Invoke(null, invokeTarget0);
			
			staticFuncInvoker22.Invoke(null);
		}

		/// <summary>
		/// Its inequality stub is unchanged.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void PlayAudioOnCollision_op_Inequality()
		{
			UnityEngine.Object invokeTarget0 = default(UnityEngine.Object);
			UnityEngine.Object invokeTarget1 = default(UnityEngine.Object);
			bool value50 = invokeTarget0 != invokeTarget1;

			var staticFuncInvoker23 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			staticFuncInvoker23.Invoke(null, invokeTarget0, invokeTarget1);
			
			staticFuncInvoker23.Invoke(null);
		}

		/// <summary>
		/// The PlayAudioWhenMoving stubs follow the same pattern.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void PlayAudioWhenMoving_op_Equality()
		{
			UnityEngine.Object invokeTarget0 = default(UnityEngine.Object);
			UnityEngine.Object invokeTarget1 = default(UnityEngine.Object);
			bool value46 = invokeTarget0 == invokeTarget1;

			var staticFuncInvoker20 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			staticFuncInvoker20.Invoke(null, invokeTarget0, invokeTarget1);
			
			staticFuncInvoker20.Invoke(null);
		}

		/// <summary>
		/// Its conversion stub is unchanged.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void PlayAudioWhenMoving_op_Implicit()
		{
			UnityEngine.Object invokeTarget0 = default(UnityEngine.Object);
			bool value49 = (bool)invokeTarget0;

			var staticFuncInvoker22 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			staticFuncInvoker22.Invoke(null, invokeTarget0);
			
			staticFuncInvoker22.Invoke(null);
		}

		/// <summary>
		/// Its inequality stub is unchanged.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void PlayAudioWhenMoving_op_Inequality()
		{
			UnityEngine.Object invokeTarget0 = default(UnityEngine.Object);
			UnityEngine.Object invokeTarget1 = default(UnityEngine.Object);
			bool value50 = invokeTarget0 != invokeTarget1;

			var staticFuncInvoker23 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			staticFuncInvoker23.Invoke(null, invokeTarget0, invokeTarget1);
			
			staticFuncInvoker23.Invoke(null);
		}

		/// <summary>
		/// PlayerPrefs_UnityEvents has equality and conversion stubs here, with the same bodies as
		/// the earlier pairs.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void PlayerPrefs_UnityEvents_op_Equality()
		{
			UnityEngine.Object invokeTarget0 = default(UnityEngine.Object);
			UnityEngine.Object invokeTarget1 = default(UnityEngine.Object);
			// null == null is true, as in every equality stub here.
			bool value46 = invokeTarget0 == invokeTarget1;

			var staticFuncInvoker20 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			staticFuncInvoker20.Invoke(null, invokeTarget0, invokeTarget1);
			
			staticFuncInvoker20.Invoke(null);
		}

		/// <summary>
		/// This is the last conversion stub in the class, and it is identical to the others.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void PlayerPrefs_UnityEvents_op_Implicit()
		{
			UnityEngine.Object invokeTarget0 = default(UnityEngine.Object);
			// A null operand converts to false.
			bool value49 = (bool)invokeTarget0;

			var staticFuncInvoker22 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			// The target is null for the static conversion, and the null operand is the argument.
			staticFuncInvoker22.Invoke(null, invokeTarget0);
			
			// This final target-only call again references the shorter Invoke form.
			staticFuncInvoker22.Invoke(null);
		}

	}

}
