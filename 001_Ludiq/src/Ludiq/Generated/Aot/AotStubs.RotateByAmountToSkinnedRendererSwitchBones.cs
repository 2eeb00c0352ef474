/*
 * Holds static methods whose bodies only reference the implicit bool conversion, == and != of
 * UnityEngine.Object and a matching StaticFunctionInvoker, so ahead-of-time compilation sees
 * concrete uses of those members and closed generic types. Unity's Preserve attribute on each
 * method keeps managed code stripping from removing it, though no code here calls any of them.
 * Every body has one of three shapes: convert one default (null) object to bool, compare two with
 * ==, or compare two with !=. Each then builds an invoker whose type arguments mirror that
 * operator and calls Invoke twice through InvokerBase. The methods share no state, depend on no
 * call order, return nothing and keep no result beyond a local.
 */
namespace Ludiq.Generated.Aot
{
	public partial class AotStubs
	{
		/// <summary>
		/// RotateByAmount has only the conversion and inequality stubs in this block. Every later
		/// prefix has all three, always in the order equality, conversion, inequality.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void RotateByAmount_op_Implicit()
		{
			// default of a reference type is null, so obj0 is null. No Unity object is created,
			// loaded or destroyed in any of these stubs.
			UnityEngine.Object obj0 = default(UnityEngine.Object);
			// Unity's implicit bool conversion is false for a null or destroyed object, so this is
			// false here. The result goes into a local named _ that is never read, so the
			// expression counts only as a reference to the operator.
			var _ = (bool)obj0;
			// The type arguments mirror the conversion above: one UnityEngine.Object operand, then
			// a bool result. The MethodInfo argument is default, which is null for a class type.
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			((Ludiq.InvokerBase)invoker0).Invoke(null, obj0);
			((Ludiq.InvokerBase)invoker0).Invoke(null);
		}
		/// <summary>
		/// Second shape: != on two UnityEngine.Object values, paired with a two-operand invoker.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void RotateByAmount_op_Inequality()
		{
			UnityEngine.Object obj1 = default(UnityEngine.Object);
			UnityEngine.Object obj2 = default(UnityEngine.Object);
			// Both operands are null, and Unity's != treats two nulls as equal, so this evaluates
			// to false.
			var _ = obj1 != obj2;
			// Two UnityEngine.Object type arguments come before bool, one for each operand. The
			// calls that follow cast to InvokerBase, so each Invoke binds to the member as
			// declared on the base type. The first call passes a null target plus both operands
			// and the second passes only the null target, so both argument counts are referenced.
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			((Ludiq.InvokerBase)invoker1).Invoke(null, obj1, obj2);
			((Ludiq.InvokerBase)invoker1).Invoke(null);
		}
		/// <summary>
		/// Third shape, the == operator. From here on each prefix repeats equality, conversion and
		/// inequality with the same bodies. Every body works on UnityEngine.Object, not on a type
		/// named by the prefix, so the prefix lives only in the method name.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void SaveFileViewController_op_Equality()
		{
			UnityEngine.Object obj3 = default(UnityEngine.Object);
			UnityEngine.Object obj4 = default(UnityEngine.Object);
			// Unity's == counts a destroyed object as equal to null. Here both sides are null, so
			// the result is true.
			var _ = obj3 == obj4;
			// This invoker type is the same closed generic as in the inequality stub, because ==
			// and != share one signature: two UnityEngine.Object operands, bool result.
			var invoker2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			((Ludiq.InvokerBase)invoker2).Invoke(null, obj3, obj4);
			((Ludiq.InvokerBase)invoker2).Invoke(null);
		}
		/// <summary>
		/// This matches RotateByAmount_op_Implicit except for local names. Only the method name
		/// ties it to its prefix.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void SaveFileViewController_op_Implicit()
		{
			// The obj and invoker numbers keep climbing across methods (obj5 and invoker3 here).
			// Each local is scoped to its own method, so the numbers mean nothing between methods
			// and renumbering changes nothing.
			UnityEngine.Object obj5 = default(UnityEngine.Object);
			var _ = (bool)obj5;
			var invoker3 = new StaticFunctionInvoker<UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			((Ludiq.InvokerBase)invoker3).Invoke(null, obj5);
			((Ludiq.InvokerBase)invoker3).Invoke(null);
		}
		/// <summary>
		/// Method names must be unique inside the class because every stub has the same empty
		/// parameter list. A new prefix needs three new names rather than overloads.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void SaveFileViewController_op_Inequality()
		{
			UnityEngine.Object obj6 = default(UnityEngine.Object);
			UnityEngine.Object obj7 = default(UnityEngine.Object);
			// If obj6 and obj7 were two different live objects, this would be true. With both
			// null, as here, it is false.
			var _ = obj6 != obj7;
			var invoker4 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			((Ludiq.InvokerBase)invoker4).Invoke(null, obj6, obj7);
			((Ludiq.InvokerBase)invoker4).Invoke(null);
		}
		/// <summary>
		/// No using directive appears, so Unity and reflection types are written fully qualified.
		/// UnityEngine.Object must stay qualified: a bare Object would not name this type.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void SaveKiller_op_Equality()
		{
			UnityEngine.Object obj8 = default(UnityEngine.Object);
			UnityEngine.Object obj9 = default(UnityEngine.Object);
			// The compiler binds == to Unity's overload because both operands have the static type
			// UnityEngine.Object. Typing them as object would bind reference equality instead, and
			// Unity's operator would no longer be referenced.
			var _ = obj8 == obj9;
			// StaticFunctionInvoker is written without a namespace. It is found through the
			// enclosing chain Ludiq.Generated.Aot, Ludiq.Generated, Ludiq, so moving this class to
			// an unrelated namespace could stop it resolving.
			var invoker5 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			((Ludiq.InvokerBase)invoker5).Invoke(null, obj8, obj9);
			((Ludiq.InvokerBase)invoker5).Invoke(null);
		}
		/// <summary>
		/// Without the Preserve attribute, managed code stripping could drop this unreferenced
		/// method, and with it the only use shown here of the operator and invoker it names.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void SaveKiller_op_Implicit()
		{
			UnityEngine.Object obj10 = default(UnityEngine.Object);
			// Worked case: if obj10 held a live component, this would be true; once that component
			// is destroyed, the same expression becomes false while the C# reference stays
			// non-null.
			var _ = (bool)obj10;
			var invoker6 = new StaticFunctionInvoker<UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			((Ludiq.InvokerBase)invoker6).Invoke(null, obj10);
			((Ludiq.InvokerBase)invoker6).Invoke(null);
		}
		/// <summary>
		/// The inequality stubs differ from the equality stubs only in the operator symbol. Their
		/// invoker lines are the same closed type.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void SaveKiller_op_Inequality()
		{
			UnityEngine.Object obj11 = default(UnityEngine.Object);
			UnityEngine.Object obj12 = default(UnityEngine.Object);
			var _ = obj11 != obj12;
			// The two Invoke calls pass obj11 and obj12 as arguments. Both are null, so no live
			// object reaches the invoker.
			var invoker7 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			((Ludiq.InvokerBase)invoker7).Invoke(null, obj11, obj12);
			((Ludiq.InvokerBase)invoker7).Invoke(null);
		}
		/// <summary>
		/// Each stub is public and static with no parameters, so it needs no instance or setup. Its
		/// only inputs are the default values it creates itself.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void ScaleBehaviour_op_Equality()
		{
			UnityEngine.Object obj13 = default(UnityEngine.Object);
			UnityEngine.Object obj14 = default(UnityEngine.Object);
			// Swapping the operand order would give the same result here, since both sides are
			// null. Unity's == is symmetric for null and destroyed objects.
			var _ = obj13 == obj14;
			var invoker8 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			((Ludiq.InvokerBase)invoker8).Invoke(null, obj13, obj14);
			((Ludiq.InvokerBase)invoker8).Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void ScaleBehaviour_op_Implicit()
		{
			UnityEngine.Object obj15 = default(UnityEngine.Object);
			// The bool cast is spelled out explicitly. An implicit conversion also accepts an
			// explicit cast, and writing it makes the conversion operator the expression's only
			// call.
			var _ = (bool)obj15;
			var invoker9 = new StaticFunctionInvoker<UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			((Ludiq.InvokerBase)invoker9).Invoke(null, obj15);
			((Ludiq.InvokerBase)invoker9).Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void ScaleBehaviour_op_Inequality()
		{
			UnityEngine.Object obj16 = default(UnityEngine.Object);
			UnityEngine.Object obj17 = default(UnityEngine.Object);
			// As in every inequality stub, the operands are fresh defaults, not objects carried
			// over from another method.
			var _ = obj16 != obj17;
			var invoker10 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			((Ludiq.InvokerBase)invoker10).Invoke(null, obj16, obj17);
			((Ludiq.InvokerBase)invoker10).Invoke(null);
		}
		/// <summary>
		/// ScaleToSizeOnScreen's three stubs repeat the same structure. Editing one shape means
		/// editing every group that has it, because the bodies are written out per method rather
		/// than shared.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void ScaleToSizeOnScreen_op_Equality()
		{
			UnityEngine.Object obj18 = default(UnityEngine.Object);
			UnityEngine.Object obj19 = default(UnityEngine.Object);
			var _ = obj18 == obj19;
			// The cast used on the following lines compiles only if StaticFunctionInvoker converts
			// to Ludiq.InvokerBase. Changing the invoker class hierarchy would break every stub
			// here at compile time.
			var invoker11 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			((Ludiq.InvokerBase)invoker11).Invoke(null, obj18, obj19);
			((Ludiq.InvokerBase)invoker11).Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void ScaleToSizeOnScreen_op_Implicit()
		{
			UnityEngine.Object obj20 = default(UnityEngine.Object);
			// With obj20 null the cast yields false. No exception is thrown, because Unity's
			// conversion handles a null reference.
			var _ = (bool)obj20;
			var invoker12 = new StaticFunctionInvoker<UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			((Ludiq.InvokerBase)invoker12).Invoke(null, obj20);
			((Ludiq.InvokerBase)invoker12).Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void ScaleToSizeOnScreen_op_Inequality()
		{
			UnityEngine.Object obj21 = default(UnityEngine.Object);
			UnityEngine.Object obj22 = default(UnityEngine.Object);
			var _ = obj21 != obj22;
			var invoker13 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			((Ludiq.InvokerBase)invoker13).Invoke(null, obj21, obj22);
			((Ludiq.InvokerBase)invoker13).Invoke(null);
		}
		/// <summary>
		/// Scene_UnityEvents keeps its underscore as written. Only the _op_ suffix separates the
		/// prefix from the operator part of each name.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Scene_UnityEvents_op_Equality()
		{
			UnityEngine.Object obj23 = default(UnityEngine.Object);
			UnityEngine.Object obj24 = default(UnityEngine.Object);
			// Two nulls compare equal under Unity's ==, so this evaluates to true.
			var _ = obj23 == obj24;
			var invoker14 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			((Ludiq.InvokerBase)invoker14).Invoke(null, obj23, obj24);
			((Ludiq.InvokerBase)invoker14).Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void Scene_UnityEvents_op_Implicit()
		{
			UnityEngine.Object obj25 = default(UnityEngine.Object);
			var _ = (bool)obj25;
			// Invoke is called twice in a fixed order: first with the operand, then with no
			// operand. The second call does not depend on the first, since neither result is kept.
			var invoker15 = new StaticFunctionInvoker<UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			((Ludiq.InvokerBase)invoker15).Invoke(null, obj25);
			((Ludiq.InvokerBase)invoker15).Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void Scene_UnityEvents_op_Inequality()
		{
			UnityEngine.Object obj26 = default(UnityEngine.Object);
			UnityEngine.Object obj27 = default(UnityEngine.Object);
			var _ = obj26 != obj27;
			var invoker16 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			((Ludiq.InvokerBase)invoker16).Invoke(null, obj26, obj27);
			((Ludiq.InvokerBase)invoker16).Invoke(null);
		}
		/// <summary>
		/// SceneLightingRuntimeController follows the same three-stub layout; nothing in its bodies
		/// differs from the groups above.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void SceneLightingRuntimeController_op_Equality()
		{
			UnityEngine.Object obj28 = default(UnityEngine.Object);
			UnityEngine.Object obj29 = default(UnityEngine.Object);
			// The comparison result is discarded, so the statement is there only to reference
			// Unity's operator.
			var _ = obj28 == obj29;
			var invoker17 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			((Ludiq.InvokerBase)invoker17).Invoke(null, obj28, obj29);
			((Ludiq.InvokerBase)invoker17).Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void SceneLightingRuntimeController_op_Implicit()
		{
			UnityEngine.Object obj30 = default(UnityEngine.Object);
			var _ = (bool)obj30;
			var invoker18 = new StaticFunctionInvoker<UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			((Ludiq.InvokerBase)invoker18).Invoke(null, obj30);
			((Ludiq.InvokerBase)invoker18).Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void SceneLightingRuntimeController_op_Inequality()
		{
			UnityEngine.Object obj31 = default(UnityEngine.Object);
			UnityEngine.Object obj32 = default(UnityEngine.Object);
			var _ = obj31 != obj32;
			var invoker19 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			((Ludiq.InvokerBase)invoker19).Invoke(null, obj31, obj32);
			((Ludiq.InvokerBase)invoker19).Invoke(null);
		}
		/// <summary>
		/// SceneLoader's group starts with == like every other group after RotateByAmount.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void SceneLoader_op_Equality()
		{
			UnityEngine.Object obj33 = default(UnityEngine.Object);
			UnityEngine.Object obj34 = default(UnityEngine.Object);
			var _ = obj33 == obj34;
			var invoker20 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			((Ludiq.InvokerBase)invoker20).Invoke(null, obj33, obj34);
			((Ludiq.InvokerBase)invoker20).Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void SceneLoader_op_Implicit()
		{
			UnityEngine.Object obj35 = default(UnityEngine.Object);
			// Unity's conversion reports false for null, so this is false. The local is never
			// read.
			var _ = (bool)obj35;
			var invoker21 = new StaticFunctionInvoker<UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			((Ludiq.InvokerBase)invoker21).Invoke(null, obj35);
			((Ludiq.InvokerBase)invoker21).Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void SceneLoader_op_Inequality()
		{
			UnityEngine.Object obj36 = default(UnityEngine.Object);
			UnityEngine.Object obj37 = default(UnityEngine.Object);
			var _ = obj36 != obj37;
			var invoker22 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			((Ludiq.InvokerBase)invoker22).Invoke(null, obj36, obj37);
			((Ludiq.InvokerBase)invoker22).Invoke(null);
		}
		/// <summary>
		/// SceneSyncTimer's stubs introduce no timer logic. Each body works only on null
		/// UnityEngine.Object values.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void SceneSyncTimer_op_Equality()
		{
			UnityEngine.Object obj38 = default(UnityEngine.Object);
			UnityEngine.Object obj39 = default(UnityEngine.Object);
			var _ = obj38 == obj39;
			var invoker23 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			((Ludiq.InvokerBase)invoker23).Invoke(null, obj38, obj39);
			((Ludiq.InvokerBase)invoker23).Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void SceneSyncTimer_op_Implicit()
		{
			UnityEngine.Object obj40 = default(UnityEngine.Object);
			var _ = (bool)obj40;
			var invoker24 = new StaticFunctionInvoker<UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			((Ludiq.InvokerBase)invoker24).Invoke(null, obj40);
			((Ludiq.InvokerBase)invoker24).Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void SceneSyncTimer_op_Inequality()
		{
			UnityEngine.Object obj41 = default(UnityEngine.Object);
			UnityEngine.Object obj42 = default(UnityEngine.Object);
			// Evaluates to false, because two nulls count as equal under Unity's !=.
			var _ = obj41 != obj42;
			var invoker25 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			((Ludiq.InvokerBase)invoker25).Invoke(null, obj41, obj42);
			((Ludiq.InvokerBase)invoker25).Invoke(null);
		}
		/// <summary>
		/// ScreenView's stubs reference the same operators as every other group; the only
		/// difference is the name.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void ScreenView_op_Equality()
		{
			UnityEngine.Object obj43 = default(UnityEngine.Object);
			UnityEngine.Object obj44 = default(UnityEngine.Object);
			var _ = obj43 == obj44;
			var invoker26 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			((Ludiq.InvokerBase)invoker26).Invoke(null, obj43, obj44);
			((Ludiq.InvokerBase)invoker26).Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void ScreenView_op_Implicit()
		{
			UnityEngine.Object obj45 = default(UnityEngine.Object);
			var _ = (bool)obj45;
			var invoker27 = new StaticFunctionInvoker<UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			((Ludiq.InvokerBase)invoker27).Invoke(null, obj45);
			((Ludiq.InvokerBase)invoker27).Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void ScreenView_op_Inequality()
		{
			UnityEngine.Object obj46 = default(UnityEngine.Object);
			UnityEngine.Object obj47 = default(UnityEngine.Object);
			var _ = obj46 != obj47;
			var invoker28 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			((Ludiq.InvokerBase)invoker28).Invoke(null, obj46, obj47);
			((Ludiq.InvokerBase)invoker28).Invoke(null);
		}
		/// <summary>
		/// SetBoltFloat's group touches no float values; all three bodies use UnityEngine.Object
		/// and bool only.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void SetBoltFloat_op_Equality()
		{
			UnityEngine.Object obj48 = default(UnityEngine.Object);
			UnityEngine.Object obj49 = default(UnityEngine.Object);
			var _ = obj48 == obj49;
			var invoker29 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			((Ludiq.InvokerBase)invoker29).Invoke(null, obj48, obj49);
			((Ludiq.InvokerBase)invoker29).Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void SetBoltFloat_op_Implicit()
		{
			UnityEngine.Object obj50 = default(UnityEngine.Object);
			// Any change of operand type here should be matched in the invoker's first type
			// argument on the next line, or the pair stops describing the same signature.
			var _ = (bool)obj50;
			var invoker30 = new StaticFunctionInvoker<UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			((Ludiq.InvokerBase)invoker30).Invoke(null, obj50);
			((Ludiq.InvokerBase)invoker30).Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void SetBoltFloat_op_Inequality()
		{
			UnityEngine.Object obj51 = default(UnityEngine.Object);
			UnityEngine.Object obj52 = default(UnityEngine.Object);
			var _ = obj51 != obj52;
			var invoker31 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			((Ludiq.InvokerBase)invoker31).Invoke(null, obj51, obj52);
			((Ludiq.InvokerBase)invoker31).Invoke(null);
		}
		/// <summary>
		/// SetParentAfterDelay's stubs involve no delay or parenting. Each runs at once and only
		/// evaluates an operator.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void SetParentAfterDelay_op_Equality()
		{
			UnityEngine.Object obj53 = default(UnityEngine.Object);
			UnityEngine.Object obj54 = default(UnityEngine.Object);
			var _ = obj53 == obj54;
			var invoker32 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			((Ludiq.InvokerBase)invoker32).Invoke(null, obj53, obj54);
			((Ludiq.InvokerBase)invoker32).Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void SetParentAfterDelay_op_Implicit()
		{
			UnityEngine.Object obj55 = default(UnityEngine.Object);
			var _ = (bool)obj55;
			var invoker33 = new StaticFunctionInvoker<UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			((Ludiq.InvokerBase)invoker33).Invoke(null, obj55);
			((Ludiq.InvokerBase)invoker33).Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void SetParentAfterDelay_op_Inequality()
		{
			UnityEngine.Object obj56 = default(UnityEngine.Object);
			UnityEngine.Object obj57 = default(UnityEngine.Object);
			var _ = obj56 != obj57;
			var invoker34 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			((Ludiq.InvokerBase)invoker34).Invoke(null, obj56, obj57);
			((Ludiq.InvokerBase)invoker34).Invoke(null);
		}
		/// <summary>
		/// SetUpGame's three stubs follow the standard order and shapes.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void SetUpGame_op_Equality()
		{
			UnityEngine.Object obj58 = default(UnityEngine.Object);
			UnityEngine.Object obj59 = default(UnityEngine.Object);
			var _ = obj58 == obj59;
			var invoker35 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			((Ludiq.InvokerBase)invoker35).Invoke(null, obj58, obj59);
			((Ludiq.InvokerBase)invoker35).Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void SetUpGame_op_Implicit()
		{
			UnityEngine.Object obj60 = default(UnityEngine.Object);
			var _ = (bool)obj60;
			var invoker36 = new StaticFunctionInvoker<UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			((Ludiq.InvokerBase)invoker36).Invoke(null, obj60);
			((Ludiq.InvokerBase)invoker36).Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void SetUpGame_op_Inequality()
		{
			UnityEngine.Object obj61 = default(UnityEngine.Object);
			UnityEngine.Object obj62 = default(UnityEngine.Object);
			var _ = obj61 != obj62;
			var invoker37 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			((Ludiq.InvokerBase)invoker37).Invoke(null, obj61, obj62);
			((Ludiq.InvokerBase)invoker37).Invoke(null);
		}
		/// <summary>
		/// ShadowProjectorController's group repeats the equality, conversion and inequality
		/// bodies.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void ShadowProjectorController_op_Equality()
		{
			UnityEngine.Object obj63 = default(UnityEngine.Object);
			UnityEngine.Object obj64 = default(UnityEngine.Object);
			var _ = obj63 == obj64;
			var invoker38 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			((Ludiq.InvokerBase)invoker38).Invoke(null, obj63, obj64);
			((Ludiq.InvokerBase)invoker38).Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void ShadowProjectorController_op_Implicit()
		{
			UnityEngine.Object obj65 = default(UnityEngine.Object);
			var _ = (bool)obj65;
			var invoker39 = new StaticFunctionInvoker<UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			((Ludiq.InvokerBase)invoker39).Invoke(null, obj65);
			((Ludiq.InvokerBase)invoker39).Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void ShadowProjectorController_op_Inequality()
		{
			UnityEngine.Object obj66 = default(UnityEngine.Object);
			UnityEngine.Object obj67 = default(UnityEngine.Object);
			var _ = obj66 != obj67;
			var invoker40 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			((Ludiq.InvokerBase)invoker40).Invoke(null, obj66, obj67);
			((Ludiq.InvokerBase)invoker40).Invoke(null);
		}
		/// <summary>
		/// ShockwaveRing's stubs are identical in body to every group above; only the method names
		/// differ.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void ShockwaveRing_op_Equality()
		{
			UnityEngine.Object obj68 = default(UnityEngine.Object);
			UnityEngine.Object obj69 = default(UnityEngine.Object);
			var _ = obj68 == obj69;
			var invoker41 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			((Ludiq.InvokerBase)invoker41).Invoke(null, obj68, obj69);
			((Ludiq.InvokerBase)invoker41).Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void ShockwaveRing_op_Implicit()
		{
			UnityEngine.Object obj70 = default(UnityEngine.Object);
			var _ = (bool)obj70;
			var invoker42 = new StaticFunctionInvoker<UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			((Ludiq.InvokerBase)invoker42).Invoke(null, obj70);
			((Ludiq.InvokerBase)invoker42).Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void ShockwaveRing_op_Inequality()
		{
			UnityEngine.Object obj71 = default(UnityEngine.Object);
			UnityEngine.Object obj72 = default(UnityEngine.Object);
			var _ = obj71 != obj72;
			var invoker43 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			((Ludiq.InvokerBase)invoker43).Invoke(null, obj71, obj72);
			((Ludiq.InvokerBase)invoker43).Invoke(null);
		}
		/// <summary>
		/// ShooterMachine's group keeps the same layout. As elsewhere, the invoker numbers keep
		/// counting up from the previous group (invoker44 to invoker46 here).
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void ShooterMachine_op_Equality()
		{
			UnityEngine.Object obj73 = default(UnityEngine.Object);
			UnityEngine.Object obj74 = default(UnityEngine.Object);
			var _ = obj73 == obj74;
			var invoker44 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			((Ludiq.InvokerBase)invoker44).Invoke(null, obj73, obj74);
			((Ludiq.InvokerBase)invoker44).Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void ShooterMachine_op_Implicit()
		{
			UnityEngine.Object obj75 = default(UnityEngine.Object);
			var _ = (bool)obj75;
			var invoker45 = new StaticFunctionInvoker<UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			((Ludiq.InvokerBase)invoker45).Invoke(null, obj75);
			((Ludiq.InvokerBase)invoker45).Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void ShooterMachine_op_Inequality()
		{
			UnityEngine.Object obj76 = default(UnityEngine.Object);
			UnityEngine.Object obj77 = default(UnityEngine.Object);
			var _ = obj76 != obj77;
			var invoker46 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			((Ludiq.InvokerBase)invoker46).Invoke(null, obj76, obj77);
			((Ludiq.InvokerBase)invoker46).Invoke(null);
		}
		/// <summary>
		/// ShrinkingPlatBehaviour's three stubs reference the same members as every other group.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void ShrinkingPlatBehaviour_op_Equality()
		{
			UnityEngine.Object obj78 = default(UnityEngine.Object);
			UnityEngine.Object obj79 = default(UnityEngine.Object);
			var _ = obj78 == obj79;
			var invoker47 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			((Ludiq.InvokerBase)invoker47).Invoke(null, obj78, obj79);
			((Ludiq.InvokerBase)invoker47).Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void ShrinkingPlatBehaviour_op_Implicit()
		{
			UnityEngine.Object obj80 = default(UnityEngine.Object);
			var _ = (bool)obj80;
			var invoker48 = new StaticFunctionInvoker<UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			((Ludiq.InvokerBase)invoker48).Invoke(null, obj80);
			((Ludiq.InvokerBase)invoker48).Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void ShrinkingPlatBehaviour_op_Inequality()
		{
			UnityEngine.Object obj81 = default(UnityEngine.Object);
			UnityEngine.Object obj82 = default(UnityEngine.Object);
			var _ = obj81 != obj82;
			var invoker49 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			((Ludiq.InvokerBase)invoker49).Invoke(null, obj81, obj82);
			((Ludiq.InvokerBase)invoker49).Invoke(null);
		}
		/// <summary>
		/// SimpleLevelSelect's group follows the standard order, equality first.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void SimpleLevelSelect_op_Equality()
		{
			UnityEngine.Object obj83 = default(UnityEngine.Object);
			UnityEngine.Object obj84 = default(UnityEngine.Object);
			var _ = obj83 == obj84;
			var invoker50 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			((Ludiq.InvokerBase)invoker50).Invoke(null, obj83, obj84);
			((Ludiq.InvokerBase)invoker50).Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void SimpleLevelSelect_op_Implicit()
		{
			UnityEngine.Object obj85 = default(UnityEngine.Object);
			var _ = (bool)obj85;
			var invoker51 = new StaticFunctionInvoker<UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			((Ludiq.InvokerBase)invoker51).Invoke(null, obj85);
			((Ludiq.InvokerBase)invoker51).Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void SimpleLevelSelect_op_Inequality()
		{
			UnityEngine.Object obj86 = default(UnityEngine.Object);
			UnityEngine.Object obj87 = default(UnityEngine.Object);
			var _ = obj86 != obj87;
			var invoker52 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			((Ludiq.InvokerBase)invoker52).Invoke(null, obj86, obj87);
			((Ludiq.InvokerBase)invoker52).Invoke(null);
		}
		/// <summary>
		/// SizeOnScreen_SphereCollider's stubs use UnityEngine.Object, not any collider type.
		/// Nothing in these bodies touches physics.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void SizeOnScreen_SphereCollider_op_Equality()
		{
			UnityEngine.Object obj88 = default(UnityEngine.Object);
			UnityEngine.Object obj89 = default(UnityEngine.Object);
			var _ = obj88 == obj89;
			var invoker53 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			((Ludiq.InvokerBase)invoker53).Invoke(null, obj88, obj89);
			((Ludiq.InvokerBase)invoker53).Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void SizeOnScreen_SphereCollider_op_Implicit()
		{
			UnityEngine.Object obj90 = default(UnityEngine.Object);
			var _ = (bool)obj90;
			var invoker54 = new StaticFunctionInvoker<UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			((Ludiq.InvokerBase)invoker54).Invoke(null, obj90);
			((Ludiq.InvokerBase)invoker54).Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void SizeOnScreen_SphereCollider_op_Inequality()
		{
			UnityEngine.Object obj91 = default(UnityEngine.Object);
			UnityEngine.Object obj92 = default(UnityEngine.Object);
			var _ = obj91 != obj92;
			var invoker55 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			((Ludiq.InvokerBase)invoker55).Invoke(null, obj91, obj92);
			((Ludiq.InvokerBase)invoker55).Invoke(null);
		}
		/// <summary>
		/// SkinnedRendererSwitchBones opens the final group. Its three stubs close the invoker
		/// numbering at invoker58, fifty-nine invokers in all, one per method.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void SkinnedRendererSwitchBones_op_Equality()
		{
			UnityEngine.Object obj93 = default(UnityEngine.Object);
			UnityEngine.Object obj94 = default(UnityEngine.Object);
			// As in every equality stub, two null operands make this true.
			var _ = obj93 == obj94;
			var invoker56 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			((Ludiq.InvokerBase)invoker56).Invoke(null, obj93, obj94);
			((Ludiq.InvokerBase)invoker56).Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void SkinnedRendererSwitchBones_op_Implicit()
		{
			UnityEngine.Object obj95 = default(UnityEngine.Object);
			// False, because obj95 is null. This is the last use of the bool conversion in the
			// class.
			var _ = (bool)obj95;
			var invoker57 = new StaticFunctionInvoker<UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			((Ludiq.InvokerBase)invoker57).Invoke(null, obj95);
			((Ludiq.InvokerBase)invoker57).Invoke(null);
		}
		/// <summary>
		/// The last stub in the class: the != shape once more, with the highest local numbers,
		/// obj96, obj97 and invoker58.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void SkinnedRendererSwitchBones_op_Inequality()
		{
			UnityEngine.Object obj96 = default(UnityEngine.Object);
			UnityEngine.Object obj97 = default(UnityEngine.Object);
			var _ = obj96 != obj97;
			// The final invoker has the same closed type as every other two-operand invoker here.
			// The two Invoke calls after it end the class with no shared state left behind.
			var invoker58 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			((Ludiq.InvokerBase)invoker58).Invoke(null, obj96, obj97);
			((Ludiq.InvokerBase)invoker58).Invoke(null);
		}
	}
}
