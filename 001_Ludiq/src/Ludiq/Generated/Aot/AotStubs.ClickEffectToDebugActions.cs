/*
 * Provides static methods that Unity's linker is told to keep. Each method uses one of
 * UnityEngine.Object's operators (equality, inequality or bool conversion) twice: once as a plain
 * expression and once through a StaticFunctionInvoker whose type arguments match that operator. No
 * method shares state with another. Each declares its own null operands, evaluates the operator
 * into a discard, builds an invoker from null, then calls Invoke with the operands and again
 * without them. The name prefix only chooses the method name, since every operand is typed as
 * UnityEngine.Object. As a partial class, these members join the rest of AotStubs at compile time.
 */
using System;
using System.Runtime.CompilerServices;
using Ludiq;
using UnityEngine;
using UnityEngine.Scripting;
using Object = UnityEngine.Object;

namespace Ludiq.Generated.Aot
{
	public partial class AotStubs
	{
		/// <summary>
		/// Preserve from UnityEngine.Scripting keeps this method through managed code stripping, so
		/// the operator and generic invoker type it references stay in the built player with it.
		/// </summary>
		[Preserve]
		public static void ClickEffect_op_Inequality()
		{
			// The alias at the top makes Object mean UnityEngine.Object, so the operators below
			// bind to Unity's overloads rather than to reference comparison on System.Object.
			Object a = null;
			Object b = null;
			
			// The discard makes the operator call compile without storing its result. With a and b
			// both null, Unity's != returns false here.
			_ = (a != b);
			
			// The type arguments mirror the operator's shape: two Object inputs, then the bool
			// result. Naming this closed generic type in code puts that exact instantiation into
			// the compiled program.
			var o0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			// The invoker is called first with the operands after a leading null, and then with
			// the leading null alone. Both call shapes therefore appear in compiled code.
			o0.Invoke(null, a, b);
			o0.Invoke(null);
		}

		/// <summary>
		/// This is the equality form. Both operands are null, so == yields true. Unity's comparison
		/// also counts a destroyed object as equal to null, which plain reference equality would
		/// not.
		/// </summary>
		[Preserve]
		public static void CloverCountController_op_Equality()
		{
			Object a = null;
			Object b = null;
			
			_ = (a == b);
			
			var o1 = new StaticFunctionInvoker<Object, Object, bool>(null);
			o1.Invoke(null, a, b);
			o1.Invoke(null);
		}

		[Preserve]
		public static void CloverCountController_op_Implicit()
		{
			Object a = null;
			
			// The explicit (bool) cast calls UnityEngine.Object's implicit bool operator. For a
			// null reference it yields false; it yields true only for an object that exists and
			// has not been destroyed.
			_ = (bool)a;
			
			// This has one fewer type argument than the comparison stubs: a single Object input
			// and a bool result, matching the one-operand conversion.
			var o2 = new StaticFunctionInvoker<Object, bool>(null);
			o2.Invoke(null, a);
			o2.Invoke(null);
		}

		[Preserve]
		public static void CloverCountController_op_Inequality()
		{
			Object a = null;
			Object b = null;
			
			_ = (a != b);
			
			var o3 = new StaticFunctionInvoker<Object, Object, bool>(null);
			o3.Invoke(null, a, b);
			o3.Invoke(null);
		}

		/// <summary>
		/// The names a and b repeat in every method because each method body is its own scope. Only
		/// the invoker locals carry a distinct numeric suffix.
		/// </summary>
		[Preserve]
		public static void CloverImage_op_Equality()
		{
			Object a = null;
			Object b = null;
			
			_ = (a == b);
			
			var o4 = new StaticFunctionInvoker<Object, Object, bool>(null);
			o4.Invoke(null, a, b);
			o4.Invoke(null);
		}

		[Preserve]
		public static void CloverImage_op_Implicit()
		{
			Object a = null;
			
			_ = (bool)a;
			
			var o5 = new StaticFunctionInvoker<Object, bool>(null);
			o5.Invoke(null, a);
			o5.Invoke(null);
		}

		[Preserve]
		public static void CloverImage_op_Inequality()
		{
			Object a = null;
			Object b = null;
			
			_ = (a != b);
			
			var o6 = new StaticFunctionInvoker<Object, Object, bool>(null);
			o6.Invoke(null, a, b);
			o6.Invoke(null);
		}

		[Preserve]
		public static void CloverPeiceController_op_Equality()
		{
			Object a = null;
			Object b = null;
			
			_ = (a == b);
			
			// The invoker suffix counts up across the whole class, o0 through o58 here. It is only
			// a local name, so renumbering changes nothing at runtime.
			var o7 = new StaticFunctionInvoker<Object, Object, bool>(null);
			o7.Invoke(null, a, b);
			o7.Invoke(null);
		}

		[Preserve]
		public static void CloverPeiceController_op_Implicit()
		{
			Object a = null;
			
			_ = (bool)a;
			
			var o8 = new StaticFunctionInvoker<Object, bool>(null);
			o8.Invoke(null, a);
			o8.Invoke(null);
		}

		[Preserve]
		public static void CloverPeiceController_op_Inequality()
		{
			Object a = null;
			Object b = null;
			
			_ = (a != b);
			
			var o9 = new StaticFunctionInvoker<Object, Object, bool>(null);
			o9.Invoke(null, a, b);
			o9.Invoke(null);
		}

		[Preserve]
		public static void CogWheelController_op_Equality()
		{
			Object a = null;
			Object b = null;
			
			// Within each prefix, the stubs run Equality, Implicit, Inequality. The prefixes
			// themselves are in ordinal name order, which shows where a new group would sit.
			_ = (a == b);
			
			var o10 = new StaticFunctionInvoker<Object, Object, bool>(null);
			o10.Invoke(null, a, b);
			o10.Invoke(null);
		}

		[Preserve]
		public static void CogWheelController_op_Implicit()
		{
			Object a = null;
			
			_ = (bool)a;
			
			var o11 = new StaticFunctionInvoker<Object, bool>(null);
			o11.Invoke(null, a);
			o11.Invoke(null);
		}

		[Preserve]
		public static void CogWheelController_op_Inequality()
		{
			Object a = null;
			Object b = null;
			
			_ = (a != b);
			
			var o12 = new StaticFunctionInvoker<Object, Object, bool>(null);
			o12.Invoke(null, a, b);
			o12.Invoke(null);
		}

		[Preserve]
		public static void CollectableBehaviour_op_Equality()
		{
			Object a = null;
			Object b = null;
			
			_ = (a == b);
			
			var o13 = new StaticFunctionInvoker<Object, Object, bool>(null);
			o13.Invoke(null, a, b);
			o13.Invoke(null);
		}

		[Preserve]
		public static void CollectableBehaviour_op_Implicit()
		{
			Object a = null;
			
			_ = (bool)a;
			
			var o14 = new StaticFunctionInvoker<Object, bool>(null);
			o14.Invoke(null, a);
			o14.Invoke(null);
		}

		[Preserve]
		public static void CollectableBehaviour_op_Inequality()
		{
			Object a = null;
			Object b = null;
			
			_ = (a != b);
			
			var o15 = new StaticFunctionInvoker<Object, Object, bool>(null);
			o15.Invoke(null, a, b);
			o15.Invoke(null);
		}

		/// <summary>
		/// Every comparison stub in this file names the same closed type,
		/// StaticFunctionInvoker&lt;Object, Object, bool&gt;. The repetition adds methods but no
		/// new generic instantiation.
		/// </summary>
		[Preserve]
		public static void CollectableController_op_Equality()
		{
			Object a = null;
			Object b = null;
			
			_ = (a == b);
			
			var o16 = new StaticFunctionInvoker<Object, Object, bool>(null);
			o16.Invoke(null, a, b);
			o16.Invoke(null);
		}

		[Preserve]
		public static void CollectableController_op_Implicit()
		{
			Object a = null;
			
			_ = (bool)a;
			
			var o17 = new StaticFunctionInvoker<Object, bool>(null);
			o17.Invoke(null, a);
			o17.Invoke(null);
		}

		[Preserve]
		public static void CollectableController_op_Inequality()
		{
			Object a = null;
			Object b = null;
			
			_ = (a != b);
			
			var o18 = new StaticFunctionInvoker<Object, Object, bool>(null);
			o18.Invoke(null, a, b);
			o18.Invoke(null);
		}

		/// <summary>
		/// Likewise, every conversion stub names StaticFunctionInvoker&lt;Object, bool&gt;.
		/// Removing one group leaves that type referenced by the others.
		/// </summary>
		[Preserve]
		public static void CollectableInteractable_op_Equality()
		{
			Object a = null;
			Object b = null;
			
			_ = (a == b);
			
			var o19 = new StaticFunctionInvoker<Object, Object, bool>(null);
			o19.Invoke(null, a, b);
			o19.Invoke(null);
		}

		[Preserve]
		public static void CollectableInteractable_op_Implicit()
		{
			Object a = null;
			
			_ = (bool)a;
			
			var o20 = new StaticFunctionInvoker<Object, bool>(null);
			o20.Invoke(null, a);
			o20.Invoke(null);
		}

		[Preserve]
		public static void CollectableInteractable_op_Inequality()
		{
			Object a = null;
			Object b = null;
			
			_ = (a != b);
			
			var o21 = new StaticFunctionInvoker<Object, Object, bool>(null);
			o21.Invoke(null, a, b);
			o21.Invoke(null);
		}

		/// <summary>
		/// For a comparison on some other operand type, the local types and invoker type arguments
		/// must change together. Changing only the method name still references
		/// UnityEngine.Object's operators.
		/// </summary>
		[Preserve]
		public static void CollisionEvents_op_Equality()
		{
			Object a = null;
			Object b = null;
			
			_ = (a == b);
			
			var o22 = new StaticFunctionInvoker<Object, Object, bool>(null);
			o22.Invoke(null, a, b);
			o22.Invoke(null);
		}

		[Preserve]
		public static void CollisionEvents_op_Implicit()
		{
			Object a = null;
			
			_ = (bool)a;
			
			var o23 = new StaticFunctionInvoker<Object, bool>(null);
			o23.Invoke(null, a);
			o23.Invoke(null);
		}

		[Preserve]
		public static void CollisionEvents_op_Inequality()
		{
			Object a = null;
			Object b = null;
			
			_ = (a != b);
			
			var o24 = new StaticFunctionInvoker<Object, Object, bool>(null);
			o24.Invoke(null, a, b);
			o24.Invoke(null);
		}

		[Preserve]
		public static void CollisionEvents_UnityEvents_op_Equality()
		{
			Object a = null;
			Object b = null;
			
			_ = (a == b);
			
			var o25 = new StaticFunctionInvoker<Object, Object, bool>(null);
			o25.Invoke(null, a, b);
			o25.Invoke(null);
		}

		[Preserve]
		public static void CollisionEvents_UnityEvents_op_Implicit()
		{
			Object a = null;
			
			_ = (bool)a;
			
			var o26 = new StaticFunctionInvoker<Object, bool>(null);
			o26.Invoke(null, a);
			o26.Invoke(null);
		}

		[Preserve]
		public static void CollisionEvents_UnityEvents_op_Inequality()
		{
			Object a = null;
			Object b = null;
			
			_ = (a != b);
			
			var o27 = new StaticFunctionInvoker<Object, Object, bool>(null);
			o27.Invoke(null, a, b);
			o27.Invoke(null);
		}

		/// <summary>
		/// The suffix op_Equality matches the metadata name C# gives an == overload, just as
		/// op_Inequality and op_Implicit match != and implicit conversion.
		/// </summary>
		[Preserve]
		public static void ColorListAsset_op_Equality()
		{
			Object a = null;
			Object b = null;
			
			_ = (a == b);
			
			var o28 = new StaticFunctionInvoker<Object, Object, bool>(null);
			o28.Invoke(null, a, b);
			o28.Invoke(null);
		}

		[Preserve]
		public static void ColorListAsset_op_Implicit()
		{
			Object a = null;
			
			_ = (bool)a;
			
			var o29 = new StaticFunctionInvoker<Object, bool>(null);
			o29.Invoke(null, a);
			o29.Invoke(null);
		}

		[Preserve]
		public static void ColorListAsset_op_Inequality()
		{
			Object a = null;
			Object b = null;
			
			_ = (a != b);
			
			var o30 = new StaticFunctionInvoker<Object, Object, bool>(null);
			o30.Invoke(null, a, b);
			o30.Invoke(null);
		}

		/// <summary>
		/// Nothing returns from these methods; each result is discarded. A caller can observe only
		/// what the invoker's constructor or Invoke calls do, not the operator values.
		/// </summary>
		[Preserve]
		public static void ControlTypeUnityEvents_op_Equality()
		{
			Object a = null;
			Object b = null;
			
			_ = (a == b);
			
			var o31 = new StaticFunctionInvoker<Object, Object, bool>(null);
			o31.Invoke(null, a, b);
			o31.Invoke(null);
		}

		[Preserve]
		public static void ControlTypeUnityEvents_op_Implicit()
		{
			Object a = null;
			
			_ = (bool)a;
			
			var o32 = new StaticFunctionInvoker<Object, bool>(null);
			o32.Invoke(null, a);
			o32.Invoke(null);
		}

		[Preserve]
		public static void ControlTypeUnityEvents_op_Inequality()
		{
			Object a = null;
			Object b = null;
			
			_ = (a != b);
			
			var o33 = new StaticFunctionInvoker<Object, Object, bool>(null);
			o33.Invoke(null, a, b);
			o33.Invoke(null);
		}

		/// <summary>
		/// How the invoker handles a call with only the leading null and no operands is decided
		/// inside StaticFunctionInvoker, not by anything in this method.
		/// </summary>
		[Preserve]
		public static void CursorController_op_Equality()
		{
			Object a = null;
			Object b = null;
			
			_ = (a == b);
			
			var o34 = new StaticFunctionInvoker<Object, Object, bool>(null);
			o34.Invoke(null, a, b);
			o34.Invoke(null);
		}

		[Preserve]
		public static void CursorController_op_Implicit()
		{
			Object a = null;
			
			_ = (bool)a;
			
			var o35 = new StaticFunctionInvoker<Object, bool>(null);
			o35.Invoke(null, a);
			o35.Invoke(null);
		}

		[Preserve]
		public static void CursorController_op_Inequality()
		{
			Object a = null;
			Object b = null;
			
			_ = (a != b);
			
			var o36 = new StaticFunctionInvoker<Object, Object, bool>(null);
			o36.Invoke(null, a, b);
			o36.Invoke(null);
		}

		/// <summary>
		/// The underscore-joined prefix is used as it stands. Like every prefix, it has no effect
		/// on which types or operators the body references.
		/// </summary>
		[Preserve]
		public static void CursorController_UnityEvents_op_Equality()
		{
			Object a = null;
			Object b = null;
			
			_ = (a == b);
			
			var o37 = new StaticFunctionInvoker<Object, Object, bool>(null);
			o37.Invoke(null, a, b);
			o37.Invoke(null);
		}

		[Preserve]
		public static void CursorController_UnityEvents_op_Implicit()
		{
			Object a = null;
			
			_ = (bool)a;
			
			var o38 = new StaticFunctionInvoker<Object, bool>(null);
			o38.Invoke(null, a);
			o38.Invoke(null);
		}

		[Preserve]
		public static void CursorController_UnityEvents_op_Inequality()
		{
			Object a = null;
			Object b = null;
			
			_ = (a != b);
			
			var o39 = new StaticFunctionInvoker<Object, Object, bool>(null);
			o39.Invoke(null, a, b);
			o39.Invoke(null);
		}

		[Preserve]
		public static void CursorHelper_op_Equality()
		{
			Object a = null;
			Object b = null;
			
			_ = (a == b);
			
			var o40 = new StaticFunctionInvoker<Object, Object, bool>(null);
			o40.Invoke(null, a, b);
			o40.Invoke(null);
		}

		[Preserve]
		public static void CursorHelper_op_Implicit()
		{
			Object a = null;
			
			_ = (bool)a;
			
			var o41 = new StaticFunctionInvoker<Object, bool>(null);
			o41.Invoke(null, a);
			o41.Invoke(null);
		}

		[Preserve]
		public static void CursorHelper_op_Inequality()
		{
			Object a = null;
			Object b = null;
			
			_ = (a != b);
			
			var o42 = new StaticFunctionInvoker<Object, Object, bool>(null);
			o42.Invoke(null, a, b);
			o42.Invoke(null);
		}

		/// <summary>
		/// The same three-line pattern again: two null Object locals, the == expression into a
		/// discard, then the invoker. The prefix is the only difference from the stubs above.
		/// </summary>
		[Preserve]
		public static void CurvySplineMatcher_op_Equality()
		{
			Object a = null;
			Object b = null;
			
			_ = (a == b);
			
			var o43 = new StaticFunctionInvoker<Object, Object, bool>(null);
			o43.Invoke(null, a, b);
			o43.Invoke(null);
		}

		[Preserve]
		public static void CurvySplineMatcher_op_Implicit()
		{
			Object a = null;
			
			_ = (bool)a;
			
			var o44 = new StaticFunctionInvoker<Object, bool>(null);
			o44.Invoke(null, a);
			o44.Invoke(null);
		}

		[Preserve]
		public static void CurvySplineMatcher_op_Inequality()
		{
			Object a = null;
			Object b = null;
			
			_ = (a != b);
			
			var o45 = new StaticFunctionInvoker<Object, Object, bool>(null);
			o45.Invoke(null, a, b);
			o45.Invoke(null);
		}

		/// <summary>
		/// With a and b both null, == is true, while != is false and the bool cast is false in the
		/// matching stubs of this group.
		/// </summary>
		[Preserve]
		public static void DAX_CameraControl_op_Equality()
		{
			Object a = null;
			Object b = null;
			
			_ = (a == b);
			
			var o46 = new StaticFunctionInvoker<Object, Object, bool>(null);
			o46.Invoke(null, a, b);
			o46.Invoke(null);
		}

		[Preserve]
		public static void DAX_CameraControl_op_Implicit()
		{
			Object a = null;
			
			_ = (bool)a;
			
			var o47 = new StaticFunctionInvoker<Object, bool>(null);
			o47.Invoke(null, a);
			o47.Invoke(null);
		}

		[Preserve]
		public static void DAX_CameraControl_op_Inequality()
		{
			Object a = null;
			Object b = null;
			
			_ = (a != b);
			
			var o48 = new StaticFunctionInvoker<Object, Object, bool>(null);
			o48.Invoke(null, a, b);
			o48.Invoke(null);
		}

		/// <summary>
		/// Adding another prefix means copying this triple with fresh suffixes. The copies
		/// reference no type beyond UnityEngine.Object, bool and the two invoker instantiations.
		/// </summary>
		[Preserve]
		public static void DAX_MainCamera_op_Equality()
		{
			Object a = null;
			Object b = null;
			
			_ = (a == b);
			
			var o49 = new StaticFunctionInvoker<Object, Object, bool>(null);
			o49.Invoke(null, a, b);
			o49.Invoke(null);
		}

		[Preserve]
		public static void DAX_MainCamera_op_Implicit()
		{
			Object a = null;
			
			_ = (bool)a;
			
			var o50 = new StaticFunctionInvoker<Object, bool>(null);
			o50.Invoke(null, a);
			o50.Invoke(null);
		}

		[Preserve]
		public static void DAX_MainCamera_op_Inequality()
		{
			Object a = null;
			Object b = null;
			
			_ = (a != b);
			
			var o51 = new StaticFunctionInvoker<Object, Object, bool>(null);
			o51.Invoke(null, a, b);
			o51.Invoke(null);
		}

		[Preserve]
		public static void DAX_Rotator_op_Equality()
		{
			Object a = null;
			Object b = null;
			
			_ = (a == b);
			
			var o52 = new StaticFunctionInvoker<Object, Object, bool>(null);
			o52.Invoke(null, a, b);
			o52.Invoke(null);
		}

		[Preserve]
		public static void DAX_Rotator_op_Implicit()
		{
			Object a = null;
			
			_ = (bool)a;
			
			var o53 = new StaticFunctionInvoker<Object, bool>(null);
			o53.Invoke(null, a);
			o53.Invoke(null);
		}

		[Preserve]
		public static void DAX_Rotator_op_Inequality()
		{
			Object a = null;
			Object b = null;
			
			_ = (a != b);
			
			var o54 = new StaticFunctionInvoker<Object, Object, bool>(null);
			o54.Invoke(null, a, b);
			o54.Invoke(null);
		}

		/// <summary>
		/// The extra segment in this prefix compared with DAX_Rotator changes nothing in the body.
		/// Both groups produce identical instantiations.
		/// </summary>
		[Preserve]
		public static void DAX_Rotator_XYZ_op_Equality()
		{
			Object a = null;
			Object b = null;
			
			_ = (a == b);
			
			var o55 = new StaticFunctionInvoker<Object, Object, bool>(null);
			o55.Invoke(null, a, b);
			o55.Invoke(null);
		}

		[Preserve]
		public static void DAX_Rotator_XYZ_op_Implicit()
		{
			Object a = null;
			
			_ = (bool)a;
			
			var o56 = new StaticFunctionInvoker<Object, bool>(null);
			o56.Invoke(null, a);
			o56.Invoke(null);
		}

		[Preserve]
		public static void DAX_Rotator_XYZ_op_Inequality()
		{
			Object a = null;
			Object b = null;
			
			_ = (a != b);
			
			var o57 = new StaticFunctionInvoker<Object, Object, bool>(null);
			o57.Invoke(null, a, b);
			o57.Invoke(null);
		}

		/// <summary>
		/// This equality stub follows the pattern of the others: both null operands compare equal,
		/// the true result is dropped, and both Invoke call shapes follow.
		/// </summary>
		[Preserve]
		public static void DebugActions_op_Equality()
		{
			Object a = null;
			Object b = null;
			
			_ = (a == b);
			
			var o58 = new StaticFunctionInvoker<Object, Object, bool>(null);
			o58.Invoke(null, a, b);
			o58.Invoke(null);
		}
	}
}
