/*
 * Holds parameterless static methods that use the equality, inequality and implicit-to-bool
 * operators of UnityEngine.Object on null values, then build Ludiq's StaticFunctionInvoker for the
 * same signature and call it through InvokerBase. No method keeps a result, so each one matters
 * only for the operators, closed generic types and Invoke calls it references. Unity's Preserve
 * attribute on every method keeps those references from being stripped from a build. The methods
 * share no state and need no call order. Their names list different modules, but every body
 * touches only UnityEngine.Object and the invoker types.
 */
using System;
using Ludiq.Graphs;
using Ludiq;

namespace Ludiq.Generated.Aot
{
#pragma warning disable
	public partial class AotStubs
	{
		/// <summary>
		/// Preserve stops this method from being stripped, so the operator and the closed invoker
		/// type it names stay in the build even if nothing calls the method.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void FluffyUnderware_Curvy_Generator_Modules_ConformPath_op_Inequality()
		{
			// Default of a reference type is null, so both operands are null references and no
			// live Unity object has to exist.
			UnityEngine.Object unityObject1 = default(UnityEngine.Object);
			UnityEngine.Object unityObject2 = default(UnityEngine.Object);
			// Unity's != overload treats two null references as equal, so this evaluates to false;
			// the discard keeps the operator call without storing its value.
			_ = unityObject1 != unityObject2;
			// The type arguments mirror the operator's signature, two UnityEngine.Object inputs
			// and a bool result, and the constructor gets null. The calls that follow go through
			// InvokerBase with a null target: first with both operands cast to object, which is a
			// reference upcast with no boxing, then with no operands at all.
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			((InvokerBase)invoker).Invoke(null, (object)unityObject1, (object)unityObject2);
			((InvokerBase)invoker).Invoke(null);
		}
		/// <summary>
		/// Equality counterpart of the != stub above, with the same null operands and invoker
		/// calls, so it references the == operator on UnityEngine.Object.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void FluffyUnderware_Curvy_Generator_Modules_CreateGameObject_op_Equality()
		{
			// Like its partner below, this local is never assigned after its default.
			UnityEngine.Object unityObject1 = default(UnityEngine.Object);
			UnityEngine.Object unityObject2 = default(UnityEngine.Object);
			// Two null UnityEngine.Object references compare equal under Unity's overload, so this
			// discarded expression is true.
			_ = unityObject1 == unityObject2;
			// Equality and inequality share one closed type here, StaticFunctionInvoker over two
			// UnityEngine.Object inputs and bool, so this line names the same instantiation as the
			// != stubs.
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			((InvokerBase)invoker).Invoke(null, (object)unityObject1, (object)unityObject2);
			((InvokerBase)invoker).Invoke(null);
		}
		/// <summary>
		/// Covers the conversion from UnityEngine.Object to bool, which Unity defines as an
		/// existence check, using the same single null operand and invoker pattern.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void FluffyUnderware_Curvy_Generator_Modules_CreateGameObject_op_Implicit()
		{
			// Only one operand is needed, because the conversion takes a single object.
			UnityEngine.Object unityObject = default(UnityEngine.Object);
			// The explicit cast runs the implicit operator, so a null reference converts to false
			// here and the value is thrown away.
			_ = (bool)unityObject;
			// With one input and a bool result, this is the one-argument invoker form. The first
			// Invoke below passes the single operand as object and the second passes only the null
			// target.
			StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			((InvokerBase)invoker).Invoke(null, (object)unityObject);
			((InvokerBase)invoker).Invoke(null);
		}
		/// <summary>
		/// Inequality stub whose body matches the other != stubs character for character; only the
		/// method name differs.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void FluffyUnderware_Curvy_Generator_Modules_CreateGameObject_op_Inequality()
		{
			UnityEngine.Object unityObject1 = default(UnityEngine.Object);
			UnityEngine.Object unityObject2 = default(UnityEngine.Object);
			// Evaluates to false for the same reason as every other != on two nulls.
			_ = unityObject1 != unityObject2;
			// Reuses the two-input, bool-returning invoker type already referenced above.
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			((InvokerBase)invoker).Invoke(null, (object)unityObject1, (object)unityObject2);
			((InvokerBase)invoker).Invoke(null);
		}
		/// <summary>
		/// Equality stub for the next name in the list, built from the same three steps: null
		/// locals, the direct operator, then the invoker.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void FluffyUnderware_Curvy_Generator_Modules_CreateMesh_op_Equality()
		{
			UnityEngine.Object unityObject1 = default(UnityEngine.Object);
			UnityEngine.Object unityObject2 = default(UnityEngine.Object);
			// Null == null under Unity's overload yields true. Nothing reads the discarded value.
			_ = unityObject1 == unityObject2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			((InvokerBase)invoker).Invoke(null, (object)unityObject1, (object)unityObject2);
			((InvokerBase)invoker).Invoke(null);
		}
		/// <summary>
		/// Conversion-to-bool stub. Its single local and one-argument invoker match the earlier
		/// conversion stub.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void FluffyUnderware_Curvy_Generator_Modules_CreateMesh_op_Implicit()
		{
			UnityEngine.Object unityObject = default(UnityEngine.Object);
			// Null converts to false, as in the other conversion stubs.
			_ = (bool)unityObject;
			// Closed over UnityEngine.Object and bool. The Invoke after this one passes no
			// operands, only the null target.
			StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			((InvokerBase)invoker).Invoke(null, (object)unityObject);
			((InvokerBase)invoker).Invoke(null);
		}
		/// <summary>
		/// Inequality stub. Like each != stub, it references the operator directly and then through
		/// the invoker.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void FluffyUnderware_Curvy_Generator_Modules_CreateMesh_op_Inequality()
		{
			UnityEngine.Object unityObject1 = default(UnityEngine.Object);
			UnityEngine.Object unityObject2 = default(UnityEngine.Object);
			// False for two nulls, and discarded.
			_ = unityObject1 != unityObject2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			((InvokerBase)invoker).Invoke(null, (object)unityObject1, (object)unityObject2);
			((InvokerBase)invoker).Invoke(null);
		}
		/// <summary>
		/// Equality stub. Changing its body changes only what this one method keeps referenced.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void FluffyUnderware_Curvy_Generator_Modules_CreatePathLineRenderer_op_Equality()
		{
			UnityEngine.Object unityObject1 = default(UnityEngine.Object);
			UnityEngine.Object unityObject2 = default(UnityEngine.Object);
			// Direct use of ==, so the operator is referenced outside the invoker as well as
			// through it.
			_ = unityObject1 == unityObject2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			((InvokerBase)invoker).Invoke(null, (object)unityObject1, (object)unityObject2);
			((InvokerBase)invoker).Invoke(null);
		}
		/// <summary>
		/// Conversion stub that references the bool operator on a null UnityEngine.Object.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void FluffyUnderware_Curvy_Generator_Modules_CreatePathLineRenderer_op_Implicit()
		{
			UnityEngine.Object unityObject = default(UnityEngine.Object);
			// Result false for a null operand, unused after this line.
			_ = (bool)unityObject;
			StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			((InvokerBase)invoker).Invoke(null, (object)unityObject);
			((InvokerBase)invoker).Invoke(null);
		}
		/// <summary>
		/// Inequality stub under another module name, still operating only on UnityEngine.Object.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void FluffyUnderware_Curvy_Generator_Modules_CreatePathLineRenderer_op_Inequality()
		{
			UnityEngine.Object unityObject1 = default(UnityEngine.Object);
			UnityEngine.Object unityObject2 = default(UnityEngine.Object);
			_ = unityObject1 != unityObject2;
			// The constructor receives null here as in every stub, and the instance is then used
			// only through InvokerBase.
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			((InvokerBase)invoker).Invoke(null, (object)unityObject1, (object)unityObject2);
			((InvokerBase)invoker).Invoke(null);
		}
		/// <summary>
		/// Equality stub. No parameters, no return value and no side effects beyond the calls it
		/// makes.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void FluffyUnderware_Curvy_Generator_Modules_DebugRasterizedPath_op_Equality()
		{
			UnityEngine.Object unityObject1 = default(UnityEngine.Object);
			UnityEngine.Object unityObject2 = default(UnityEngine.Object);
			// Evaluates to true, because both locals are null.
			_ = unityObject1 == unityObject2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			((InvokerBase)invoker).Invoke(null, (object)unityObject1, (object)unityObject2);
			((InvokerBase)invoker).Invoke(null);
		}
		/// <summary>
		/// Conversion stub following the same one-operand shape.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void FluffyUnderware_Curvy_Generator_Modules_DebugRasterizedPath_op_Implicit()
		{
			UnityEngine.Object unityObject = default(UnityEngine.Object);
			// The cast goes through the implicit operator rather than a reference conversion,
			// since bool is not a reference type.
			_ = (bool)unityObject;
			StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			((InvokerBase)invoker).Invoke(null, (object)unityObject);
			((InvokerBase)invoker).Invoke(null);
		}
		/// <summary>
		/// Inequality stub. The two locals only supply typed operands for the operator.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void FluffyUnderware_Curvy_Generator_Modules_DebugRasterizedPath_op_Inequality()
		{
			UnityEngine.Object unityObject1 = default(UnityEngine.Object);
			UnityEngine.Object unityObject2 = default(UnityEngine.Object);
			// Null != null is false under Unity's comparison.
			_ = unityObject1 != unityObject2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			((InvokerBase)invoker).Invoke(null, (object)unityObject1, (object)unityObject2);
			((InvokerBase)invoker).Invoke(null);
		}
		/// <summary>
		/// Equality stub with the usual null operands.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void FluffyUnderware_Curvy_Generator_Modules_DebugVMesh_op_Equality()
		{
			UnityEngine.Object unityObject1 = default(UnityEngine.Object);
			UnityEngine.Object unityObject2 = default(UnityEngine.Object);
			_ = unityObject1 == unityObject2;
			// Two-input invoker again. The following calls cast each operand to object so they
			// match Invoke's object-typed arguments.
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			((InvokerBase)invoker).Invoke(null, (object)unityObject1, (object)unityObject2);
			((InvokerBase)invoker).Invoke(null);
		}
		/// <summary>
		/// Conversion stub. One null local feeds both the direct cast and the invoker call.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void FluffyUnderware_Curvy_Generator_Modules_DebugVMesh_op_Implicit()
		{
			UnityEngine.Object unityObject = default(UnityEngine.Object);
			_ = (bool)unityObject;
			// One-argument invoker form, the same closed type as every other conversion stub.
			StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			((InvokerBase)invoker).Invoke(null, (object)unityObject);
			((InvokerBase)invoker).Invoke(null);
		}
		/// <summary>
		/// Inequality stub. All of its steps repeat the first stub in the class.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void FluffyUnderware_Curvy_Generator_Modules_DebugVMesh_op_Inequality()
		{
			UnityEngine.Object unityObject1 = default(UnityEngine.Object);
			UnityEngine.Object unityObject2 = default(UnityEngine.Object);
			// Discarded false result from the != overload.
			_ = unityObject1 != unityObject2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			((InvokerBase)invoker).Invoke(null, (object)unityObject1, (object)unityObject2);
			((InvokerBase)invoker).Invoke(null);
		}
		/// <summary>
		/// Equality stub. Nothing here depends on any other method in the class.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void FluffyUnderware_Curvy_Generator_Modules_DebugVolume_op_Equality()
		{
			UnityEngine.Object unityObject1 = default(UnityEngine.Object);
			UnityEngine.Object unityObject2 = default(UnityEngine.Object);
			// Both operands null, so == yields true.
			_ = unityObject1 == unityObject2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			((InvokerBase)invoker).Invoke(null, (object)unityObject1, (object)unityObject2);
			((InvokerBase)invoker).Invoke(null);
		}
		/// <summary>
		/// Conversion stub. An empty or destroyed object is never involved, only a null reference.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void FluffyUnderware_Curvy_Generator_Modules_DebugVolume_op_Implicit()
		{
			UnityEngine.Object unityObject = default(UnityEngine.Object);
			// A null reference converts to false.
			_ = (bool)unityObject;
			StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			((InvokerBase)invoker).Invoke(null, (object)unityObject);
			((InvokerBase)invoker).Invoke(null);
		}
		/// <summary>
		/// Inequality stub referencing the same operator as the other != stubs.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void FluffyUnderware_Curvy_Generator_Modules_DebugVolume_op_Inequality()
		{
			UnityEngine.Object unityObject1 = default(UnityEngine.Object);
			UnityEngine.Object unityObject2 = default(UnityEngine.Object);
			// False, because both sides are null.
			_ = unityObject1 != unityObject2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			((InvokerBase)invoker).Invoke(null, (object)unityObject1, (object)unityObject2);
			((InvokerBase)invoker).Invoke(null);
		}
		/// <summary>
		/// Equality stub. Its Invoke calls receive null as the target because the invoker wraps a
		/// static function.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void FluffyUnderware_Curvy_Generator_Modules_InputGameObject_op_Equality()
		{
			UnityEngine.Object unityObject1 = default(UnityEngine.Object);
			UnityEngine.Object unityObject2 = default(UnityEngine.Object);
			// True for two null references.
			_ = unityObject1 == unityObject2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			((InvokerBase)invoker).Invoke(null, (object)unityObject1, (object)unityObject2);
			((InvokerBase)invoker).Invoke(null);
		}
		/// <summary>
		/// Conversion stub following the one-operand pattern.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void FluffyUnderware_Curvy_Generator_Modules_InputGameObject_op_Implicit()
		{
			UnityEngine.Object unityObject = default(UnityEngine.Object);
			// False for the null local, discarded.
			_ = (bool)unityObject;
			StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			((InvokerBase)invoker).Invoke(null, (object)unityObject);
			((InvokerBase)invoker).Invoke(null);
		}
		/// <summary>
		/// Inequality stub. Note that the module named in the method name never appears in its
		/// body.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void FluffyUnderware_Curvy_Generator_Modules_InputGameObject_op_Inequality()
		{
			UnityEngine.Object unityObject1 = default(UnityEngine.Object);
			UnityEngine.Object unityObject2 = default(UnityEngine.Object);
			// Evaluates to false and is ignored.
			_ = unityObject1 != unityObject2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			((InvokerBase)invoker).Invoke(null, (object)unityObject1, (object)unityObject2);
			((InvokerBase)invoker).Invoke(null);
		}
		/// <summary>
		/// Equality stub built like the others.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void FluffyUnderware_Curvy_Generator_Modules_InputMesh_op_Equality()
		{
			UnityEngine.Object unityObject1 = default(UnityEngine.Object);
			UnityEngine.Object unityObject2 = default(UnityEngine.Object);
			// Two nulls are equal, so the value is true.
			_ = unityObject1 == unityObject2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			((InvokerBase)invoker).Invoke(null, (object)unityObject1, (object)unityObject2);
			((InvokerBase)invoker).Invoke(null);
		}
		/// <summary>
		/// Conversion stub. The direct cast and the invoker both see the same null.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void FluffyUnderware_Curvy_Generator_Modules_InputMesh_op_Implicit()
		{
			UnityEngine.Object unityObject = default(UnityEngine.Object);
			_ = (bool)unityObject;
			// One input and a bool output define this invoker's type arguments.
			StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			((InvokerBase)invoker).Invoke(null, (object)unityObject);
			((InvokerBase)invoker).Invoke(null);
		}
		/// <summary>
		/// Inequality stub. Removing the direct != line would leave the operator referenced only
		/// through the invoker's generic type.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void FluffyUnderware_Curvy_Generator_Modules_InputMesh_op_Inequality()
		{
			UnityEngine.Object unityObject1 = default(UnityEngine.Object);
			UnityEngine.Object unityObject2 = default(UnityEngine.Object);
			// False for two nulls.
			_ = unityObject1 != unityObject2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			((InvokerBase)invoker).Invoke(null, (object)unityObject1, (object)unityObject2);
			((InvokerBase)invoker).Invoke(null);
		}
		/// <summary>
		/// Equality stub. The module word in its name does not change what the body touches.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void FluffyUnderware_Curvy_Generator_Modules_InputSplinePath_op_Equality()
		{
			UnityEngine.Object unityObject1 = default(UnityEngine.Object);
			UnityEngine.Object unityObject2 = default(UnityEngine.Object);
			// True, since both locals are null.
			_ = unityObject1 == unityObject2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			((InvokerBase)invoker).Invoke(null, (object)unityObject1, (object)unityObject2);
			((InvokerBase)invoker).Invoke(null);
		}
		/// <summary>
		/// Conversion stub. Each step only references a member.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void FluffyUnderware_Curvy_Generator_Modules_InputSplinePath_op_Implicit()
		{
			UnityEngine.Object unityObject = default(UnityEngine.Object);
			// Null converts to false.
			_ = (bool)unityObject;
			StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			((InvokerBase)invoker).Invoke(null, (object)unityObject);
			((InvokerBase)invoker).Invoke(null);
		}
		/// <summary>
		/// Inequality stub for another module name.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void FluffyUnderware_Curvy_Generator_Modules_InputSplinePath_op_Inequality()
		{
			UnityEngine.Object unityObject1 = default(UnityEngine.Object);
			UnityEngine.Object unityObject2 = default(UnityEngine.Object);
			// Discarded false.
			_ = unityObject1 != unityObject2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			((InvokerBase)invoker).Invoke(null, (object)unityObject1, (object)unityObject2);
			((InvokerBase)invoker).Invoke(null);
		}
		/// <summary>
		/// Equality stub on UnityEngine.Object's operator.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void FluffyUnderware_Curvy_Generator_Modules_InputSplineShape_op_Equality()
		{
			UnityEngine.Object unityObject1 = default(UnityEngine.Object);
			UnityEngine.Object unityObject2 = default(UnityEngine.Object);
			// True for the null pair.
			_ = unityObject1 == unityObject2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			((InvokerBase)invoker).Invoke(null, (object)unityObject1, (object)unityObject2);
			((InvokerBase)invoker).Invoke(null);
		}
		/// <summary>
		/// Conversion stub using the one-argument invoker.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void FluffyUnderware_Curvy_Generator_Modules_InputSplineShape_op_Implicit()
		{
			UnityEngine.Object unityObject = default(UnityEngine.Object);
			// False for null, with the value unused.
			_ = (bool)unityObject;
			StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			((InvokerBase)invoker).Invoke(null, (object)unityObject);
			((InvokerBase)invoker).Invoke(null);
		}
		/// <summary>
		/// Inequality stub. The two locals are never assigned after their default.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void FluffyUnderware_Curvy_Generator_Modules_InputSplineShape_op_Inequality()
		{
			UnityEngine.Object unityObject1 = default(UnityEngine.Object);
			UnityEngine.Object unityObject2 = default(UnityEngine.Object);
			// False under Unity's overload.
			_ = unityObject1 != unityObject2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			((InvokerBase)invoker).Invoke(null, (object)unityObject1, (object)unityObject2);
			((InvokerBase)invoker).Invoke(null);
		}
		/// <summary>
		/// Equality stub, same three steps as the others.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void FluffyUnderware_Curvy_Generator_Modules_InputSpots_op_Equality()
		{
			UnityEngine.Object unityObject1 = default(UnityEngine.Object);
			UnityEngine.Object unityObject2 = default(UnityEngine.Object);
			// Evaluates to true.
			_ = unityObject1 == unityObject2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			((InvokerBase)invoker).Invoke(null, (object)unityObject1, (object)unityObject2);
			((InvokerBase)invoker).Invoke(null);
		}
		/// <summary>
		/// Conversion stub on a single null operand.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void FluffyUnderware_Curvy_Generator_Modules_InputSpots_op_Implicit()
		{
			UnityEngine.Object unityObject = default(UnityEngine.Object);
			// A null reference converts to false.
			_ = (bool)unityObject;
			StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			((InvokerBase)invoker).Invoke(null, (object)unityObject);
			((InvokerBase)invoker).Invoke(null);
		}
		/// <summary>
		/// Inequality stub. The second Invoke call below passes only the target, so the no-operand
		/// path is referenced too.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void FluffyUnderware_Curvy_Generator_Modules_InputSpots_op_Inequality()
		{
			UnityEngine.Object unityObject1 = default(UnityEngine.Object);
			UnityEngine.Object unityObject2 = default(UnityEngine.Object);
			// False for two nulls.
			_ = unityObject1 != unityObject2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			((InvokerBase)invoker).Invoke(null, (object)unityObject1, (object)unityObject2);
			((InvokerBase)invoker).Invoke(null);
		}
		/// <summary>
		/// Equality stub that keeps the == operator and its invoker referenced.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void FluffyUnderware_Curvy_Generator_Modules_ModifierMixPaths_op_Equality()
		{
			UnityEngine.Object unityObject1 = default(UnityEngine.Object);
			UnityEngine.Object unityObject2 = default(UnityEngine.Object);
			// True, both sides being null.
			_ = unityObject1 == unityObject2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			((InvokerBase)invoker).Invoke(null, (object)unityObject1, (object)unityObject2);
			((InvokerBase)invoker).Invoke(null);
		}
		/// <summary>
		/// Conversion stub. The direct cast precedes the invoker, as in the other stubs.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void FluffyUnderware_Curvy_Generator_Modules_ModifierMixPaths_op_Implicit()
		{
			UnityEngine.Object unityObject = default(UnityEngine.Object);
			// False for the null local.
			_ = (bool)unityObject;
			StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			((InvokerBase)invoker).Invoke(null, (object)unityObject);
			((InvokerBase)invoker).Invoke(null);
		}
		/// <summary>
		/// Inequality stub for the next module name in the list.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void FluffyUnderware_Curvy_Generator_Modules_ModifierMixPaths_op_Inequality()
		{
			UnityEngine.Object unityObject1 = default(UnityEngine.Object);
			UnityEngine.Object unityObject2 = default(UnityEngine.Object);
			// Discarded false.
			_ = unityObject1 != unityObject2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			((InvokerBase)invoker).Invoke(null, (object)unityObject1, (object)unityObject2);
			((InvokerBase)invoker).Invoke(null);
		}
		/// <summary>
		/// Equality stub that follows the same pattern.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void FluffyUnderware_Curvy_Generator_Modules_ModifierMixShapes_op_Equality()
		{
			UnityEngine.Object unityObject1 = default(UnityEngine.Object);
			UnityEngine.Object unityObject2 = default(UnityEngine.Object);
			// Two null references compare equal, giving true.
			_ = unityObject1 == unityObject2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			((InvokerBase)invoker).Invoke(null, (object)unityObject1, (object)unityObject2);
			((InvokerBase)invoker).Invoke(null);
		}
		/// <summary>
		/// Conversion stub with one local, one cast and a one-argument invoker.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void FluffyUnderware_Curvy_Generator_Modules_ModifierMixShapes_op_Implicit()
		{
			UnityEngine.Object unityObject = default(UnityEngine.Object);
			// False for a null reference.
			_ = (bool)unityObject;
			StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			((InvokerBase)invoker).Invoke(null, (object)unityObject);
			((InvokerBase)invoker).Invoke(null);
		}
		/// <summary>
		/// Inequality stub. Its invoker type is shared with every two-operand stub in the class.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void FluffyUnderware_Curvy_Generator_Modules_ModifierMixShapes_op_Inequality()
		{
			UnityEngine.Object unityObject1 = default(UnityEngine.Object);
			UnityEngine.Object unityObject2 = default(UnityEngine.Object);
			// False, as for each != on null operands.
			_ = unityObject1 != unityObject2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			((InvokerBase)invoker).Invoke(null, (object)unityObject1, (object)unityObject2);
			((InvokerBase)invoker).Invoke(null);
		}
		/// <summary>
		/// Equality stub. The long module name affects only the method's identifier.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void FluffyUnderware_Curvy_Generator_Modules_ModifierPathRelativeTranslation_op_Equality()
		{
			UnityEngine.Object unityObject1 = default(UnityEngine.Object);
			UnityEngine.Object unityObject2 = default(UnityEngine.Object);
			// True for two nulls.
			_ = unityObject1 == unityObject2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			((InvokerBase)invoker).Invoke(null, (object)unityObject1, (object)unityObject2);
			((InvokerBase)invoker).Invoke(null);
		}
		/// <summary>
		/// Conversion stub.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void FluffyUnderware_Curvy_Generator_Modules_ModifierPathRelativeTranslation_op_Implicit()
		{
			UnityEngine.Object unityObject = default(UnityEngine.Object);
			// Null yields false through the implicit operator.
			_ = (bool)unityObject;
			StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			((InvokerBase)invoker).Invoke(null, (object)unityObject);
			((InvokerBase)invoker).Invoke(null);
		}
		/// <summary>
		/// Inequality stub on UnityEngine.Object.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void FluffyUnderware_Curvy_Generator_Modules_ModifierPathRelativeTranslation_op_Inequality()
		{
			UnityEngine.Object unityObject1 = default(UnityEngine.Object);
			UnityEngine.Object unityObject2 = default(UnityEngine.Object);
			// Evaluates to false.
			_ = unityObject1 != unityObject2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			((InvokerBase)invoker).Invoke(null, (object)unityObject1, (object)unityObject2);
			((InvokerBase)invoker).Invoke(null);
		}
		/// <summary>
		/// Equality stub. Its statements reference members and nothing reads their results.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void FluffyUnderware_Curvy_Generator_Modules_ModifierTRSMesh_op_Equality()
		{
			UnityEngine.Object unityObject1 = default(UnityEngine.Object);
			UnityEngine.Object unityObject2 = default(UnityEngine.Object);
			// True, both locals being null.
			_ = unityObject1 == unityObject2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			((InvokerBase)invoker).Invoke(null, (object)unityObject1, (object)unityObject2);
			((InvokerBase)invoker).Invoke(null);
		}
		/// <summary>
		/// Conversion stub for the bool operator.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void FluffyUnderware_Curvy_Generator_Modules_ModifierTRSMesh_op_Implicit()
		{
			UnityEngine.Object unityObject = default(UnityEngine.Object);
			// False for null, discarded.
			_ = (bool)unityObject;
			StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			((InvokerBase)invoker).Invoke(null, (object)unityObject);
			((InvokerBase)invoker).Invoke(null);
		}
		/// <summary>
		/// Inequality stub.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void FluffyUnderware_Curvy_Generator_Modules_ModifierTRSMesh_op_Inequality()
		{
			UnityEngine.Object unityObject1 = default(UnityEngine.Object);
			UnityEngine.Object unityObject2 = default(UnityEngine.Object);
			// False for the null pair.
			_ = unityObject1 != unityObject2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			((InvokerBase)invoker).Invoke(null, (object)unityObject1, (object)unityObject2);
			((InvokerBase)invoker).Invoke(null);
		}
		/// <summary>
		/// Equality stub following the three-step layout.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void FluffyUnderware_Curvy_Generator_Modules_ModifierTRSPath_op_Equality()
		{
			UnityEngine.Object unityObject1 = default(UnityEngine.Object);
			UnityEngine.Object unityObject2 = default(UnityEngine.Object);
			// Evaluates to true.
			_ = unityObject1 == unityObject2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			((InvokerBase)invoker).Invoke(null, (object)unityObject1, (object)unityObject2);
			((InvokerBase)invoker).Invoke(null);
		}
		/// <summary>
		/// Conversion stub. Only the null reference flows through it.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void FluffyUnderware_Curvy_Generator_Modules_ModifierTRSPath_op_Implicit()
		{
			UnityEngine.Object unityObject = default(UnityEngine.Object);
			// The null local converts to false.
			_ = (bool)unityObject;
			StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			((InvokerBase)invoker).Invoke(null, (object)unityObject);
			((InvokerBase)invoker).Invoke(null);
		}
		/// <summary>
		/// Inequality stub. Its first Invoke passes both operands after casting them to object.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void FluffyUnderware_Curvy_Generator_Modules_ModifierTRSPath_op_Inequality()
		{
			UnityEngine.Object unityObject1 = default(UnityEngine.Object);
			UnityEngine.Object unityObject2 = default(UnityEngine.Object);
			// False, since both sides are null.
			_ = unityObject1 != unityObject2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			((InvokerBase)invoker).Invoke(null, (object)unityObject1, (object)unityObject2);
			((InvokerBase)invoker).Invoke(null);
		}
		/// <summary>
		/// Equality stub.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void FluffyUnderware_Curvy_Generator_Modules_ModifierTRSShape_op_Equality()
		{
			UnityEngine.Object unityObject1 = default(UnityEngine.Object);
			UnityEngine.Object unityObject2 = default(UnityEngine.Object);
			// True for two null references.
			_ = unityObject1 == unityObject2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			((InvokerBase)invoker).Invoke(null, (object)unityObject1, (object)unityObject2);
			((InvokerBase)invoker).Invoke(null);
		}
		/// <summary>
		/// Conversion stub using a single operand.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void FluffyUnderware_Curvy_Generator_Modules_ModifierTRSShape_op_Implicit()
		{
			UnityEngine.Object unityObject = default(UnityEngine.Object);
			// False, unused.
			_ = (bool)unityObject;
			StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			((InvokerBase)invoker).Invoke(null, (object)unityObject);
			((InvokerBase)invoker).Invoke(null);
		}
		/// <summary>
		/// Inequality stub with the same body as the others.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void FluffyUnderware_Curvy_Generator_Modules_ModifierTRSShape_op_Inequality()
		{
			UnityEngine.Object unityObject1 = default(UnityEngine.Object);
			UnityEngine.Object unityObject2 = default(UnityEngine.Object);
			// False under Unity's comparison of two nulls.
			_ = unityObject1 != unityObject2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			((InvokerBase)invoker).Invoke(null, (object)unityObject1, (object)unityObject2);
			((InvokerBase)invoker).Invoke(null);
		}
		/// <summary>
		/// Equality stub for the last module name, which has only this stub and the conversion stub
		/// below.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void FluffyUnderware_Curvy_Generator_Modules_ModifierVariableMixShapes_op_Equality()
		{
			UnityEngine.Object unityObject1 = default(UnityEngine.Object);
			UnityEngine.Object unityObject2 = default(UnityEngine.Object);
			// Two nulls compare equal, so the value is true.
			_ = unityObject1 == unityObject2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			((InvokerBase)invoker).Invoke(null, (object)unityObject1, (object)unityObject2);
			((InvokerBase)invoker).Invoke(null);
		}
		/// <summary>
		/// Conversion stub and the final method in the class. It references the bool operator
		/// directly and through the one-argument invoker.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void FluffyUnderware_Curvy_Generator_Modules_ModifierVariableMixShapes_op_Implicit()
		{
			UnityEngine.Object unityObject = default(UnityEngine.Object);
			// A null UnityEngine.Object converts to false, and the discard drops it.
			_ = (bool)unityObject;
			// Closed over UnityEngine.Object and bool. The two Invoke calls that follow pass the
			// operand and then nothing, each with a null target.
			StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			((InvokerBase)invoker).Invoke(null, (object)unityObject);
			((InvokerBase)invoker).Invoke(null);
		}
	}
#pragma warning restore
}
