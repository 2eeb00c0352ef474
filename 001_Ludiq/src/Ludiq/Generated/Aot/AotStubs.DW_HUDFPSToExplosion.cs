/*
 * Keeps Unity's object comparison and truth-test operators alive for ahead-of-time builds, along
 * with the matching StaticFunctionInvoker generic instantiations. Each method in this part of
 * AotStubs has one of three bodies: an equality check, an inequality check, or a bool conversion
 * on null UnityEngine.Object locals. Each body then creates a StaticFunctionInvoker closed over
 * that operator's parameter and return types and calls Invoke in two forms. Every result is thrown
 * away. The point is that each operator and closed generic type is referenced from compiled code
 * carrying [Preserve]. The methods share no state and need no call order.
 */
using System;
using Ludiq;
using UnityEngine;
using UnityEngine.Scripting;
using Bolt;

// THIS IS A STUB, AN AOT STUB! It has no usage.

namespace Ludiq.Generated.Aot
{
	public partial class AotStubs
	{
		/// <summary>
		/// [Preserve] tells Unity's managed code stripping to keep this method, so everything its
		/// body references is kept too: the == operator of UnityEngine.Object and the
		/// three-argument StaticFunctionInvoker.
		/// </summary>
		[Preserve]
		public static void DW_HUDFPS_op_Equality()
		{
			// Both locals are typed as UnityEngine.Object rather than a derived type, so the
			// comparison binds to the operator declared on UnityEngine.Object itself.
			UnityEngine.Object aObject = null;
			UnityEngine.Object bObject = null;

			// The empty block means only the operator call counts. With both operands null,
			// Unity's == returns true, but nothing reads the result.
			if (aObject == bObject) { }

			// The type arguments match the operator signature: two UnityEngine.Object parameters
			// and a bool result. The constructor gets null, and nothing here depends on what it
			// builds.
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			// A null target plus both operands references the argument-taking form of Invoke on
			// this closed type.
			invoker1.Invoke(null, aObject, bObject);
			// This call passes only the target, so it references a second Invoke signature on the
			// same closed type.
			invoker1.Invoke(null);
		}

		/// <summary>
		/// Same idea for the bool conversion defined on UnityEngine.Object, which takes one operand
		/// instead of two.
		/// </summary>
		[Preserve]
		public static void DW_HUDFPS_op_Implicit()
		{
			UnityEngine.Object aObject = null;

			// The (bool) cast calls Unity's implicit bool operator. For a null reference it
			// returns false, so this block would be skipped even if it had statements.
			if ((bool)aObject) { }

			// Only two type arguments here, one UnityEngine.Object parameter and a bool result,
			// because the conversion takes a single operand.
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			// Passes the single operand after the null target, matching the two-type-argument
			// closed form.
			invoker1.Invoke(null, aObject);
			// The target-only call is repeated so both Invoke forms are referenced for this closed
			// type as well.
			invoker1.Invoke(null);
		}

		/// <summary>
		/// Inequality mirrors equality. Since != has the same signature, the closed invoker type
		/// matches the one in the equality stub, and both operators end up referenced.
		/// </summary>
		[Preserve]
		public static void DW_HUDFPS_op_Inequality()
		{
			UnityEngine.Object aObject = null;
			UnityEngine.Object bObject = null;

			// With two null operands Unity's != returns false; as with the other checks, the
			// outcome is ignored.
			if (aObject != bObject) { }

			// Same closed type as the equality stub's invoker; a shape change here should stay
			// consistent with it.
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker1.Invoke(null, aObject, bObject);
			invoker1.Invoke(null);
		}

		/// <summary>
		/// From here on, each name repeats the equality, implicit and inequality trio with bodies
		/// identical to the first group; only the method names differ.
		/// </summary>
		[Preserve]
		public static void DW_MainMenuGUI_op_Equality()
		{
			UnityEngine.Object aObject = null;
			UnityEngine.Object bObject = null;

			// Still UnityEngine.Object's ==: nothing in these bodies refers to a type matching the
			// method name.
			if (aObject == bObject) { }

			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker1.Invoke(null, aObject, bObject);
			invoker1.Invoke(null);
		}

		/// <summary>
		/// This group's implicit stub again references only the bool conversion on
		/// UnityEngine.Object.
		/// </summary>
		[Preserve]
		public static void DW_MainMenuGUI_op_Implicit()
		{
			UnityEngine.Object aObject = null;

			if ((bool)aObject) { }

			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker1.Invoke(null, aObject);
			invoker1.Invoke(null);
		}

		[Preserve]
		public static void DW_MainMenuGUI_op_Inequality()
		{
			UnityEngine.Object aObject = null;
			UnityEngine.Object bObject = null;

			if (aObject != bObject) { }

			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker1.Invoke(null, aObject, bObject);
			invoker1.Invoke(null);
		}

		/// <summary>
		/// The bodies use UnityEngine.Object operators, not anything declared under the method's
		/// name. Removing one group removes those stubs, but the other groups still reference the
		/// same operators.
		/// </summary>
		[Preserve]
		public static void DW_MouseSplash_op_Equality()
		{
			UnityEngine.Object aObject = null;
			UnityEngine.Object bObject = null;

			if (aObject == bObject) { }

			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker1.Invoke(null, aObject, bObject);
			invoker1.Invoke(null);
		}

		[Preserve]
		public static void DW_MouseSplash_op_Implicit()
		{
			UnityEngine.Object aObject = null;

			// The cast on a null local again evaluates to false; no Unity object is created
			// anywhere in these bodies.
			if ((bool)aObject) { }

			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker1.Invoke(null, aObject);
			invoker1.Invoke(null);
		}

		[Preserve]
		public static void DW_MouseSplash_op_Inequality()
		{
			UnityEngine.Object aObject = null;
			UnityEngine.Object bObject = null;

			if (aObject != bObject) { }

			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker1.Invoke(null, aObject, bObject);
			invoker1.Invoke(null);
		}

		/// <summary>
		/// Any new group needs [Preserve] on all three methods; without it the stripper may drop
		/// the stub and the references it holds.
		/// </summary>
		[Preserve]
		public static void DW_ObstructionGUI_op_Equality()
		{
			UnityEngine.Object aObject = null;
			UnityEngine.Object bObject = null;

			if (aObject == bObject) { }

			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker1.Invoke(null, aObject, bObject);
			invoker1.Invoke(null);
		}

		[Preserve]
		public static void DW_ObstructionGUI_op_Implicit()
		{
			UnityEngine.Object aObject = null;

			// Same single-operand conversion as every other implicit stub in this file.
			if ((bool)aObject) { }

			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker1.Invoke(null, aObject);
			invoker1.Invoke(null);
		}

		[Preserve]
		public static void DW_ObstructionGUI_op_Inequality()
		{
			UnityEngine.Object aObject = null;
			UnityEngine.Object bObject = null;

			if (aObject != bObject) { }

			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker1.Invoke(null, aObject, bObject);
			invoker1.Invoke(null);
		}

		/// <summary>
		/// No scene object or asset is created or loaded in these bodies; they only run whatever
		/// the operators and Invoke do with null values.
		/// </summary>
		[Preserve]
		public static void DW_PoolGUI_op_Equality()
		{
			UnityEngine.Object aObject = null;
			UnityEngine.Object bObject = null;

			if (aObject == bObject) { }

			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker1.Invoke(null, aObject, bObject);
			invoker1.Invoke(null);
		}

		[Preserve]
		public static void DW_PoolGUI_op_Implicit()
		{
			UnityEngine.Object aObject = null;

			if ((bool)aObject) { }

			// Two type arguments again, matching the one-operand conversion rather than the
			// two-operand comparisons.
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker1.Invoke(null, aObject);
			invoker1.Invoke(null);
		}

		[Preserve]
		public static void DW_PoolGUI_op_Inequality()
		{
			UnityEngine.Object aObject = null;
			UnityEngine.Object bObject = null;

			if (aObject != bObject) { }

			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker1.Invoke(null, aObject, bObject);
			invoker1.Invoke(null);
		}

		/// <summary>
		/// Equality stub for this name, identical in body to every other equality stub here.
		/// </summary>
		[Preserve]
		public static void DW_SetCenterOfMass_op_Equality()
		{
			UnityEngine.Object aObject = null;
			UnityEngine.Object bObject = null;

			if (aObject == bObject) { }

			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker1.Invoke(null, aObject, bObject);
			invoker1.Invoke(null);
		}

		[Preserve]
		public static void DW_SetCenterOfMass_op_Implicit()
		{
			UnityEngine.Object aObject = null;

			if ((bool)aObject) { }

			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker1.Invoke(null, aObject);
			invoker1.Invoke(null);
		}

		[Preserve]
		public static void DW_SetCenterOfMass_op_Inequality()
		{
			UnityEngine.Object aObject = null;
			UnityEngine.Object bObject = null;

			if (aObject != bObject) { }

			// The inequality invoker repeats the equality invoker's closed type, one parameter
			// list for both operators.
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker1.Invoke(null, aObject, bObject);
			invoker1.Invoke(null);
		}

		/// <summary>
		/// Another trio; changing one of its bodies without the matching stubs in other groups
		/// would make the file's stubs inconsistent with each other.
		/// </summary>
		[Preserve]
		public static void DW_Swimming_op_Equality()
		{
			UnityEngine.Object aObject = null;
			UnityEngine.Object bObject = null;

			if (aObject == bObject) { }

			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker1.Invoke(null, aObject, bObject);
			invoker1.Invoke(null);
		}

		[Preserve]
		public static void DW_Swimming_op_Implicit()
		{
			UnityEngine.Object aObject = null;

			if ((bool)aObject) { }

			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker1.Invoke(null, aObject);
			invoker1.Invoke(null);
		}

		[Preserve]
		public static void DW_Swimming_op_Inequality()
		{
			UnityEngine.Object aObject = null;
			UnityEngine.Object bObject = null;

			if (aObject != bObject) { }

			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker1.Invoke(null, aObject, bObject);
			invoker1.Invoke(null);
		}

		/// <summary>
		/// The equality stub for this name compares two null UnityEngine.Object references, which
		/// Unity treats as equal.
		/// </summary>
		[Preserve]
		public static void DW_ThirdPersonController_op_Equality()
		{
			UnityEngine.Object aObject = null;
			UnityEngine.Object bObject = null;

			if (aObject == bObject) { }

			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker1.Invoke(null, aObject, bObject);
			invoker1.Invoke(null);
		}

		[Preserve]
		public static void DW_ThirdPersonController_op_Implicit()
		{
			UnityEngine.Object aObject = null;

			if ((bool)aObject) { }

			// One parameter and a bool result, as in every implicit stub's invoker.
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker1.Invoke(null, aObject);
			invoker1.Invoke(null);
		}

		[Preserve]
		public static void DW_ThirdPersonController_op_Inequality()
		{
			UnityEngine.Object aObject = null;
			UnityEngine.Object bObject = null;

			if (aObject != bObject) { }

			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker1.Invoke(null, aObject, bObject);
			invoker1.Invoke(null);
		}

		/// <summary>
		/// A full trio again, with each method carrying its own [Preserve] attribute.
		/// </summary>
		[Preserve]
		public static void DW_UnderwaterThirdPersonAnimation_op_Equality()
		{
			UnityEngine.Object aObject = null;
			UnityEngine.Object bObject = null;

			if (aObject == bObject) { }

			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker1.Invoke(null, aObject, bObject);
			invoker1.Invoke(null);
		}

		[Preserve]
		public static void DW_UnderwaterThirdPersonAnimation_op_Implicit()
		{
			UnityEngine.Object aObject = null;

			if ((bool)aObject) { }

			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker1.Invoke(null, aObject);
			invoker1.Invoke(null);
		}

		[Preserve]
		public static void DW_UnderwaterThirdPersonAnimation_op_Inequality()
		{
			UnityEngine.Object aObject = null;
			UnityEngine.Object bObject = null;

			if (aObject != bObject) { }

			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker1.Invoke(null, aObject, bObject);
			invoker1.Invoke(null);
		}

		/// <summary>
		/// Same three shapes; the named type is never touched, only UnityEngine.Object members.
		/// </summary>
		[Preserve]
		public static void DW_WaterBumpOffset_op_Equality()
		{
			UnityEngine.Object aObject = null;
			UnityEngine.Object bObject = null;

			if (aObject == bObject) { }

			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker1.Invoke(null, aObject, bObject);
			invoker1.Invoke(null);
		}

		[Preserve]
		public static void DW_WaterBumpOffset_op_Implicit()
		{
			UnityEngine.Object aObject = null;

			if ((bool)aObject) { }

			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker1.Invoke(null, aObject);
			invoker1.Invoke(null);
		}

		[Preserve]
		public static void DW_WaterBumpOffset_op_Inequality()
		{
			UnityEngine.Object aObject = null;
			UnityEngine.Object bObject = null;

			if (aObject != bObject) { }

			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker1.Invoke(null, aObject, bObject);
			invoker1.Invoke(null);
		}

		/// <summary>
		/// Equality, conversion and inequality stubs follow for this name, each standalone and
		/// independent of call order.
		/// </summary>
		[Preserve]
		public static void DW_WaterSplash_op_Equality()
		{
			UnityEngine.Object aObject = null;
			UnityEngine.Object bObject = null;

			if (aObject == bObject) { }

			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker1.Invoke(null, aObject, bObject);
			invoker1.Invoke(null);
		}

		[Preserve]
		public static void DW_WaterSplash_op_Implicit()
		{
			UnityEngine.Object aObject = null;

			if ((bool)aObject) { }

			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker1.Invoke(null, aObject);
			invoker1.Invoke(null);
		}

		[Preserve]
		public static void DW_WaterSplash_op_Inequality()
		{
			UnityEngine.Object aObject = null;
			UnityEngine.Object bObject = null;

			if (aObject != bObject) { }

			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker1.Invoke(null, aObject, bObject);
			invoker1.Invoke(null);
		}

		/// <summary>
		/// This group follows the same pattern even though the name differs in form from the
		/// prefixed names above.
		/// </summary>
		[Preserve]
		public static void EditorPreview_op_Equality()
		{
			UnityEngine.Object aObject = null;
			UnityEngine.Object bObject = null;

			if (aObject == bObject) { }

			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker1.Invoke(null, aObject, bObject);
			invoker1.Invoke(null);
		}

		[Preserve]
		public static void EditorPreview_op_Implicit()
		{
			UnityEngine.Object aObject = null;

			if ((bool)aObject) { }

			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker1.Invoke(null, aObject);
			invoker1.Invoke(null);
		}

		[Preserve]
		public static void EditorPreview_op_Inequality()
		{
			UnityEngine.Object aObject = null;
			UnityEngine.Object bObject = null;

			if (aObject != bObject) { }

			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker1.Invoke(null, aObject, bObject);
			invoker1.Invoke(null);
		}

		/// <summary>
		/// The bodies are unchanged here as well; each referenced operator is declared on
		/// UnityEngine.Object.
		/// </summary>
		[Preserve]
		public static void EditorUnityEvents_op_Equality()
		{
			UnityEngine.Object aObject = null;
			UnityEngine.Object bObject = null;

			if (aObject == bObject) { }

			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker1.Invoke(null, aObject, bObject);
			invoker1.Invoke(null);
		}

		[Preserve]
		public static void EditorUnityEvents_op_Implicit()
		{
			UnityEngine.Object aObject = null;

			if ((bool)aObject) { }

			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker1.Invoke(null, aObject);
			invoker1.Invoke(null);
		}

		[Preserve]
		public static void EditorUnityEvents_op_Inequality()
		{
			UnityEngine.Object aObject = null;
			UnityEngine.Object bObject = null;

			if (aObject != bObject) { }

			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker1.Invoke(null, aObject, bObject);
			invoker1.Invoke(null);
		}

		/// <summary>
		/// Another trio referencing the same two closed StaticFunctionInvoker types used throughout
		/// the file.
		/// </summary>
		[Preserve]
		public static void EnableRandomTransform_op_Equality()
		{
			UnityEngine.Object aObject = null;
			UnityEngine.Object bObject = null;

			if (aObject == bObject) { }

			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker1.Invoke(null, aObject, bObject);
			invoker1.Invoke(null);
		}

		[Preserve]
		public static void EnableRandomTransform_op_Implicit()
		{
			UnityEngine.Object aObject = null;

			if ((bool)aObject) { }

			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker1.Invoke(null, aObject);
			invoker1.Invoke(null);
		}

		[Preserve]
		public static void EnableRandomTransform_op_Inequality()
		{
			UnityEngine.Object aObject = null;
			UnityEngine.Object bObject = null;

			if (aObject != bObject) { }

			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker1.Invoke(null, aObject, bObject);
			invoker1.Invoke(null);
		}

		/// <summary>
		/// Identical bodies again; only the method name separates this group's stubs from the rest.
		/// </summary>
		[Preserve]
		public static void EnemyControllerBase_op_Equality()
		{
			UnityEngine.Object aObject = null;
			UnityEngine.Object bObject = null;

			if (aObject == bObject) { }

			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker1.Invoke(null, aObject, bObject);
			invoker1.Invoke(null);
		}

		[Preserve]
		public static void EnemyControllerBase_op_Implicit()
		{
			UnityEngine.Object aObject = null;

			if ((bool)aObject) { }

			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker1.Invoke(null, aObject);
			invoker1.Invoke(null);
		}

		[Preserve]
		public static void EnemyControllerBase_op_Inequality()
		{
			UnityEngine.Object aObject = null;
			UnityEngine.Object bObject = null;

			if (aObject != bObject) { }

			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker1.Invoke(null, aObject, bObject);
			invoker1.Invoke(null);
		}

		/// <summary>
		/// Equality stub for this name; both locals are null, so the comparison is true and then
		/// ignored.
		/// </summary>
		[Preserve]
		public static void EnemySmartTrigger_op_Equality()
		{
			UnityEngine.Object aObject = null;
			UnityEngine.Object bObject = null;

			if (aObject == bObject) { }

			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker1.Invoke(null, aObject, bObject);
			invoker1.Invoke(null);
		}

		[Preserve]
		public static void EnemySmartTrigger_op_Implicit()
		{
			UnityEngine.Object aObject = null;

			if ((bool)aObject) { }

			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker1.Invoke(null, aObject);
			invoker1.Invoke(null);
		}

		[Preserve]
		public static void EnemySmartTrigger_op_Inequality()
		{
			UnityEngine.Object aObject = null;
			UnityEngine.Object bObject = null;

			if (aObject != bObject) { }

			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker1.Invoke(null, aObject, bObject);
			invoker1.Invoke(null);
		}

		/// <summary>
		/// Names from here contain an extra underscore-separated segment; the bodies are unchanged.
		/// </summary>
		[Preserve]
		public static void EpicToonFX_ETFXLightFade_op_Equality()
		{
			UnityEngine.Object aObject = null;
			UnityEngine.Object bObject = null;

			if (aObject == bObject) { }

			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker1.Invoke(null, aObject, bObject);
			invoker1.Invoke(null);
		}

		[Preserve]
		public static void EpicToonFX_ETFXLightFade_op_Implicit()
		{
			UnityEngine.Object aObject = null;

			if ((bool)aObject) { }

			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker1.Invoke(null, aObject);
			invoker1.Invoke(null);
		}

		[Preserve]
		public static void EpicToonFX_ETFXLightFade_op_Inequality()
		{
			UnityEngine.Object aObject = null;
			UnityEngine.Object bObject = null;

			if (aObject != bObject) { }

			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker1.Invoke(null, aObject, bObject);
			invoker1.Invoke(null);
		}

		/// <summary>
		/// The same three operator references, kept through [Preserve] on each method.
		/// </summary>
		[Preserve]
		public static void EpicToonFX_ETFXPitchRandomizer_op_Equality()
		{
			UnityEngine.Object aObject = null;
			UnityEngine.Object bObject = null;

			if (aObject == bObject) { }

			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker1.Invoke(null, aObject, bObject);
			invoker1.Invoke(null);
		}

		[Preserve]
		public static void EpicToonFX_ETFXPitchRandomizer_op_Implicit()
		{
			UnityEngine.Object aObject = null;

			if ((bool)aObject) { }

			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker1.Invoke(null, aObject);
			invoker1.Invoke(null);
		}

		[Preserve]
		public static void EpicToonFX_ETFXPitchRandomizer_op_Inequality()
		{
			UnityEngine.Object aObject = null;
			UnityEngine.Object bObject = null;

			if (aObject != bObject) { }

			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker1.Invoke(null, aObject, bObject);
			invoker1.Invoke(null);
		}

		/// <summary>
		/// Another identical trio; its invokers close over the same type arguments as all the
		/// others.
		/// </summary>
		[Preserve]
		public static void EpicToonFX_ETFXRotation_op_Equality()
		{
			UnityEngine.Object aObject = null;
			UnityEngine.Object bObject = null;

			if (aObject == bObject) { }

			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker1.Invoke(null, aObject, bObject);
			invoker1.Invoke(null);
		}

		[Preserve]
		public static void EpicToonFX_ETFXRotation_op_Implicit()
		{
			UnityEngine.Object aObject = null;

			if ((bool)aObject) { }

			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker1.Invoke(null, aObject);
			invoker1.Invoke(null);
		}

		[Preserve]
		public static void EpicToonFX_ETFXRotation_op_Inequality()
		{
			UnityEngine.Object aObject = null;
			UnityEngine.Object bObject = null;

			if (aObject != bObject) { }

			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker1.Invoke(null, aObject, bObject);
			invoker1.Invoke(null);
		}

		/// <summary>
		/// The equality stub for the last name in this part of the class, same body as every other
		/// equality stub.
		/// </summary>
		[Preserve]
		public static void Explosion_op_Equality()
		{
			UnityEngine.Object aObject = null;
			UnityEngine.Object bObject = null;

			if (aObject == bObject) { }

			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker1.Invoke(null, aObject, bObject);
			invoker1.Invoke(null);
		}

		/// <summary>
		/// The final method is the implicit-conversion stub, and the class body ends after it.
		/// </summary>
		[Preserve]
		public static void Explosion_op_Implicit()
		{
			UnityEngine.Object aObject = null;

			// A null UnityEngine.Object converts to false, so the empty block is skipped here as
			// everywhere else.
			if ((bool)aObject) { }

			// Closes over one UnityEngine.Object parameter and a bool result, like the file's
			// other conversion stubs.
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker1.Invoke(null, aObject);
			// The target-only Invoke call ends this stub, completing the pair of Invoke forms
			// every method references.
			invoker1.Invoke(null);
		}
	}
}
