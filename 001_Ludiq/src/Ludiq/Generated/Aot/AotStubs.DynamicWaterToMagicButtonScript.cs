/*
 * Keeps UnityEngine.Object's equality, inequality and implicit bool operators, and the
 * StaticFunctionInvoker generic types that wrap them, referenced in compiled code. Each [Preserve]
 * method, which Unity's managed code stripping leaves in place, builds null Object locals, applies
 * one operator directly, then constructs a StaticFunctionInvoker with matching type arguments and
 * calls Invoke on it through InvokerBase. The methods share no state and need no call order; their
 * value lies in naming each operator and each closed generic type, so an ahead-of-time compiler
 * sees and generates them. Every body uses UnityEngine.Object's operators, so stubs for different
 * type names reference the same methods.
 */
using System.Reflection;
using UnityEngine;
using UnityEngine.Scripting;

namespace Ludiq.Generated.Aot
{
	public partial class AotStubs
	{
		/// <summary>
		/// Applies the implicit bool conversion to a null Object, then builds a one-argument
		/// invoker whose type arguments, Object in and bool out, match that conversion's signature.
		/// </summary>
		[Preserve]
		public static void LostPolygon_DynamicWaterSystem_DynamicWater_op_Implicit()
		{
			// A reference type's default is null, so operand is null here; nothing in this method
			// assigns it a live object.
			UnityEngine.Object operand = default(UnityEngine.Object);
			// The discard keeps the conversion as a real call while storing nothing; for this null
			// operand UnityEngine.Object's conversion yields false.
			_ = (bool)operand;
			// Casting null to MethodInfo binds the constructor overload that takes a MethodInfo,
			// and the closed type StaticFunctionInvoker<UnityEngine.Object, bool> is what this
			// line puts into compiled code.
			StaticFunctionInvoker<UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, operand);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		/// <summary>
		/// Inequality stub: compares two null Objects with != and then names the two-argument
		/// invoker typed &lt;Object, Object, bool&gt;, which mirrors the operator's two parameters
		/// and its result.
		/// </summary>
		[Preserve]
		public static void LostPolygon_DynamicWaterSystem_DynamicWater_op_Inequality()
		{
			// Both operands start null, so the comparison below is traced with null on each side.
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			// With both sides null, UnityEngine.Object's != returns false; the value is discarded,
			// but the operator call stays in the method body.
			_ = left != right;
			// Two input type arguments plus the bool result select the three-parameter generic
			// form, unlike the two-parameter form used by the conversion stubs.
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, left, right);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		/// <summary>
		/// Equality stub: same shape as the inequality one, but the direct expression calls == so
		/// that operator is referenced as well.
		/// </summary>
		[Preserve]
		public static void LostPolygon_DynamicWaterSystem_DynamicWaterSolver_op_Equality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			// UnityEngine.Object's == treats two null references as equal, so for these defaults
			// the expression evaluates to true.
			_ = left == right;
			// This closed type is identical to the one in the inequality stubs; each method still
			// holds its own reference, so deleting one stub does not remove the type while another
			// remains.
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, left, right);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		/// <summary>
		/// Conversion stub with the same body as the first; only the method name differs, and the
		/// operator reached is still UnityEngine.Object's.
		/// </summary>
		[Preserve]
		public static void LostPolygon_DynamicWaterSystem_DynamicWaterSolver_op_Implicit()
		{
			UnityEngine.Object operand = default(UnityEngine.Object);
			// Same trace as before: a null operand converts to false.
			_ = (bool)operand;
			// The invoker is built with a null method and then invoked; these lines are kept as
			// code references, and the stub does not read any result from them.
			StaticFunctionInvoker<UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, operand);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		/// <summary>
		/// Inequality stub matching the earlier one line for line; the operands and the invoker
		/// arity are unchanged.
		/// </summary>
		[Preserve]
		public static void LostPolygon_DynamicWaterSystem_DynamicWaterSolver_op_Inequality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			// null != null evaluates to false here, as in every inequality stub in this class.
			_ = left != right;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, left, right);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		/// <summary>
		/// Equality stub; the locals, the operator and the three-type invoker match the other
		/// equality stubs exactly.
		/// </summary>
		[Preserve]
		public static void LostPolygon_DynamicWaterSystem_DynamicWaterSolverAdvancedAmbient_op_Equality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			// Traced with both locals null, == gives true, and the discard drops it.
			_ = left == right;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, left, right);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		/// <summary>
		/// Conversion stub; a single Object operand is enough because the implicit bool operator
		/// takes one argument.
		/// </summary>
		[Preserve]
		public static void LostPolygon_DynamicWaterSystem_DynamicWaterSolverAdvancedAmbient_op_Implicit()
		{
			UnityEngine.Object operand = default(UnityEngine.Object);
			// The explicit (bool) cast spells out the implicit conversion, which makes the
			// operator call visible in the expression.
			_ = (bool)operand;
			StaticFunctionInvoker<UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, operand);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		/// <summary>
		/// Inequality stub; both comparison operators take two Object parameters, so the invoker
		/// here uses the same three type arguments as the equality stubs.
		/// </summary>
		[Preserve]
		public static void LostPolygon_DynamicWaterSystem_DynamicWaterSolverAdvancedAmbient_op_Inequality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			// Result false for two nulls; the stub has no branch on it.
			_ = left != right;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, left, right);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		/// <summary>
		/// Equality stub; changing the operand type here would reference a different operator and
		/// invoker instantiation from the one the name suggests.
		/// </summary>
		[Preserve]
		public static void LostPolygon_DynamicWaterSystem_DynamicWaterSolverAmbientSimple_op_Equality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			// Evaluates to true for two null references.
			_ = left == right;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, left, right);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		/// <summary>
		/// Conversion stub; its invoker has two type arguments, the Object input and the bool
		/// result.
		/// </summary>
		[Preserve]
		public static void LostPolygon_DynamicWaterSystem_DynamicWaterSolverAmbientSimple_op_Implicit()
		{
			UnityEngine.Object operand = default(UnityEngine.Object);
			// Yields false for the null operand.
			_ = (bool)operand;
			StaticFunctionInvoker<UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, operand);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		/// <summary>
		/// Inequality stub with the same body as the others.
		/// </summary>
		[Preserve]
		public static void LostPolygon_DynamicWaterSystem_DynamicWaterSolverAmbientSimple_op_Inequality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			// Both operands null, so != returns false.
			_ = left != right;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, left, right);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		/// <summary>
		/// Equality stub; the direct == call and the invoker construction are separate references,
		/// so both stay in the body.
		/// </summary>
		[Preserve]
		public static void LostPolygon_DynamicWaterSystem_DynamicWaterSolverSimulation_op_Equality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			// null == null gives true here.
			_ = left == right;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, left, right);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		/// <summary>
		/// Conversion stub; the invoker's two type arguments have to stay in the order input then
		/// result to match the operator.
		/// </summary>
		[Preserve]
		public static void LostPolygon_DynamicWaterSystem_DynamicWaterSolverSimulation_op_Implicit()
		{
			UnityEngine.Object operand = default(UnityEngine.Object);
			// Converts null, giving false.
			_ = (bool)operand;
			StaticFunctionInvoker<UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, operand);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		/// <summary>
		/// Inequality stub; this and the equality stub beside it share one closed invoker type.
		/// </summary>
		[Preserve]
		public static void LostPolygon_DynamicWaterSystem_DynamicWaterSolverSimulation_op_Inequality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			// Two nulls compare unequal as false.
			_ = left != right;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, left, right);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		/// <summary>
		/// Equality stub; every local is a default value, so the method touches no scene object or
		/// asset.
		/// </summary>
		[Preserve]
		public static void LostPolygon_DynamicWaterSystem_FluidVolume_op_Equality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			// Result true for the null pair.
			_ = left == right;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, left, right);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		/// <summary>
		/// Conversion stub identical to the earlier ones.
		/// </summary>
		[Preserve]
		public static void LostPolygon_DynamicWaterSystem_FluidVolume_op_Implicit()
		{
			UnityEngine.Object operand = default(UnityEngine.Object);
			// Null operand, so the result is false.
			_ = (bool)operand;
			StaticFunctionInvoker<UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, operand);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		/// <summary>
		/// Inequality stub; the two Invoke calls after construction pass the operands in
		/// left-then-right order, matching the operator's parameters.
		/// </summary>
		[Preserve]
		public static void LostPolygon_DynamicWaterSystem_FluidVolume_op_Inequality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			// Evaluates to false with both sides null.
			_ = left != right;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, left, right);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		/// <summary>
		/// Equality stub that repeats the pattern for another name.
		/// </summary>
		[Preserve]
		public static void LostPolygon_DynamicWaterSystem_MarkObstructionAsTerrain_op_Equality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			// True, since both references are null.
			_ = left == right;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, left, right);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		/// <summary>
		/// Conversion stub; only the method name sets it apart from the others.
		/// </summary>
		[Preserve]
		public static void LostPolygon_DynamicWaterSystem_MarkObstructionAsTerrain_op_Implicit()
		{
			UnityEngine.Object operand = default(UnityEngine.Object);
			// The null operand converts to false.
			_ = (bool)operand;
			StaticFunctionInvoker<UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, operand);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		/// <summary>
		/// Inequality stub.
		/// </summary>
		[Preserve]
		public static void LostPolygon_DynamicWaterSystem_MarkObstructionAsTerrain_op_Inequality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			// Gives false for two nulls.
			_ = left != right;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, left, right);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		/// <summary>
		/// Equality stub; the InvokerBase casts on the following Invoke lines make those calls go
		/// through the base type's Invoke members.
		/// </summary>
		[Preserve]
		public static void LostPolygon_DynamicWaterSystem_SplashZone_op_Equality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			// Equal nulls give true.
			_ = left == right;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, left, right);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		/// <summary>
		/// Conversion stub.
		/// </summary>
		[Preserve]
		public static void LostPolygon_DynamicWaterSystem_SplashZone_op_Implicit()
		{
			UnityEngine.Object operand = default(UnityEngine.Object);
			// False for null.
			_ = (bool)operand;
			StaticFunctionInvoker<UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, operand);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		/// <summary>
		/// Inequality stub; its operands and invoker type are the same as in the equality stub
		/// above.
		/// </summary>
		[Preserve]
		public static void LostPolygon_DynamicWaterSystem_SplashZone_op_Inequality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			// null != null is false.
			_ = left != right;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, left, right);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		/// <summary>
		/// Equality stub.
		/// </summary>
		[Preserve]
		public static void LostPolygon_DynamicWaterSystem_UnderwaterFog_op_Equality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			// Traced result: true.
			_ = left == right;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, left, right);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		/// <summary>
		/// Conversion stub; the second Invoke call passes only the null target and no operand.
		/// </summary>
		[Preserve]
		public static void LostPolygon_DynamicWaterSystem_UnderwaterFog_op_Implicit()
		{
			UnityEngine.Object operand = default(UnityEngine.Object);
			// Converts to false.
			_ = (bool)operand;
			StaticFunctionInvoker<UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, operand);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		/// <summary>
		/// Inequality stub.
		/// </summary>
		[Preserve]
		public static void LostPolygon_DynamicWaterSystem_UnderwaterFog_op_Inequality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			// False for the two null operands.
			_ = left != right;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, left, right);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		/// <summary>
		/// Equality stub.
		/// </summary>
		[Preserve]
		public static void LostPolygon_DynamicWaterSystem_WaterDetector_op_Equality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			// Both null, so true.
			_ = left == right;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, left, right);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		/// <summary>
		/// Conversion stub.
		/// </summary>
		[Preserve]
		public static void LostPolygon_DynamicWaterSystem_WaterDetector_op_Implicit()
		{
			UnityEngine.Object operand = default(UnityEngine.Object);
			// Null converts to false.
			_ = (bool)operand;
			StaticFunctionInvoker<UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, operand);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		/// <summary>
		/// Inequality stub.
		/// </summary>
		[Preserve]
		public static void LostPolygon_DynamicWaterSystem_WaterDetector_op_Inequality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			// Evaluates to false.
			_ = left != right;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, left, right);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		/// <summary>
		/// Equality stub; like the rest it uses UnityEngine.Object as the static operand type,
		/// whatever type its name mentions.
		/// </summary>
		[Preserve]
		public static void Ludiq_LudiqBehaviour_op_Equality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			// Two nulls compare equal, giving true.
			_ = left == right;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, left, right);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		/// <summary>
		/// Conversion stub.
		/// </summary>
		[Preserve]
		public static void Ludiq_LudiqBehaviour_op_Implicit()
		{
			UnityEngine.Object operand = default(UnityEngine.Object);
			// False for the null operand.
			_ = (bool)operand;
			StaticFunctionInvoker<UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, operand);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		/// <summary>
		/// Inequality stub.
		/// </summary>
		[Preserve]
		public static void Ludiq_LudiqBehaviour_op_Inequality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			// Gives false here.
			_ = left != right;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, left, right);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		/// <summary>
		/// Equality stub.
		/// </summary>
		[Preserve]
		public static void Ludiq_LudiqScriptableObject_op_Equality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			// True for the null pair.
			_ = left == right;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, left, right);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		/// <summary>
		/// Conversion stub.
		/// </summary>
		[Preserve]
		public static void Ludiq_LudiqScriptableObject_op_Implicit()
		{
			UnityEngine.Object operand = default(UnityEngine.Object);
			// Null operand, so false.
			_ = (bool)operand;
			StaticFunctionInvoker<UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, operand);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		/// <summary>
		/// Inequality stub.
		/// </summary>
		[Preserve]
		public static void Ludiq_LudiqScriptableObject_op_Inequality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			// False for two nulls.
			_ = left != right;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, left, right);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		/// <summary>
		/// Equality stub; from here on the names change but the bodies keep the same four steps.
		/// </summary>
		[Preserve]
		public static void LunarCatsStudio_SuperCombiner_CombinedMeshModification_op_Equality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			// Evaluates to true.
			_ = left == right;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, left, right);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		/// <summary>
		/// Conversion stub.
		/// </summary>
		[Preserve]
		public static void LunarCatsStudio_SuperCombiner_CombinedMeshModification_op_Implicit()
		{
			UnityEngine.Object operand = default(UnityEngine.Object);
			// False for null.
			_ = (bool)operand;
			StaticFunctionInvoker<UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, operand);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		/// <summary>
		/// Inequality stub.
		/// </summary>
		[Preserve]
		public static void LunarCatsStudio_SuperCombiner_CombinedMeshModification_op_Inequality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			// null != null gives false.
			_ = left != right;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, left, right);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		/// <summary>
		/// Equality stub.
		/// </summary>
		[Preserve]
		public static void LunarCatsStudio_SuperCombiner_CombinedResult_op_Equality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			// True with both null.
			_ = left == right;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, left, right);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		/// <summary>
		/// Conversion stub.
		/// </summary>
		[Preserve]
		public static void LunarCatsStudio_SuperCombiner_CombinedResult_op_Implicit()
		{
			UnityEngine.Object operand = default(UnityEngine.Object);
			// Converts null to false.
			_ = (bool)operand;
			StaticFunctionInvoker<UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, operand);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		/// <summary>
		/// Inequality stub.
		/// </summary>
		[Preserve]
		public static void LunarCatsStudio_SuperCombiner_CombinedResult_op_Inequality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			// False here.
			_ = left != right;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, left, right);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		/// <summary>
		/// Equality stub.
		/// </summary>
		[Preserve]
		public static void LunarCatsStudio_SuperCombiner_SuperCombiner_op_Equality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			// Both null, result true.
			_ = left == right;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, left, right);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		/// <summary>
		/// Conversion stub.
		/// </summary>
		[Preserve]
		public static void LunarCatsStudio_SuperCombiner_SuperCombiner_op_Implicit()
		{
			UnityEngine.Object operand = default(UnityEngine.Object);
			// Null gives false.
			_ = (bool)operand;
			StaticFunctionInvoker<UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, operand);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		/// <summary>
		/// Inequality stub.
		/// </summary>
		[Preserve]
		public static void LunarCatsStudio_SuperCombiner_SuperCombiner_op_Inequality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			// Evaluates to false.
			_ = left != right;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, left, right);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		/// <summary>
		/// Equality stub.
		/// </summary>
		[Preserve]
		public static void LunarCatsStudio_SuperCombiner_SuperCombinerSettings_op_Equality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			// Two nulls compare equal: true.
			_ = left == right;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, left, right);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		/// <summary>
		/// Conversion stub.
		/// </summary>
		[Preserve]
		public static void LunarCatsStudio_SuperCombiner_SuperCombinerSettings_op_Implicit()
		{
			UnityEngine.Object operand = default(UnityEngine.Object);
			// False for the null operand.
			_ = (bool)operand;
			StaticFunctionInvoker<UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, operand);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		/// <summary>
		/// Inequality stub.
		/// </summary>
		[Preserve]
		public static void LunarCatsStudio_SuperCombiner_SuperCombinerSettings_op_Inequality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			// False with both sides null.
			_ = left != right;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, left, right);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		/// <summary>
		/// Equality stub.
		/// </summary>
		[Preserve]
		public static void MagicArsenal_MagicBeamScript_op_Equality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			// True for the null pair.
			_ = left == right;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, left, right);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		/// <summary>
		/// Conversion stub.
		/// </summary>
		[Preserve]
		public static void MagicArsenal_MagicBeamScript_op_Implicit()
		{
			UnityEngine.Object operand = default(UnityEngine.Object);
			// Null operand converts to false.
			_ = (bool)operand;
			StaticFunctionInvoker<UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, operand);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		/// <summary>
		/// Inequality stub.
		/// </summary>
		[Preserve]
		public static void MagicArsenal_MagicBeamScript_op_Inequality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			// Gives false.
			_ = left != right;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, left, right);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		/// <summary>
		/// Equality stub.
		/// </summary>
		[Preserve]
		public static void MagicArsenal_MagicBeamStatic_op_Equality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			// Evaluates to true.
			_ = left == right;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, left, right);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		/// <summary>
		/// Conversion stub.
		/// </summary>
		[Preserve]
		public static void MagicArsenal_MagicBeamStatic_op_Implicit()
		{
			UnityEngine.Object operand = default(UnityEngine.Object);
			// False for null.
			_ = (bool)operand;
			StaticFunctionInvoker<UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, operand);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		/// <summary>
		/// Inequality stub.
		/// </summary>
		[Preserve]
		public static void MagicArsenal_MagicBeamStatic_op_Inequality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			// null != null is false.
			_ = left != right;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, left, right);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		/// <summary>
		/// Equality stub; its name has equality and conversion stubs in this class but no
		/// inequality stub.
		/// </summary>
		[Preserve]
		public static void MagicArsenal_MagicButtonScript_op_Equality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			// Both operands null, so == returns true.
			_ = left == right;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, left, right);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		/// <summary>
		/// Last stub in the class: the same conversion pattern, with a null operand and a
		/// one-argument invoker typed Object to bool.
		/// </summary>
		[Preserve]
		public static void MagicArsenal_MagicButtonScript_op_Implicit()
		{
			UnityEngine.Object operand = default(UnityEngine.Object);
			// Null converts to false, as in every conversion stub here.
			_ = (bool)operand;
			StaticFunctionInvoker<UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, operand);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}
	}
}
