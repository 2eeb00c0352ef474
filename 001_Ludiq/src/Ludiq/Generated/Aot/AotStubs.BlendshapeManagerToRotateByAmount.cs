/*
 * Declares static methods whose bodies reference particular operators, a constructor, instance
 * methods and generic invoker types, so that those members and type instantiations are present in
 * a compiled player build. Each method carries Unity's PreserveAttribute, which stops Unity's
 * managed code stripping from removing it, so whatever its body references is kept as well. The
 * bodies set their locals to null or defaults, so what a method computes when it runs is not where
 * its value lies. Most stubs follow one of three shapes: equality, implicit bool conversion and
 * inequality on UnityEngine.Object, each paired with a StaticFunctionInvoker whose type arguments
 * mirror the operator's signature. A few stubs reference a constructor, two instance methods
 * through InstanceActionInvoker, and two explicit conversions.
 */
using UnityEngine;

namespace Ludiq.Generated.Aot
{
	public partial class AotStubs
	{
		/// <summary>
		/// PreserveAttribute marks this method for Unity's stripping pass to keep, even if nothing
		/// in the project calls it; without the attribute the method, and with it the references
		/// below, could be removed.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void RogoDigital_Lipsync_BlendshapeManager_op_Equality()
		{
			// With only UnityEngine imported, Object here is UnityEngine.Object, not
			// System.Object. Both operands default to null and r1 to false; the values matter only
			// in that the expressions below must compile.
			Object o1 = default; Object o2 = default; bool r1 = default;
			// The operator chosen is UnityEngine.Object's overloaded ==, because both operands are
			// statically typed Object; that overload also treats a destroyed object as equal to
			// null. Assigning to r1 gives the comparison a place to go; r1 is not read afterwards.
			r1 = o1 == o2;
			// The type arguments follow the operator's shape: two operands of type Object, then
			// the bool result last. The constructor receives null in place of whatever it normally
			// wraps.
			var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
			// This overload takes a first argument (null here) followed by one value per operand,
			// in the same order as the type arguments.
			invoker.Invoke(null, o1, o2);
			// The overload that takes only the leading argument is referenced as well, so both
			// Invoke overloads of this generic instantiation are kept.
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void RogoDigital_Lipsync_BlendshapeManager_op_Implicit()
		{
			// The (bool) cast below uses UnityEngine.Object's implicit conversion to bool, which
			// yields true only for a live, non-destroyed object; with o1 null the result would be
			// false.
			Object o1 = null; bool r1 = default;
			r1 = (bool)o1;
			// One operand type and then the bool result, matching a conversion that takes a single
			// Object and returns bool.
			var invoker = new StaticFunctionInvoker<Object, bool>(null);
			invoker.Invoke(null, o1);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void RogoDigital_Lipsync_BlendshapeManager_op_Inequality()
		{
			Object o1 = default; Object o2 = default; bool r1 = default;
			// The != used here is UnityEngine.Object's overload, the negation of its ==, so a
			// destroyed object and null compare as not unequal.
			r1 = o1 != o2;
			// Identical in shape to the equality invoker, since != has the same two-operand,
			// bool-result signature.
			var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
			invoker.Invoke(null, o1, o2);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void RogoDigital_Lipsync_BlendSystem_op_Equality()
		{
			Object o1 = default; Object o2 = default; bool r1 = default;
			r1 = o1 == o2;
			var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
			invoker.Invoke(null, o1, o2);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void RogoDigital_Lipsync_BlendSystem_op_Implicit()
		{
			Object o1 = null; bool r1 = default;
			r1 = (bool)o1;
			var invoker = new StaticFunctionInvoker<Object, bool>(null);
			invoker.Invoke(null, o1);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void RogoDigital_Lipsync_BlendSystem_op_Inequality()
		{
			Object o1 = default; Object o2 = default; bool r1 = default;
			r1 = o1 != o2;
			var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
			invoker.Invoke(null, o1, o2);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void RogoDigital_Lipsync_BlendSystemUser_op_Equality()
		{
			Object o1 = default; Object o2 = default; bool r1 = default;
			r1 = o1 == o2;
			var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
			invoker.Invoke(null, o1, o2);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void RogoDigital_Lipsync_BlendSystemUser_op_Implicit()
		{
			Object o1 = null; bool r1 = default;
			r1 = (bool)o1;
			var invoker = new StaticFunctionInvoker<Object, bool>(null);
			invoker.Invoke(null, o1);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void RogoDigital_Lipsync_BlendSystemUser_op_Inequality()
		{
			Object o1 = default; Object o2 = default; bool r1 = default;
			r1 = o1 != o2;
			var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
			invoker.Invoke(null, o1, o2);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void RogoDigital_Lipsync_LipSync_ctor()
		{
			// Unlike the operator stubs, this one only references the parameterless constructor of
			// the type it names; it builds no invoker and discards the new instance.
			new RogoDigital.Lipsync.LipSync();
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void RogoDigital_Lipsync_LipSync_op_Equality()
		{
			Object o1 = default; Object o2 = default; bool r1 = default;
			r1 = o1 == o2;
			var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
			invoker.Invoke(null, o1, o2);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void RogoDigital_Lipsync_LipSync_op_Implicit()
		{
			Object o1 = null; bool r1 = default;
			r1 = (bool)o1;
			var invoker = new StaticFunctionInvoker<Object, bool>(null);
			invoker.Invoke(null, o1);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void RogoDigital_Lipsync_LipSync_op_Inequality()
		{
			Object o1 = default; Object o2 = default; bool r1 = default;
			r1 = o1 != o2;
			var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
			invoker.Invoke(null, o1, o2);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void RogoDigital_Lipsync_LipSync_Play()
		{
			// Both the receiver and the argument are null; the call below exists so the instance
			// method is referenced with this exact parameter type.
			global::RogoDigital.Lipsync.LipSync o1 = null; global::RogoDigital.Lipsync.LipSyncData arg1 = null;
			o1.Play(arg1);
			// InstanceActionInvoker takes the receiving type first and then the single parameter
			// type, with no result type argument, unlike the StaticFunctionInvoker stubs above.
			var invoker = new InstanceActionInvoker<global::RogoDigital.Lipsync.LipSync, global::RogoDigital.Lipsync.LipSyncData>(null);
			// The leading null stands where a receiver instance would go; arg1 follows as the one
			// method argument.
			invoker.Invoke(null, arg1);
			// As with the static stubs, the overload without method arguments is referenced
			// alongside the one that takes them.
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void RogoDigital_Lipsync_LipSync_Stop()
		{
			// The parameter here is a bool, left at its default of false.
			global::RogoDigital.Lipsync.LipSync o1 = null; bool arg1 = default;
			o1.Stop(arg1);
			// Same receiver type as the previous stub, with bool as the parameter type argument,
			// so this instantiation is kept separately from the one that takes the data object.
			var invoker = new InstanceActionInvoker<global::RogoDigital.Lipsync.LipSync, bool>(null);
			invoker.Invoke(null, arg1);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void RogoDigital_Lipsync_LipSyncData_op_Equality()
		{
			Object o1 = default; Object o2 = default; bool r1 = default;
			r1 = o1 == o2;
			var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
			invoker.Invoke(null, o1, o2);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void RogoDigital_Lipsync_LipSyncData_op_Explicit()
		{
			// Source and target of the explicit cast are two distinct data types rather than
			// Object, so this stub's invoker is instantiated over those concrete types.
			global::RogoDigital.Lipsync.TemporaryLipSyncData o1 = null; global::RogoDigital.Lipsync.LipSyncData r1 = default;
			r1 = (global::RogoDigital.Lipsync.LipSyncData)o1;
			// Type arguments run source first, target last, matching the direction of the cast
			// above.
			var invoker = new StaticFunctionInvoker<global::RogoDigital.Lipsync.TemporaryLipSyncData, global::RogoDigital.Lipsync.LipSyncData>(null);
			invoker.Invoke(null, o1);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void RogoDigital_Lipsync_LipSyncData_op_Implicit()
		{
			// Although the method name refers to the data type, o1 is typed Object, so the
			// conversion referenced is UnityEngine.Object's, the same as in every other implicit
			// stub.
			Object o1 = null; bool r1 = default;
			r1 = (bool)o1;
			var invoker = new StaticFunctionInvoker<Object, bool>(null);
			invoker.Invoke(null, o1);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void RogoDigital_Lipsync_LipSyncData_op_Inequality()
		{
			Object o1 = default; Object o2 = default; bool r1 = default;
			r1 = o1 != o2;
			var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
			invoker.Invoke(null, o1, o2);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void RogoDigital_Lipsync_LipSyncPreset_op_Equality()
		{
			Object o1 = default; Object o2 = default; bool r1 = default;
			r1 = o1 == o2;
			var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
			invoker.Invoke(null, o1, o2);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void RogoDigital_Lipsync_LipSyncPreset_op_Implicit()
		{
			Object o1 = null; bool r1 = default;
			r1 = (bool)o1;
			var invoker = new StaticFunctionInvoker<Object, bool>(null);
			invoker.Invoke(null, o1);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void RogoDigital_Lipsync_LipSyncPreset_op_Inequality()
		{
			Object o1 = default; Object o2 = default; bool r1 = default;
			r1 = o1 != o2;
			var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
			invoker.Invoke(null, o1, o2);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void RogoDigital_Lipsync_LipSyncProject_op_Equality()
		{
			Object o1 = default; Object o2 = default; bool r1 = default;
			r1 = o1 == o2;
			var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
			invoker.Invoke(null, o1, o2);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void RogoDigital_Lipsync_LipSyncProject_op_Implicit()
		{
			Object o1 = null; bool r1 = default;
			r1 = (bool)o1;
			var invoker = new StaticFunctionInvoker<Object, bool>(null);
			invoker.Invoke(null, o1);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void RogoDigital_Lipsync_LipSyncProject_op_Inequality()
		{
			Object o1 = default; Object o2 = default; bool r1 = default;
			r1 = o1 != o2;
			var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
			invoker.Invoke(null, o1, o2);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void RogoDigital_Lipsync_PhonemeSet_op_Equality()
		{
			Object o1 = default; Object o2 = default; bool r1 = default;
			r1 = o1 == o2;
			var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
			invoker.Invoke(null, o1, o2);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void RogoDigital_Lipsync_PhonemeSet_op_Implicit()
		{
			Object o1 = null; bool r1 = default;
			r1 = (bool)o1;
			var invoker = new StaticFunctionInvoker<Object, bool>(null);
			invoker.Invoke(null, o1);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void RogoDigital_Lipsync_PhonemeSet_op_Inequality()
		{
			Object o1 = default; Object o2 = default; bool r1 = default;
			r1 = o1 != o2;
			var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
			invoker.Invoke(null, o1, o2);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void RogoDigital_Lipsync_SpriteBlendSystem_op_Equality()
		{
			Object o1 = default; Object o2 = default; bool r1 = default;
			r1 = o1 == o2;
			var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
			invoker.Invoke(null, o1, o2);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void RogoDigital_Lipsync_SpriteBlendSystem_op_Implicit()
		{
			Object o1 = null; bool r1 = default;
			r1 = (bool)o1;
			var invoker = new StaticFunctionInvoker<Object, bool>(null);
			invoker.Invoke(null, o1);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void RogoDigital_Lipsync_SpriteBlendSystem_op_Inequality()
		{
			Object o1 = default; Object o2 = default; bool r1 = default;
			r1 = o1 != o2;
			var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
			invoker.Invoke(null, o1, o2);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void RogoDigital_Lipsync_SpriteManager_op_Equality()
		{
			Object o1 = default; Object o2 = default; bool r1 = default;
			r1 = o1 == o2;
			var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
			invoker.Invoke(null, o1, o2);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void RogoDigital_Lipsync_SpriteManager_op_Implicit()
		{
			Object o1 = null; bool r1 = default;
			r1 = (bool)o1;
			var invoker = new StaticFunctionInvoker<Object, bool>(null);
			invoker.Invoke(null, o1);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void RogoDigital_Lipsync_SpriteManager_op_Inequality()
		{
			Object o1 = default; Object o2 = default; bool r1 = default;
			r1 = o1 != o2;
			var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
			invoker.Invoke(null, o1, o2);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void RogoDigital_Lipsync_TemporaryLipSyncData_op_Equality()
		{
			Object o1 = default; Object o2 = default; bool r1 = default;
			r1 = o1 == o2;
			var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
			invoker.Invoke(null, o1, o2);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void RogoDigital_Lipsync_TemporaryLipSyncData_op_Explicit()
		{
			// This cast runs in the opposite direction to the earlier explicit stub, so its
			// invoker reverses the two type arguments as well; each direction is a separate
			// instantiation and must be referenced on its own.
			global::RogoDigital.Lipsync.LipSyncData o1 = null; global::RogoDigital.Lipsync.TemporaryLipSyncData r1 = default;
			r1 = (global::RogoDigital.Lipsync.TemporaryLipSyncData)o1;
			var invoker = new StaticFunctionInvoker<global::RogoDigital.Lipsync.LipSyncData, global::RogoDigital.Lipsync.TemporaryLipSyncData>(null);
			invoker.Invoke(null, o1);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void RogoDigital_Lipsync_TemporaryLipSyncData_op_Implicit()
		{
			Object o1 = null; bool r1 = default;
			r1 = (bool)o1;
			var invoker = new StaticFunctionInvoker<Object, bool>(null);
			invoker.Invoke(null, o1);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void RogoDigital_Lipsync_TemporaryLipSyncData_op_Inequality()
		{
			Object o1 = default; Object o2 = default; bool r1 = default;
			r1 = o1 != o2;
			var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
			invoker.Invoke(null, o1, o2);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void RogoDigital_Lipsync_TextureOffsetBlendSystem_op_Equality()
		{
			Object o1 = default; Object o2 = default; bool r1 = default;
			r1 = o1 == o2;
			var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
			invoker.Invoke(null, o1, o2);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void RogoDigital_Lipsync_TextureOffsetBlendSystem_op_Implicit()
		{
			Object o1 = null; bool r1 = default;
			r1 = (bool)o1;
			var invoker = new StaticFunctionInvoker<Object, bool>(null);
			invoker.Invoke(null, o1);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void RogoDigital_Lipsync_TextureOffsetBlendSystem_op_Inequality()
		{
			Object o1 = default; Object o2 = default; bool r1 = default;
			r1 = o1 != o2;
			var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
			invoker.Invoke(null, o1, o2);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void RogoDigital_Lipsync_TextureOffsetManager_op_Equality()
		{
			Object o1 = default; Object o2 = default; bool r1 = default;
			r1 = o1 == o2;
			var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
			invoker.Invoke(null, o1, o2);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void RogoDigital_Lipsync_TextureOffsetManager_op_Implicit()
		{
			Object o1 = null; bool r1 = default;
			r1 = (bool)o1;
			var invoker = new StaticFunctionInvoker<Object, bool>(null);
			invoker.Invoke(null, o1);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void RogoDigital_Lipsync_TextureOffsetManager_op_Inequality()
		{
			Object o1 = default; Object o2 = default; bool r1 = default;
			r1 = o1 != o2;
			var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
			invoker.Invoke(null, o1, o2);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void RollingLogHazard_op_Equality()
		{
			// From here on, stubs named for other types repeat the same three bodies; since the
			// operands are always typed Object, only the method name tells these stubs apart.
			Object o1 = default; Object o2 = default; bool r1 = default;
			r1 = o1 == o2;
			var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
			invoker.Invoke(null, o1, o2);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void RollingLogHazard_op_Implicit()
		{
			// The explicit null initializer has the same effect as default for a reference type,
			// giving a null Object whose conversion result would be false.
			Object o1 = null; bool r1 = default;
			r1 = (bool)o1;
			var invoker = new StaticFunctionInvoker<Object, bool>(null);
			invoker.Invoke(null, o1);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void RollingLogHazard_op_Inequality()
		{
			Object o1 = default; Object o2 = default; bool r1 = default;
			r1 = o1 != o2;
			var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
			invoker.Invoke(null, o1, o2);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void RollingLogInteractable_op_Equality()
		{
			Object o1 = default; Object o2 = default; bool r1 = default;
			r1 = o1 == o2;
			var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
			invoker.Invoke(null, o1, o2);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void RollingLogInteractable_op_Implicit()
		{
			Object o1 = null; bool r1 = default;
			r1 = (bool)o1;
			var invoker = new StaticFunctionInvoker<Object, bool>(null);
			invoker.Invoke(null, o1);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void RollingLogInteractable_op_Inequality()
		{
			Object o1 = default; Object o2 = default; bool r1 = default;
			r1 = o1 != o2;
			var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
			invoker.Invoke(null, o1, o2);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void RootMotionToActor_op_Equality()
		{
			Object o1 = default; Object o2 = default; bool r1 = default;
			// Same equality reference as in the earlier stubs; changing the declared operand type
			// here would switch which operator overload and which invoker instantiation this
			// method keeps.
			r1 = o1 == o2;
			var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
			invoker.Invoke(null, o1, o2);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void RootMotionToActor_op_Implicit()
		{
			Object o1 = null; bool r1 = default;
			r1 = (bool)o1;
			var invoker = new StaticFunctionInvoker<Object, bool>(null);
			invoker.Invoke(null, o1);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void RootMotionToActor_op_Inequality()
		{
			Object o1 = default; Object o2 = default; bool r1 = default;
			r1 = o1 != o2;
			var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
			invoker.Invoke(null, o1, o2);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void Rotate_op_Equality()
		{
			Object o1 = default; Object o2 = default; bool r1 = default;
			// The equality, conversion and inequality stubs for each name are independent of one
			// another, so removing one stops its references from being kept without affecting the
			// others.
			r1 = o1 == o2;
			var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
			invoker.Invoke(null, o1, o2);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void Rotate_op_Implicit()
		{
			Object o1 = null; bool r1 = default;
			r1 = (bool)o1;
			var invoker = new StaticFunctionInvoker<Object, bool>(null);
			invoker.Invoke(null, o1);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void Rotate_op_Inequality()
		{
			Object o1 = default; Object o2 = default; bool r1 = default;
			r1 = o1 != o2;
			// The invoker shape for != matches the one for ==, so both operators reference the
			// same generic instantiation from different stubs.
			var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
			invoker.Invoke(null, o1, o2);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void RotateByAmount_op_Equality()
		{
			// The final stub follows the same equality shape: two null Object operands,
			// UnityEngine.Object's ==, and both Invoke overloads of the two-operand, bool-result
			// invoker.
			Object o1 = default; Object o2 = default; bool r1 = default;
			r1 = o1 == o2;
			var invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
			invoker.Invoke(null, o1, o2);
			invoker.Invoke(null);
		}
	}
}
