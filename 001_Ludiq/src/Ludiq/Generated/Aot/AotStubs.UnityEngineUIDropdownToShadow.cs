/*
 * Stub methods that reference UnityEngine.Object's implicit bool conversion, its == operator and
 * its != operator, plus StaticFunctionInvoker instantiations with matching type arguments, so that
 * an ahead-of-time compiler sees these generic types and calls and emits code for them. Each stub
 * carries [Preserve] so Unity's managed code stripping keeps it, even though nothing in this
 * document calls any of them. Every body follows the same steps: declare null UnityEngine.Object
 * locals, evaluate one operator into a bool, then build an invoker from a null MethodInfo and call
 * Invoke with two different argument lists. The UI type in each method name only labels the stub.
 * The operand types are always UnityEngine.Object, so stubs of the same shape reference identical
 * instantiations. The stubs share no state and need no call order.
 */
namespace Ludiq.Generated.Aot
{
	using System.Reflection;
	using UnityEngine;
	using UnityEngine.Scripting;
	using UnityEngine.UI;
	
	public partial class AotStubs
	{
		/// <summary>
		/// Preserve keeps this method through code stripping. It returns nothing, and its
		/// statements matter only because compiling them forces code for the conversion and the
		/// invoker type they name.
		/// </summary>
		[Preserve]
		public static void UnityEngine_UI_Dropdown_op_Implicit()
		{
			// A null value is enough, since only the static type UnityEngine.Object decides which
			// conversion and which generic instantiation get referenced. No live object is needed.
			UnityEngine.Object p0 = null;
			// Typed bool so that the assignment below binds to UnityEngine.Object's user-defined
			// implicit conversion to bool, which is the call this stub exists to reference.
			bool returnValue;
		
			// UnityEngine.Object's implicit bool conversion yields true only for an object that
			// exists and has not been destroyed. Traced here, p0 is null, so returnValue becomes
			// false.
			returnValue = p0;
		
			{
				// The type arguments mirror the conversion just used: one UnityEngine.Object input
				// and a bool result. The cast on the null argument fixes which constructor
				// overload the null binds to, and no real method is wrapped.
				var instance = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
				// This call and the next pass different argument lists, so both Invoke call shapes
				// are referenced for this exact instantiation.
				instance.Invoke(null, p0);
				instance.Invoke(null);
			}
		}
		/// <summary>
		/// Two-operand variant of the same pattern: the != operator is referenced first, then an
		/// invoker whose signature matches it, two UnityEngine.Object inputs and a bool result.
		/// </summary>
		[Preserve]
		public static void UnityEngine_UI_Dropdown_op_Inequality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			bool returnValue;
		
			// UnityEngine.Object's != also counts a destroyed object as equal to null. With both
			// locals null, the result traced here is false.
			returnValue = p0 != p1;
		
			{
				// The type arguments are the operator's parameter types followed by its return
				// type. This instantiation is the same one every == and != stub below references.
				var instance = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
				instance.Invoke(null, p0, p1);
				instance.Invoke(null);
			}
		}
		/// <summary>
		/// The first equality stub in the file. From here on, each UI type gets three stubs in the
		/// order Equality, Implicit, Inequality. The file opens with Dropdown's implicit stub and
		/// closes with Shadow's equality stub.
		/// </summary>
		[Preserve]
		public static void UnityEngine_UI_Graphic_op_Equality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			bool returnValue;
		
			// With both sides null, == returns true. Unity's overload would also return true if
			// one side were a destroyed object and the other null, which a plain reference
			// comparison would not.
			returnValue = p0 == p1;
		
			{
				// Same instantiation as the Dropdown inequality stub, since == and != share the
				// two-object, bool-returning signature.
				var instance = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
				instance.Invoke(null, p0, p1);
				instance.Invoke(null);
			}
		}
		[Preserve]
		public static void UnityEngine_UI_Graphic_op_Implicit()
		{
			UnityEngine.Object p0 = null;
			bool returnValue;
		
			returnValue = p0;
		
			{
				var instance = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
				instance.Invoke(null, p0);
				instance.Invoke(null);
			}
		}
		[Preserve]
		public static void UnityEngine_UI_Graphic_op_Inequality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			bool returnValue;
		
			returnValue = p0 != p1;
		
			{
				var instance = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
				instance.Invoke(null, p0, p1);
				instance.Invoke(null);
			}
		}
		/// <summary>
		/// Body identical to the Graphic equality stub. Only the method name differs, and what gets
		/// kept for compilation depends on the types used in the body, not on that name.
		/// </summary>
		[Preserve]
		public static void UnityEngine_UI_GraphicRaycaster_op_Equality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			bool returnValue;
		
			returnValue = p0 == p1;
		
			{
				var instance = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
				instance.Invoke(null, p0, p1);
				instance.Invoke(null);
			}
		}
		[Preserve]
		public static void UnityEngine_UI_GraphicRaycaster_op_Implicit()
		{
			UnityEngine.Object p0 = null;
			bool returnValue;
		
			returnValue = p0;
		
			{
				var instance = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
				instance.Invoke(null, p0);
				instance.Invoke(null);
			}
		}
		[Preserve]
		public static void UnityEngine_UI_GraphicRaycaster_op_Inequality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			bool returnValue;
		
			returnValue = p0 != p1;
		
			{
				var instance = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
				instance.Invoke(null, p0, p1);
				instance.Invoke(null);
			}
		}
		/// <summary>
		/// Like every stub here, this one never touches a GridLayoutGroup member. The operands are
		/// typed as UnityEngine.Object, so only the base class operator is referenced.
		/// </summary>
		[Preserve]
		public static void UnityEngine_UI_GridLayoutGroup_op_Equality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			bool returnValue;
		
			returnValue = p0 == p1;
		
			{
				var instance = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
				instance.Invoke(null, p0, p1);
				instance.Invoke(null);
			}
		}
		[Preserve]
		public static void UnityEngine_UI_GridLayoutGroup_op_Implicit()
		{
			UnityEngine.Object p0 = null;
			bool returnValue;
		
			returnValue = p0;
		
			{
				var instance = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
				instance.Invoke(null, p0);
				instance.Invoke(null);
			}
		}
		[Preserve]
		public static void UnityEngine_UI_GridLayoutGroup_op_Inequality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			bool returnValue;
		
			returnValue = p0 != p1;
		
			{
				var instance = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
				instance.Invoke(null, p0, p1);
				instance.Invoke(null);
			}
		}
		[Preserve]
		public static void UnityEngine_UI_HorizontalLayoutGroup_op_Equality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			bool returnValue;
		
			returnValue = p0 == p1;
		
			{
				var instance = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
				instance.Invoke(null, p0, p1);
				instance.Invoke(null);
			}
		}
		[Preserve]
		public static void UnityEngine_UI_HorizontalLayoutGroup_op_Implicit()
		{
			UnityEngine.Object p0 = null;
			bool returnValue;
		
			returnValue = p0;
		
			{
				var instance = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
				instance.Invoke(null, p0);
				instance.Invoke(null);
			}
		}
		[Preserve]
		public static void UnityEngine_UI_HorizontalLayoutGroup_op_Inequality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			bool returnValue;
		
			returnValue = p0 != p1;
		
			{
				var instance = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
				instance.Invoke(null, p0, p1);
				instance.Invoke(null);
			}
		}
		/// <summary>
		/// This type is named after the combined horizontal and vertical layout group, yet the body
		/// is the same as the HorizontalLayoutGroup stub above. Neither references anything
		/// specific to layout groups.
		/// </summary>
		[Preserve]
		public static void UnityEngine_UI_HorizontalOrVerticalLayoutGroup_op_Equality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			bool returnValue;
		
			returnValue = p0 == p1;
		
			{
				var instance = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
				instance.Invoke(null, p0, p1);
				instance.Invoke(null);
			}
		}
		[Preserve]
		public static void UnityEngine_UI_HorizontalOrVerticalLayoutGroup_op_Implicit()
		{
			UnityEngine.Object p0 = null;
			bool returnValue;
		
			returnValue = p0;
		
			{
				var instance = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
				instance.Invoke(null, p0);
				instance.Invoke(null);
			}
		}
		[Preserve]
		public static void UnityEngine_UI_HorizontalOrVerticalLayoutGroup_op_Inequality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			bool returnValue;
		
			returnValue = p0 != p1;
		
			{
				var instance = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
				instance.Invoke(null, p0, p1);
				instance.Invoke(null);
			}
		}
		[Preserve]
		public static void UnityEngine_UI_Image_op_Equality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			bool returnValue;
		
			returnValue = p0 == p1;
		
			{
				var instance = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
				instance.Invoke(null, p0, p1);
				instance.Invoke(null);
			}
		}
		[Preserve]
		public static void UnityEngine_UI_Image_op_Implicit()
		{
			UnityEngine.Object p0 = null;
			bool returnValue;
		
			returnValue = p0;
		
			{
				var instance = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
				instance.Invoke(null, p0);
				instance.Invoke(null);
			}
		}
		[Preserve]
		public static void UnityEngine_UI_Image_op_Inequality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			bool returnValue;
		
			returnValue = p0 != p1;
		
			{
				var instance = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
				instance.Invoke(null, p0, p1);
				instance.Invoke(null);
			}
		}
		[Preserve]
		public static void UnityEngine_UI_InputField_op_Equality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			bool returnValue;
		
			returnValue = p0 == p1;
		
			{
				var instance = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
				instance.Invoke(null, p0, p1);
				instance.Invoke(null);
			}
		}
		/// <summary>
		/// Implicit-conversion stub for InputField. It references the one-argument invoker
		/// instantiation, so it matches the other Implicit stubs rather than the two-argument
		/// Equality and Inequality ones.
		/// </summary>
		[Preserve]
		public static void UnityEngine_UI_InputField_op_Implicit()
		{
			UnityEngine.Object p0 = null;
			bool returnValue;
		
			returnValue = p0;
		
			{
				var instance = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
				instance.Invoke(null, p0);
				instance.Invoke(null);
			}
		}
		[Preserve]
		public static void UnityEngine_UI_InputField_op_Inequality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			bool returnValue;
		
			returnValue = p0 != p1;
		
			{
				var instance = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
				instance.Invoke(null, p0, p1);
				instance.Invoke(null);
			}
		}
		[Preserve]
		public static void UnityEngine_UI_LayoutElement_op_Equality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			bool returnValue;
		
			returnValue = p0 == p1;
		
			{
				var instance = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
				instance.Invoke(null, p0, p1);
				instance.Invoke(null);
			}
		}
		[Preserve]
		public static void UnityEngine_UI_LayoutElement_op_Implicit()
		{
			UnityEngine.Object p0 = null;
			bool returnValue;
		
			returnValue = p0;
		
			{
				var instance = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
				instance.Invoke(null, p0);
				instance.Invoke(null);
			}
		}
		[Preserve]
		public static void UnityEngine_UI_LayoutElement_op_Inequality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			bool returnValue;
		
			returnValue = p0 != p1;
		
			{
				var instance = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
				instance.Invoke(null, p0, p1);
				instance.Invoke(null);
			}
		}
		/// <summary>
		/// Equality stub for LayoutGroup. Any new stub in this pattern needs the same three parts
		/// to have its effect: the Preserve attribute, the operator expression and the matching
		/// invoker construction with both Invoke calls.
		/// </summary>
		[Preserve]
		public static void UnityEngine_UI_LayoutGroup_op_Equality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			bool returnValue;
		
			returnValue = p0 == p1;
		
			{
				var instance = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
				instance.Invoke(null, p0, p1);
				instance.Invoke(null);
			}
		}
		[Preserve]
		public static void UnityEngine_UI_LayoutGroup_op_Implicit()
		{
			UnityEngine.Object p0 = null;
			bool returnValue;
		
			returnValue = p0;
		
			{
				var instance = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
				instance.Invoke(null, p0);
				instance.Invoke(null);
			}
		}
		[Preserve]
		public static void UnityEngine_UI_LayoutGroup_op_Inequality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			bool returnValue;
		
			returnValue = p0 != p1;
		
			{
				var instance = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
				instance.Invoke(null, p0, p1);
				instance.Invoke(null);
			}
		}
		[Preserve]
		public static void UnityEngine_UI_Mask_op_Equality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			bool returnValue;
		
			returnValue = p0 == p1;
		
			{
				var instance = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
				instance.Invoke(null, p0, p1);
				instance.Invoke(null);
			}
		}
		[Preserve]
		public static void UnityEngine_UI_Mask_op_Implicit()
		{
			UnityEngine.Object p0 = null;
			bool returnValue;
		
			returnValue = p0;
		
			{
				var instance = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
				instance.Invoke(null, p0);
				instance.Invoke(null);
			}
		}
		[Preserve]
		public static void UnityEngine_UI_Mask_op_Inequality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			bool returnValue;
		
			returnValue = p0 != p1;
		
			{
				var instance = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
				instance.Invoke(null, p0, p1);
				instance.Invoke(null);
			}
		}
		/// <summary>
		/// MaskableGraphic triple starts here. As with Graphic, the operands are typed as
		/// UnityEngine.Object rather than the named component, so the compiler resolves to the base
		/// class operators.
		/// </summary>
		[Preserve]
		public static void UnityEngine_UI_MaskableGraphic_op_Equality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			bool returnValue;
		
			returnValue = p0 == p1;
		
			{
				var instance = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
				instance.Invoke(null, p0, p1);
				instance.Invoke(null);
			}
		}
		[Preserve]
		public static void UnityEngine_UI_MaskableGraphic_op_Implicit()
		{
			UnityEngine.Object p0 = null;
			bool returnValue;
		
			returnValue = p0;
		
			{
				var instance = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
				instance.Invoke(null, p0);
				instance.Invoke(null);
			}
		}
		[Preserve]
		public static void UnityEngine_UI_MaskableGraphic_op_Inequality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			bool returnValue;
		
			returnValue = p0 != p1;
		
			{
				var instance = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
				instance.Invoke(null, p0, p1);
				instance.Invoke(null);
			}
		}
		[Preserve]
		public static void UnityEngine_UI_Outline_op_Equality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			bool returnValue;
		
			returnValue = p0 == p1;
		
			{
				var instance = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
				instance.Invoke(null, p0, p1);
				instance.Invoke(null);
			}
		}
		[Preserve]
		public static void UnityEngine_UI_Outline_op_Implicit()
		{
			UnityEngine.Object p0 = null;
			bool returnValue;
		
			returnValue = p0;
		
			{
				var instance = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
				instance.Invoke(null, p0);
				instance.Invoke(null);
			}
		}
		[Preserve]
		public static void UnityEngine_UI_Outline_op_Inequality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			bool returnValue;
		
			returnValue = p0 != p1;
		
			{
				var instance = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
				instance.Invoke(null, p0, p1);
				instance.Invoke(null);
			}
		}
		/// <summary>
		/// Equality stub for PositionAsUV1. The body is unchanged from the other equality stubs;
		/// both locals start null, so the traced comparison result is again true.
		/// </summary>
		[Preserve]
		public static void UnityEngine_UI_PositionAsUV1_op_Equality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			bool returnValue;
		
			returnValue = p0 == p1;
		
			{
				var instance = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
				instance.Invoke(null, p0, p1);
				instance.Invoke(null);
			}
		}
		[Preserve]
		public static void UnityEngine_UI_PositionAsUV1_op_Implicit()
		{
			UnityEngine.Object p0 = null;
			bool returnValue;
		
			returnValue = p0;
		
			{
				var instance = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
				instance.Invoke(null, p0);
				instance.Invoke(null);
			}
		}
		[Preserve]
		public static void UnityEngine_UI_PositionAsUV1_op_Inequality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			bool returnValue;
		
			returnValue = p0 != p1;
		
			{
				var instance = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
				instance.Invoke(null, p0, p1);
				instance.Invoke(null);
			}
		}
		[Preserve]
		public static void UnityEngine_UI_RawImage_op_Equality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			bool returnValue;
		
			returnValue = p0 == p1;
		
			{
				var instance = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
				instance.Invoke(null, p0, p1);
				instance.Invoke(null);
			}
		}
		[Preserve]
		public static void UnityEngine_UI_RawImage_op_Implicit()
		{
			UnityEngine.Object p0 = null;
			bool returnValue;
		
			returnValue = p0;
		
			{
				var instance = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
				instance.Invoke(null, p0);
				instance.Invoke(null);
			}
		}
		[Preserve]
		public static void UnityEngine_UI_RawImage_op_Inequality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			bool returnValue;
		
			returnValue = p0 != p1;
		
			{
				var instance = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
				instance.Invoke(null, p0, p1);
				instance.Invoke(null);
			}
		}
		/// <summary>
		/// RectMask2D triple. Its invoker calls, like all others here, pass a null first argument
		/// and, in one call, the operand values.
		/// </summary>
		[Preserve]
		public static void UnityEngine_UI_RectMask2D_op_Equality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			bool returnValue;
		
			returnValue = p0 == p1;
		
			{
				var instance = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
				instance.Invoke(null, p0, p1);
				instance.Invoke(null);
			}
		}
		[Preserve]
		public static void UnityEngine_UI_RectMask2D_op_Implicit()
		{
			UnityEngine.Object p0 = null;
			bool returnValue;
		
			returnValue = p0;
		
			{
				var instance = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
				instance.Invoke(null, p0);
				instance.Invoke(null);
			}
		}
		[Preserve]
		public static void UnityEngine_UI_RectMask2D_op_Inequality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			bool returnValue;
		
			returnValue = p0 != p1;
		
			{
				var instance = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
				instance.Invoke(null, p0, p1);
				instance.Invoke(null);
			}
		}
		[Preserve]
		public static void UnityEngine_UI_Scrollbar_op_Equality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			bool returnValue;
		
			returnValue = p0 == p1;
		
			{
				var instance = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
				instance.Invoke(null, p0, p1);
				instance.Invoke(null);
			}
		}
		[Preserve]
		public static void UnityEngine_UI_Scrollbar_op_Implicit()
		{
			UnityEngine.Object p0 = null;
			bool returnValue;
		
			returnValue = p0;
		
			{
				var instance = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
				instance.Invoke(null, p0);
				instance.Invoke(null);
			}
		}
		[Preserve]
		public static void UnityEngine_UI_Scrollbar_op_Inequality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			bool returnValue;
		
			returnValue = p0 != p1;
		
			{
				var instance = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
				instance.Invoke(null, p0, p1);
				instance.Invoke(null);
			}
		}
		/// <summary>
		/// ScrollRect equality stub. Because all == stubs reference the same operator and
		/// instantiation, the compiled effect of this body is the same as the one for Graphic.
		/// </summary>
		[Preserve]
		public static void UnityEngine_UI_ScrollRect_op_Equality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			bool returnValue;
		
			returnValue = p0 == p1;
		
			{
				var instance = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
				instance.Invoke(null, p0, p1);
				instance.Invoke(null);
			}
		}
		[Preserve]
		public static void UnityEngine_UI_ScrollRect_op_Implicit()
		{
			UnityEngine.Object p0 = null;
			bool returnValue;
		
			returnValue = p0;
		
			{
				var instance = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
				instance.Invoke(null, p0);
				instance.Invoke(null);
			}
		}
		[Preserve]
		public static void UnityEngine_UI_ScrollRect_op_Inequality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			bool returnValue;
		
			returnValue = p0 != p1;
		
			{
				var instance = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
				instance.Invoke(null, p0, p1);
				instance.Invoke(null);
			}
		}
		/// <summary>
		/// Selectable triple. Its implicit stub traces the same way as the first one in the file:
		/// null converts to false.
		/// </summary>
		[Preserve]
		public static void UnityEngine_UI_Selectable_op_Equality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			bool returnValue;
		
			returnValue = p0 == p1;
		
			{
				var instance = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
				instance.Invoke(null, p0, p1);
				instance.Invoke(null);
			}
		}
		[Preserve]
		public static void UnityEngine_UI_Selectable_op_Implicit()
		{
			UnityEngine.Object p0 = null;
			bool returnValue;
		
			returnValue = p0;
		
			{
				var instance = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
				instance.Invoke(null, p0);
				instance.Invoke(null);
			}
		}
		[Preserve]
		public static void UnityEngine_UI_Selectable_op_Inequality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			bool returnValue;
		
			returnValue = p0 != p1;
		
			{
				var instance = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
				instance.Invoke(null, p0, p1);
				instance.Invoke(null);
			}
		}
		/// <summary>
		/// Shadow equality stub, the last method in the file. It follows the Equality body exactly:
		/// two null locals, ==, then a two-argument invoker.
		/// </summary>
		[Preserve]
		public static void UnityEngine_UI_Shadow_op_Equality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			bool returnValue;
		
			// Null compared with null gives true here, matching every other equality stub traced
			// in this file.
			returnValue = p0 == p1;
		
			{
				// The two-object, bool-returning invoker is built once more for this stub, then
				// invoked with and without the operand values below.
				var instance = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
				instance.Invoke(null, p0, p1);
				instance.Invoke(null);
			}
		}
	}
}
