/*
 * Each stub names one of the three operators that UnityEngine.Object declares (the implicit bool
 * conversion, == and !=) through a Unity type that inherits them, and closes StaticFunctionInvoker
 * over that operator's parameter and result types. Every method carries Unity's Preserve
 * attribute, which keeps it, and what it references, through managed code stripping. Each stub
 * declares null locals, applies the operator once with the result discarded, builds an invoker
 * from null, and calls Invoke first with every argument and then with only the leading null. The
 * methods share no fields; each works only on its own locals.
 */
namespace Ludiq.Generated.Aot
{
	public partial class AotStubs
	{
		/// <summary>
		/// Preserve keeps this method through Unity's code stripping, along with the implicit
		/// operator and the closed invoker type it mentions.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Component_op_Implicit()
		{
			// The local is typed UnityEngine.Object rather than Component because the bool
			// conversion is declared on UnityEngine.Object and Component inherits it. A null value
			// means no scene object is needed.
			UnityEngine.Object p0 = null;
			// A bare cast is not a legal C# statement, so the result goes to the discard. With p0
			// null, Unity's conversion gives false.
			_ = (bool)p0;
			// The type arguments are one UnityEngine.Object input and a bool result, the implicit
			// operator's exact signature. The constructor is handed null, not a method.
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			// The leading null fills the target slot, which a static operator has no use for. p0
			// follows as the operator's single argument.
			invoker.Invoke(null, p0);
			// This is a second call shape on the same closed invoker, with only the target slot
			// given, so this shape is named in code too.
			invoker.Invoke(null);
		}

		/// <summary>
		/// This is the != counterpart. It keeps the same layout but has two operands and a
		/// three-type-argument invoker.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Component_op_Inequality()
		{
			// Two separate locals supply the operator's two UnityEngine.Object parameters.
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			// Both operands have static type UnityEngine.Object, so C# binds Unity's overloaded !=
			// and not plain reference comparison. For two nulls it yields false.
			_ = (p0 != p1);
			// The operand types come first and the bool result comes last, following the
			// operator's parameter order.
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			// The arguments are passed in declaration order, p0 then p1, after the null target.
			invoker.Invoke(null, p0, p1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// This equality stub is laid out like the inequality one but binds ==. Of the three
		/// operators, only this one is true for two null operands.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_CompositeCollider2D_op_Equality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			// With p0 and p1 both null, Unity's == returns true. The value is dropped, and the
			// expression exists only to name the operator.
			_ = (p0 == p1);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, p0, p1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// CompositeCollider2D inherits the bool conversion from UnityEngine.Object, so the
		/// parameter type stays UnityEngine.Object here as well.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_CompositeCollider2D_op_Implicit()
		{
			UnityEngine.Object p0 = null;
			// The same null input as the Component stub makes this conversion evaluate to false.
			_ = (bool)p0;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, p0);
			invoker.Invoke(null);
		}

		/// <summary>
		/// This is the != stub for CompositeCollider2D. Its invoker has the same closed type as the
		/// Component inequality stub.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_CompositeCollider2D_op_Inequality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			_ = (p0 != p1);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, p0, p1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// ComputeShader is an asset type, not a Component, yet it inherits these operators from
		/// UnityEngine.Object in the same way.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_ComputeShader_op_Equality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			// The comparison is evaluated once, and the discard keeps the statement valid.
			_ = (p0 == p1);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, p0, p1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// This conversion stub has the same two-type invoker as every other Implicit method in
		/// this class.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_ComputeShader_op_Implicit()
		{
			UnityEngine.Object p0 = null;
			_ = (bool)p0;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, p0);
			invoker.Invoke(null);
		}

		/// <summary>
		/// The inequality for ComputeShader goes through the operator declared on
		/// UnityEngine.Object.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_ComputeShader_op_Inequality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			_ = (p0 != p1);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, p0, p1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// ConfigurableJoint gets the same equality stub. Only the method name differs from its
		/// neighbours.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_ConfigurableJoint_op_Equality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			_ = (p0 == p1);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, p0, p1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// The bool conversion stub for ConfigurableJoint uses one parameter and one Invoke call
		/// with p0.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_ConfigurableJoint_op_Implicit()
		{
			UnityEngine.Object p0 = null;
			_ = (bool)p0;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, p0);
			invoker.Invoke(null);
		}

		/// <summary>
		/// The != stub for ConfigurableJoint is evaluated on two nulls, which gives false.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_ConfigurableJoint_op_Inequality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			_ = (p0 != p1);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, p0, p1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// ConstantForce equality is written the same way, with null locals and no component
		/// lookup.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_ConstantForce_op_Equality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			_ = (p0 == p1);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, p0, p1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// In this conversion stub, (bool)p0 on a null reference evaluates to false.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_ConstantForce_op_Implicit()
		{
			UnityEngine.Object p0 = null;
			_ = (bool)p0;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, p0);
			invoker.Invoke(null);
		}

		/// <summary>
		/// For the inequality stub, the invoker's type arguments are UnityEngine.Object,
		/// UnityEngine.Object, bool.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_ConstantForce_op_Inequality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			_ = (p0 != p1);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, p0, p1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// ConstantForce2D begins its trio of stubs, which follow the equality, implicit,
		/// inequality order used throughout the class.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_ConstantForce2D_op_Equality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			_ = (p0 == p1);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, p0, p1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// The conversion stub takes a single UnityEngine.Object argument, so the invoker is given
		/// two type arguments.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_ConstantForce2D_op_Implicit()
		{
			UnityEngine.Object p0 = null;
			_ = (bool)p0;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, p0);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Both operands are null, so the != result is false and is discarded.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_ConstantForce2D_op_Inequality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			_ = (p0 != p1);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, p0, p1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Cubemap is a texture asset that inherits the UnityEngine.Object operators; with null
		/// operands == is true.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Cubemap_op_Equality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			_ = (p0 == p1);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, p0, p1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Because the operator is Unity's, the conversion checks for a live object and not only
		/// for non-null. A null input gives false.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Cubemap_op_Implicit()
		{
			UnityEngine.Object p0 = null;
			_ = (bool)p0;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, p0);
			invoker.Invoke(null);
		}

		/// <summary>
		/// The same inequality pattern as above, named for Cubemap.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Cubemap_op_Inequality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			_ = (p0 != p1);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, p0, p1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// CubemapArray gets the equality stub with the same locals, operator and invoker.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_CubemapArray_op_Equality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			_ = (p0 == p1);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, p0, p1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// The implicit conversion stub for CubemapArray has two Invoke shapes, the first with p0
		/// and the second without it.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_CubemapArray_op_Implicit()
		{
			UnityEngine.Object p0 = null;
			_ = (bool)p0;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, p0);
			invoker.Invoke(null);
		}

		/// <summary>
		/// This is the inequality stub for CubemapArray.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_CubemapArray_op_Inequality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			_ = (p0 != p1);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, p0, p1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// CustomRenderTexture equality follows the same layout and uses the UnityEngine.Object
		/// operator.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_CustomRenderTexture_op_Equality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			_ = (p0 == p1);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, p0, p1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// The conversion stub for CustomRenderTexture gives false for its null input.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_CustomRenderTexture_op_Implicit()
		{
			UnityEngine.Object p0 = null;
			_ = (bool)p0;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, p0);
			invoker.Invoke(null);
		}

		/// <summary>
		/// This is the != stub for CustomRenderTexture.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_CustomRenderTexture_op_Inequality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			_ = (p0 != p1);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, p0, p1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// DistanceJoint2D equality is another Component-derived type, and it uses the same stub
		/// shape.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_DistanceJoint2D_op_Equality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			_ = (p0 == p1);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, p0, p1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// The bool conversion stub for DistanceJoint2D.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_DistanceJoint2D_op_Implicit()
		{
			UnityEngine.Object p0 = null;
			_ = (bool)p0;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, p0);
			invoker.Invoke(null);
		}

		/// <summary>
		/// The inequality stub for DistanceJoint2D.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_DistanceJoint2D_op_Inequality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			_ = (p0 != p1);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, p0, p1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// EdgeCollider2D equality. The first Invoke passes the null target and then p0 and p1.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_EdgeCollider2D_op_Equality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			_ = (p0 == p1);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, p0, p1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// The conversion stub for EdgeCollider2D.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_EdgeCollider2D_op_Implicit()
		{
			UnityEngine.Object p0 = null;
			_ = (bool)p0;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, p0);
			invoker.Invoke(null);
		}

		/// <summary>
		/// The inequality stub for EdgeCollider2D.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_EdgeCollider2D_op_Inequality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			_ = (p0 != p1);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, p0, p1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Effector2D equality; both nulls compare equal under Unity's ==.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Effector2D_op_Equality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			_ = (p0 == p1);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, p0, p1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// The conversion stub for Effector2D.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Effector2D_op_Implicit()
		{
			UnityEngine.Object p0 = null;
			_ = (bool)p0;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, p0);
			invoker.Invoke(null);
		}

		/// <summary>
		/// The inequality stub for Effector2D.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Effector2D_op_Inequality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			_ = (p0 != p1);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, p0, p1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// The types in the EventSystems namespace are named with their namespace segment in the
		/// method name, as in EventSystems_BaseInput. The stub body is unchanged.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_EventSystems_BaseInput_op_Equality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			_ = (p0 == p1);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, p0, p1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// The BaseInput conversion stub; the parameter type is still UnityEngine.Object and not
		/// BaseInput.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_EventSystems_BaseInput_op_Implicit()
		{
			UnityEngine.Object p0 = null;
			_ = (bool)p0;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, p0);
			invoker.Invoke(null);
		}

		/// <summary>
		/// The inequality stub for BaseInput.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_EventSystems_BaseInput_op_Inequality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			_ = (p0 != p1);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, p0, p1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// BaseInputModule equality.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_EventSystems_BaseInputModule_op_Equality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			_ = (p0 == p1);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, p0, p1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// The conversion stub for BaseInputModule.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_EventSystems_BaseInputModule_op_Implicit()
		{
			UnityEngine.Object p0 = null;
			_ = (bool)p0;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, p0);
			invoker.Invoke(null);
		}

		/// <summary>
		/// The inequality stub for BaseInputModule.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_EventSystems_BaseInputModule_op_Inequality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			_ = (p0 != p1);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, p0, p1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// BaseRaycaster equality.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_EventSystems_BaseRaycaster_op_Equality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			_ = (p0 == p1);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, p0, p1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// The conversion stub for BaseRaycaster.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_EventSystems_BaseRaycaster_op_Implicit()
		{
			UnityEngine.Object p0 = null;
			_ = (bool)p0;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, p0);
			invoker.Invoke(null);
		}

		/// <summary>
		/// The inequality stub for BaseRaycaster.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_EventSystems_BaseRaycaster_op_Inequality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			_ = (p0 != p1);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, p0, p1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// EventSystem equality.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_EventSystems_EventSystem_op_Equality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			_ = (p0 == p1);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, p0, p1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// The conversion stub for EventSystem.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_EventSystems_EventSystem_op_Implicit()
		{
			UnityEngine.Object p0 = null;
			_ = (bool)p0;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, p0);
			invoker.Invoke(null);
		}

		/// <summary>
		/// The inequality stub for EventSystem.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_EventSystems_EventSystem_op_Inequality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			_ = (p0 != p1);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, p0, p1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// EventTrigger equality.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_EventSystems_EventTrigger_op_Equality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			_ = (p0 == p1);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, p0, p1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// The conversion stub for EventTrigger.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_EventSystems_EventTrigger_op_Implicit()
		{
			UnityEngine.Object p0 = null;
			_ = (bool)p0;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, p0);
			invoker.Invoke(null);
		}

		/// <summary>
		/// The inequality stub for EventTrigger.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_EventSystems_EventTrigger_op_Inequality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			_ = (p0 != p1);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, p0, p1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Physics2DRaycaster equality.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_EventSystems_Physics2DRaycaster_op_Equality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			_ = (p0 == p1);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, p0, p1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// The conversion stub for Physics2DRaycaster.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_EventSystems_Physics2DRaycaster_op_Implicit()
		{
			UnityEngine.Object p0 = null;
			_ = (bool)p0;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, p0);
			invoker.Invoke(null);
		}

		/// <summary>
		/// The inequality stub for Physics2DRaycaster.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_EventSystems_Physics2DRaycaster_op_Inequality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			_ = (p0 != p1);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, p0, p1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// PhysicsRaycaster equality.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_EventSystems_PhysicsRaycaster_op_Equality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			_ = (p0 == p1);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, p0, p1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// The conversion stub for PhysicsRaycaster.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_EventSystems_PhysicsRaycaster_op_Implicit()
		{
			UnityEngine.Object p0 = null;
			_ = (bool)p0;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, p0);
			invoker.Invoke(null);
		}

		/// <summary>
		/// The inequality stub for PhysicsRaycaster.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_EventSystems_PhysicsRaycaster_op_Inequality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			_ = (p0 != p1);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, p0, p1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// PointerInputModule equality is the last stub in this part of the partial class, and it
		/// has the same equality shape as the others.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_EventSystems_PointerInputModule_op_Equality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			_ = (p0 == p1);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, p0, p1);
			// As in every stub, this final call passes only the null target to the two-operand
			// invoker.
			invoker.Invoke(null);
		}
	}
}
