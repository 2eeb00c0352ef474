using System;
using Unity.Jobs.LowLevel.Unsafe;
using UnityEngine;
using UnityEngine.Scripting;
using Ludiq;

namespace Ludiq.Generated.Aot
{
	public partial class AotStubs
	{
		/// <summary>
		/// Every stub in this class follows one pattern. Preserve keeps the method from being
		/// stripped, and the method body then references the operator and the closed generic
		/// invoker types. That pulls them into the ahead-of-time build, so reflection and the
		/// visual scripting graphs can find them at runtime. The bodies are never meant to execute.
		/// </summary>
		[Preserve]
		public static void PlayerPrefs_UnityEvents_op_Inequality() // NOTE: This entry is supposed to never be called at runtime, only AOT compiled. This prevents code stripping at build time.
		{
			// Both locals are typed as UnityEngine.Object, whatever the method name's prefix. The
			// equality, inequality and bool conversion operators are declared on
			// UnityEngine.Object, so that is the overload the compiler binds and the one that must
			// survive stripping.
			UnityEngine.Object a0 = null;
			UnityEngine.Object b0 = null;
			// The result goes to a discard so the statement is still a legal expression. The
			// operator call stays in the compiled body even though nothing reads the value.
			_ = a0 != b0; // AOT
			// Constructing the closed generic type with these exact type arguments makes the
			// ahead-of-time compiler produce native code for this instantiation. Code generated at
			// runtime is not available there, so an instantiation that is never named here could
			// not be created later. The null argument is never used, because this line never runs.
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> i0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			// The target is null because a static operator has no instance. This call uses the
			// overload taking two typed arguments, so that path is compiled for Object, Object and
			// bool.
			i0.Invoke(null, a0, b0);
			// This is a separate call with only the target, so a different Invoke overload gets
			// compiled too. Dropping either call could leave that overload missing from the build.
			i0.Invoke(null);
		}

		/// <summary>
		/// This stub has the same shape as the first, but it roots the equality operator instead of
		/// inequality. Both must exist, because a graph comparing two objects may use either one.
		/// </summary>
		[Preserve]
		public static void PlayerPrefsHelper_op_Equality() // NOTE: This entry is supposed to never be called at runtime, only AOT compiled. This prevents code stripping at build time.
		{
			UnityEngine.Object a1 = null;
			UnityEngine.Object b1 = null;
			// This is the equality operator as UnityEngine.Object defines it. It is kept by
			// referencing it here, for the same reason as the inequality case above.
			_ = a1 == b1; // AOT
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> i1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i1.Invoke(null, a1, b1);
			i1.Invoke(null);
		}

		/// <summary>
		/// This stub keeps the implicit conversion from UnityEngine.Object to bool. Graphs call
		/// that conversion when an object is used as a condition.
		/// </summary>
		[Preserve]
		public static void PlayerPrefsHelper_op_Implicit() // NOTE: This entry is supposed to never be called at runtime, only AOT compiled. This prevents code stripping at build time.
		{
			UnityEngine.Object a2 = null;
			// The explicit cast binds the same implicit conversion operator. It gives the compiler
			// a direct reference to keep.
			_ = (bool)a2; // AOT
			// This invoker has two type arguments, one parameter and the bool result, to match the
			// conversion's signature. It is a different generic instantiation from the comparison
			// invokers, so it needs its own construction.
			StaticFunctionInvoker<UnityEngine.Object, bool> i2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); // AOT
			// There is one argument after the null target, because the conversion takes a single
			// operand.
			i2.Invoke(null, a2); // AOT
			// This reaches the target-only overload for the single-parameter instantiation,
			// mirroring the comparison stubs.
			i2.Invoke(null); // AOT
		}

		/// <summary>
		/// The prefix repeats in groups of three: equality, implicit conversion and inequality.
		/// Each group matches one name prefix. Removing one stub of a group leaves that operator
		/// unreferenced under that prefix only.
		/// </summary>
		[Preserve]
		public static void PlayerPrefsHelper_op_Inequality() // NOTE: This entry is supposed to never be called at runtime, only AOT compiled. This prevents code stripping at build time.
		{
			UnityEngine.Object a3 = null;
			UnityEngine.Object b3 = null;
			_ = a3 != b3; // AOT
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> i3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i3.Invoke(null, a3, b3);
			i3.Invoke(null);
		}

		/// <summary>
		/// This is the equality stub for this prefix. Its body is identical to the others, and only
		/// the method name and the numbered locals differ.
		/// </summary>
		[Preserve]
		public static void PoleClimbInteractable_op_Equality() // NOTE: This entry is supposed to never be called at runtime, only AOT compiled. This prevents code stripping at build time.
		{
			UnityEngine.Object a4 = null;
			UnityEngine.Object b4 = null;
			_ = a4 == b4; // AOT
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> i4 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i4.Invoke(null, a4, b4);
			i4.Invoke(null);
		}

		/// <summary>
		/// This is the bool conversion stub for this prefix, following the same single-argument
		/// pattern.
		/// </summary>
		[Preserve]
		public static void PoleClimbInteractable_op_Implicit() // NOTE: This entry is supposed to never be called at runtime, only AOT compiled. This prevents code stripping at build time.
		{
			UnityEngine.Object a5 = null;
			_ = (bool)a5; // AOT
			StaticFunctionInvoker<UnityEngine.Object, bool> i5 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); // AOT
			i5.Invoke(null, a5); // AOT
			i5.Invoke(null); // AOT
		}

		/// <summary>
		/// This is the inequality stub for this prefix, following the same two-argument pattern.
		/// </summary>
		[Preserve]
		public static void PoleClimbInteractable_op_Inequality() // NOTE: This entry is supposed to never be called at runtime, only AOT compiled. This prevents code stripping at build time.
		{
			UnityEngine.Object a6 = null;
			UnityEngine.Object b6 = null;
			_ = a6 != b6; // AOT
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> i6 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i6.Invoke(null, a6, b6);
			i6.Invoke(null);
		}

		/// <summary>
		/// This is the equality stub for this prefix. Suffixes on locals only keep names distinct
		/// across the file and have no effect on what gets kept.
		/// </summary>
		[Preserve]
		public static void PoundInteractable_op_Equality() // NOTE: This entry is supposed to never be called at runtime, only AOT compiled. This prevents code stripping at build time.
		{
			UnityEngine.Object a7 = null;
			UnityEngine.Object b7 = null;
			_ = a7 == b7; // AOT
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> i7 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i7.Invoke(null, a7, b7);
			i7.Invoke(null);
		}

		/// <summary>
		/// This is the bool conversion stub for this prefix.
		/// </summary>
		[Preserve]
		public static void PoundInteractable_op_Implicit() // NOTE: This entry is supposed to never be called at runtime, only AOT compiled. This prevents code stripping at build time.
		{
			UnityEngine.Object a8 = null;
			_ = (bool)a8; // AOT
			StaticFunctionInvoker<UnityEngine.Object, bool> i8 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); // AOT
			i8.Invoke(null, a8); // AOT
			i8.Invoke(null); // AOT
		}

		/// <summary>
		/// This is the inequality stub for this prefix.
		/// </summary>
		[Preserve]
		public static void PoundInteractable_op_Inequality() // NOTE: This entry is supposed to never be called at runtime, only AOT compiled. This prevents code stripping at build time.
		{
			UnityEngine.Object a9 = null;
			UnityEngine.Object b9 = null;
			_ = a9 != b9; // AOT
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> i9 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i9.Invoke(null, a9, b9);
			i9.Invoke(null);
		}

		/// <summary>
		/// This is the equality stub for this prefix. Every method must stay public static and
		/// marked Preserve, or the linker may remove the whole stub and what it references.
		/// </summary>
		[Preserve]
		public static void QualitySettingsView_op_Equality() // NOTE: This entry is supposed to never be called at runtime, only AOT compiled. This prevents code stripping at build time.
		{
			UnityEngine.Object a10 = null;
			UnityEngine.Object b10 = null;
			_ = a10 == b10; // AOT
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> i10 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i10.Invoke(null, a10, b10);
			i10.Invoke(null);
		}

		/// <summary>
		/// This is the bool conversion stub for this prefix.
		/// </summary>
		[Preserve]
		public static void QualitySettingsView_op_Implicit() // NOTE: This entry is supposed to never be called at runtime, only AOT compiled. This prevents code stripping at build time.
		{
			UnityEngine.Object a11 = null;
			_ = (bool)a11; // AOT
			StaticFunctionInvoker<UnityEngine.Object, bool> i11 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); // AOT
			i11.Invoke(null, a11); // AOT
			i11.Invoke(null); // AOT
		}

		/// <summary>
		/// This is the inequality stub for this prefix.
		/// </summary>
		[Preserve]
		public static void QualitySettingsView_op_Inequality() // NOTE: This entry is supposed to never be called at runtime, only AOT compiled. This prevents code stripping at build time.
		{
			UnityEngine.Object a12 = null;
			UnityEngine.Object b12 = null;
			_ = a12 != b12; // AOT
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> i12 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i12.Invoke(null, a12, b12);
			i12.Invoke(null);
		}

		/// <summary>
		/// This is the equality stub for this prefix.
		/// </summary>
		[Preserve]
		public static void QualityUnityEvents_op_Equality() // NOTE: This entry is supposed to never be called at runtime, only AOT compiled. This prevents code stripping at build time.
		{
			UnityEngine.Object a13 = null;
			UnityEngine.Object b13 = null;
			_ = a13 == b13; // AOT
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> i13 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i13.Invoke(null, a13, b13);
			i13.Invoke(null);
		}

		/// <summary>
		/// This is the bool conversion stub for this prefix.
		/// </summary>
		[Preserve]
		public static void QualityUnityEvents_op_Implicit() // NOTE: This entry is supposed to never be called at runtime, only AOT compiled. This prevents code stripping at build time.
		{
			UnityEngine.Object a14 = null;
			_ = (bool)a14; // AOT
			StaticFunctionInvoker<UnityEngine.Object, bool> i14 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); // AOT
			i14.Invoke(null, a14); // AOT
			i14.Invoke(null); // AOT
		}

		/// <summary>
		/// This is the inequality stub for this prefix.
		/// </summary>
		[Preserve]
		public static void QualityUnityEvents_op_Inequality() // NOTE: This entry is supposed to never be called at runtime, only AOT compiled. This prevents code stripping at build time.
		{
			UnityEngine.Object a15 = null;
			UnityEngine.Object b15 = null;
			_ = a15 != b15; // AOT
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> i15 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i15.Invoke(null, a15, b15);
			i15.Invoke(null);
		}

		/// <summary>
		/// This is the equality stub for this prefix.
		/// </summary>
		[Preserve]
		public static void RandomBlendshapes_op_Equality() // NOTE: This entry is supposed to never be called at runtime, only AOT compiled. This prevents code stripping at build time.
		{
			UnityEngine.Object a16 = null;
			UnityEngine.Object b16 = null;
			_ = a16 == b16; // AOT
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> i16 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i16.Invoke(null, a16, b16);
			i16.Invoke(null);
		}

		/// <summary>
		/// This is the bool conversion stub for this prefix.
		/// </summary>
		[Preserve]
		public static void RandomBlendshapes_op_Implicit() // NOTE: This entry is supposed to never be called at runtime, only AOT compiled. This prevents code stripping at build time.
		{
			UnityEngine.Object a17 = null;
			_ = (bool)a17; // AOT
			StaticFunctionInvoker<UnityEngine.Object, bool> i17 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); // AOT
			i17.Invoke(null, a17); // AOT
			i17.Invoke(null); // AOT
		}

		/// <summary>
		/// This is the inequality stub for this prefix.
		/// </summary>
		[Preserve]
		public static void RandomBlendshapes_op_Inequality() // NOTE: This entry is supposed to never be called at runtime, only AOT compiled. This prevents code stripping at build time.
		{
			UnityEngine.Object a18 = null;
			UnityEngine.Object b18 = null;
			_ = a18 != b18; // AOT
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> i18 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i18.Invoke(null, a18, b18);
			i18.Invoke(null);
		}

		/// <summary>
		/// This is the equality stub for this prefix.
		/// </summary>
		[Preserve]
		public static void RandomForce_op_Equality() // NOTE: This entry is supposed to never be called at runtime, only AOT compiled. This prevents code stripping at build time.
		{
			UnityEngine.Object a19 = null;
			UnityEngine.Object b19 = null;
			_ = a19 == b19; // AOT
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> i19 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i19.Invoke(null, a19, b19);
			i19.Invoke(null);
		}

		/// <summary>
		/// This is the bool conversion stub for this prefix.
		/// </summary>
		[Preserve]
		public static void RandomForce_op_Implicit() // NOTE: This entry is supposed to never be called at runtime, only AOT compiled. This prevents code stripping at build time.
		{
			UnityEngine.Object a20 = null;
			_ = (bool)a20; // AOT
			StaticFunctionInvoker<UnityEngine.Object, bool> i20 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); // AOT
			i20.Invoke(null, a20); // AOT
			i20.Invoke(null); // AOT
		}

		/// <summary>
		/// This is the inequality stub for this prefix.
		/// </summary>
		[Preserve]
		public static void RandomForce_op_Inequality() // NOTE: This entry is supposed to never be called at runtime, only AOT compiled. This prevents code stripping at build time.
		{
			UnityEngine.Object a21 = null;
			UnityEngine.Object b21 = null;
			_ = a21 != b21; // AOT
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> i21 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i21.Invoke(null, a21, b21);
			i21.Invoke(null);
		}

		/// <summary>
		/// This is the equality stub for this prefix.
		/// </summary>
		[Preserve]
		public static void RandomizeChildrenTransformValues_op_Equality() // NOTE: This entry is supposed to never be called at runtime, only AOT compiled. This prevents code stripping at build time.
		{
			UnityEngine.Object a22 = null;
			UnityEngine.Object b22 = null;
			_ = a22 == b22; // AOT
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> i22 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i22.Invoke(null, a22, b22);
			i22.Invoke(null);
		}

		/// <summary>
		/// This is the bool conversion stub for this prefix.
		/// </summary>
		[Preserve]
		public static void RandomizeChildrenTransformValues_op_Implicit() // NOTE: This entry is supposed to never be called at runtime, only AOT compiled. This prevents code stripping at build time.
		{
			UnityEngine.Object a23 = null;
			_ = (bool)a23; // AOT
			StaticFunctionInvoker<UnityEngine.Object, bool> i23 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); // AOT
			i23.Invoke(null, a23); // AOT
			i23.Invoke(null); // AOT
		}

		/// <summary>
		/// This is the inequality stub for this prefix.
		/// </summary>
		[Preserve]
		public static void RandomizeChildrenTransformValues_op_Inequality() // NOTE: This entry is supposed to never be called at runtime, only AOT compiled. This prevents code stripping at build time.
		{
			UnityEngine.Object a24 = null;
			UnityEngine.Object b24 = null;
			_ = a24 != b24; // AOT
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> i24 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i24.Invoke(null, a24, b24);
			i24.Invoke(null);
		}

		/// <summary>
		/// This is the equality stub for this prefix.
		/// </summary>
		[Preserve]
		public static void RandomMaterial_op_Equality() // NOTE: This entry is supposed to never be called at runtime, only AOT compiled. This prevents code stripping at build time.
		{
			UnityEngine.Object a25 = null;
			UnityEngine.Object b25 = null;
			_ = a25 == b25; // AOT
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> i25 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i25.Invoke(null, a25, b25);
			i25.Invoke(null);
		}

		/// <summary>
		/// This is the bool conversion stub for this prefix.
		/// </summary>
		[Preserve]
		public static void RandomMaterial_op_Implicit() // NOTE: This entry is supposed to never be called at runtime, only AOT compiled. This prevents code stripping at build time.
		{
			UnityEngine.Object a26 = null;
			_ = (bool)a26; // AOT
			StaticFunctionInvoker<UnityEngine.Object, bool> i26 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); // AOT
			i26.Invoke(null, a26); // AOT
			i26.Invoke(null); // AOT
		}

		/// <summary>
		/// This is the inequality stub for this prefix.
		/// </summary>
		[Preserve]
		public static void RandomMaterial_op_Inequality() // NOTE: This entry is supposed to never be called at runtime, only AOT compiled. This prevents code stripping at build time.
		{
			UnityEngine.Object a27 = null;
			UnityEngine.Object b27 = null;
			_ = a27 != b27; // AOT
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> i27 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i27.Invoke(null, a27, b27);
			i27.Invoke(null);
		}

		/// <summary>
		/// This is the equality stub for this prefix.
		/// </summary>
		[Preserve]
		public static void RandomMaterial_UnityEvents_op_Equality() // NOTE: This entry is supposed to never be called at runtime, only AOT compiled. This prevents code stripping at build time.
		{
			UnityEngine.Object a28 = null;
			UnityEngine.Object b28 = null;
			_ = a28 == b28; // AOT
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> i28 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i28.Invoke(null, a28, b28);
			i28.Invoke(null);
		}

		/// <summary>
		/// This is the bool conversion stub for this prefix.
		/// </summary>
		[Preserve]
		public static void RandomMaterial_UnityEvents_op_Implicit() // NOTE: This entry is supposed to never be called at runtime, only AOT compiled. This prevents code stripping at build time.
		{
			UnityEngine.Object a29 = null;
			_ = (bool)a29; // AOT
			StaticFunctionInvoker<UnityEngine.Object, bool> i29 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); // AOT
			i29.Invoke(null, a29); // AOT
			i29.Invoke(null); // AOT
		}

		/// <summary>
		/// This is the inequality stub for this prefix.
		/// </summary>
		[Preserve]
		public static void RandomMaterial_UnityEvents_op_Inequality() // NOTE: This entry is supposed to never be called at runtime, only AOT compiled. This prevents code stripping at build time.
		{
			UnityEngine.Object a30 = null;
			UnityEngine.Object b30 = null;
			_ = a30 != b30; // AOT
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> i30 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i30.Invoke(null, a30, b30);
			i30.Invoke(null);
		}

		/// <summary>
		/// This is the equality stub for this prefix.
		/// </summary>
		[Preserve]
		public static void RandomNumber_UnityEvents_op_Equality() // NOTE: This entry is supposed to never be called at runtime, only AOT compiled. This prevents code stripping at build time.
		{
			UnityEngine.Object a31 = null;
			UnityEngine.Object b31 = null;
			_ = a31 == b31; // AOT
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> i31 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i31.Invoke(null, a31, b31);
			i31.Invoke(null);
		}

		/// <summary>
		/// This is the bool conversion stub for this prefix.
		/// </summary>
		[Preserve]
		public static void RandomNumber_UnityEvents_op_Implicit() // NOTE: This entry is supposed to never be called at runtime, only AOT compiled. This prevents code stripping at build time.
		{
			UnityEngine.Object a32 = null;
			_ = (bool)a32; // AOT
			StaticFunctionInvoker<UnityEngine.Object, bool> i32 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); // AOT
			i32.Invoke(null, a32); // AOT
			i32.Invoke(null); // AOT
		}

		/// <summary>
		/// This is the inequality stub for this prefix.
		/// </summary>
		[Preserve]
		public static void RandomNumber_UnityEvents_op_Inequality() // NOTE: This entry is supposed to never be called at runtime, only AOT compiled. This prevents code stripping at build time.
		{
			UnityEngine.Object a33 = null;
			UnityEngine.Object b33 = null;
			_ = a33 != b33; // AOT
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> i33 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i33.Invoke(null, a33, b33);
			i33.Invoke(null);
		}

		/// <summary>
		/// This is the equality stub for this prefix.
		/// </summary>
		[Preserve]
		public static void RandomTimer_UnityEvents_op_Equality() // NOTE: This entry is supposed to never be called at runtime, only AOT compiled. This prevents code stripping at build time.
		{
			UnityEngine.Object a34 = null;
			UnityEngine.Object b34 = null;
			_ = a34 == b34; // AOT
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> i34 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i34.Invoke(null, a34, b34);
			i34.Invoke(null);
		}

		/// <summary>
		/// This is the bool conversion stub for this prefix.
		/// </summary>
		[Preserve]
		public static void RandomTimer_UnityEvents_op_Implicit() // NOTE: This entry is supposed to never be called at runtime, only AOT compiled. This prevents code stripping at build time.
		{
			UnityEngine.Object a35 = null;
			_ = (bool)a35; // AOT
			StaticFunctionInvoker<UnityEngine.Object, bool> i35 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); // AOT
			i35.Invoke(null, a35); // AOT
			i35.Invoke(null); // AOT
		}

		/// <summary>
		/// This is the inequality stub for this prefix.
		/// </summary>
		[Preserve]
		public static void RandomTimer_UnityEvents_op_Inequality() // NOTE: This entry is supposed to never be called at runtime, only AOT compiled. This prevents code stripping at build time.
		{
			UnityEngine.Object a36 = null;
			UnityEngine.Object b36 = null;
			_ = a36 != b36; // AOT
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> i36 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i36.Invoke(null, a36, b36);
			i36.Invoke(null);
		}

		/// <summary>
		/// This is the equality stub for this prefix.
		/// </summary>
		[Preserve]
		public static void RectTransformHelper_op_Equality() // NOTE: This entry is supposed to never be called at runtime, only AOT compiled. This prevents code stripping at build time.
		{
			UnityEngine.Object a37 = null;
			UnityEngine.Object b37 = null;
			_ = a37 == b37; // AOT
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> i37 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i37.Invoke(null, a37, b37);
			i37.Invoke(null);
		}

		/// <summary>
		/// This is the bool conversion stub for this prefix.
		/// </summary>
		[Preserve]
		public static void RectTransformHelper_op_Implicit() // NOTE: This entry is supposed to never be called at runtime, only AOT compiled. This prevents code stripping at build time.
		{
			UnityEngine.Object a38 = null;
			_ = (bool)a38; // AOT
			StaticFunctionInvoker<UnityEngine.Object, bool> i38 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); // AOT
			i38.Invoke(null, a38); // AOT
			i38.Invoke(null); // AOT
		}

		/// <summary>
		/// This is the inequality stub for this prefix.
		/// </summary>
		[Preserve]
		public static void RectTransformHelper_op_Inequality() // NOTE: This entry is supposed to never be called at runtime, only AOT compiled. This prevents code stripping at build time.
		{
			UnityEngine.Object a39 = null;
			UnityEngine.Object b39 = null;
			_ = a39 != b39; // AOT
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> i39 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i39.Invoke(null, a39, b39);
			i39.Invoke(null);
		}

		/// <summary>
		/// This is the equality stub for this prefix.
		/// </summary>
		[Preserve]
		public static void RendererClone_op_Equality() // NOTE: This entry is supposed to never be called at runtime, only AOT compiled. This prevents code stripping at build time.
		{
			UnityEngine.Object a40 = null;
			UnityEngine.Object b40 = null;
			_ = a40 == b40; // AOT
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> i40 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i40.Invoke(null, a40, b40);
			i40.Invoke(null);
		}

		/// <summary>
		/// This is the bool conversion stub for this prefix.
		/// </summary>
		[Preserve]
		public static void RendererClone_op_Implicit() // NOTE: This entry is supposed to never be called at runtime, only AOT compiled. This prevents code stripping at build time.
		{
			UnityEngine.Object a41 = null;
			_ = (bool)a41; // AOT
			StaticFunctionInvoker<UnityEngine.Object, bool> i41 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); // AOT
			i41.Invoke(null, a41); // AOT
			i41.Invoke(null); // AOT
		}

		/// <summary>
		/// This is the inequality stub for this prefix.
		/// </summary>
		[Preserve]
		public static void RendererClone_op_Inequality() // NOTE: This entry is supposed to never be called at runtime, only AOT compiled. This prevents code stripping at build time.
		{
			UnityEngine.Object a42 = null;
			UnityEngine.Object b42 = null;
			_ = a42 != b42; // AOT
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> i42 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i42.Invoke(null, a42, b42);
			i42.Invoke(null);
		}

		/// <summary>
		/// This is the equality stub for this prefix.
		/// </summary>
		[Preserve]
		public static void ReplaceWithChildren_op_Equality() // NOTE: This entry is supposed to never be called at runtime, only AOT compiled. This prevents code stripping at build time.
		{
			UnityEngine.Object a43 = null;
			UnityEngine.Object b43 = null;
			_ = a43 == b43; // AOT
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> i43 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i43.Invoke(null, a43, b43);
			i43.Invoke(null);
		}

		/// <summary>
		/// This is the bool conversion stub for this prefix.
		/// </summary>
		[Preserve]
		public static void ReplaceWithChildren_op_Implicit() // NOTE: This entry is supposed to never be called at runtime, only AOT compiled. This prevents code stripping at build time.
		{
			UnityEngine.Object a44 = null;
			_ = (bool)a44; // AOT
			StaticFunctionInvoker<UnityEngine.Object, bool> i44 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); // AOT
			i44.Invoke(null, a44); // AOT
			i44.Invoke(null); // AOT
		}

		/// <summary>
		/// This is the inequality stub for this prefix.
		/// </summary>
		[Preserve]
		public static void ReplaceWithChildren_op_Inequality() // NOTE: This entry is supposed to never be called at runtime, only AOT compiled. This prevents code stripping at build time.
		{
			UnityEngine.Object a45 = null;
			UnityEngine.Object b45 = null;
			_ = a45 != b45; // AOT
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> i45 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i45.Invoke(null, a45, b45);
			i45.Invoke(null);
		}

		/// <summary>
		/// This is the equality stub for this prefix.
		/// </summary>
		[Preserve]
		public static void ResourceListBehaviour_op_Equality() // NOTE: This entry is supposed to never be called at runtime, only AOT compiled. This prevents code stripping at build time.
		{
			UnityEngine.Object a46 = null;
			UnityEngine.Object b46 = null;
			_ = a46 == b46; // AOT
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> i46 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i46.Invoke(null, a46, b46);
			i46.Invoke(null);
		}

		/// <summary>
		/// This is the bool conversion stub for this prefix.
		/// </summary>
		[Preserve]
		public static void ResourceListBehaviour_op_Implicit() // NOTE: This entry is supposed to never be called at runtime, only AOT compiled. This prevents code stripping at build time.
		{
			UnityEngine.Object a47 = null;
			_ = (bool)a47; // AOT
			StaticFunctionInvoker<UnityEngine.Object, bool> i47 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); // AOT
			i47.Invoke(null, a47); // AOT
			i47.Invoke(null); // AOT
		}

		/// <summary>
		/// This is the inequality stub for this prefix.
		/// </summary>
		[Preserve]
		public static void ResourceListBehaviour_op_Inequality() // NOTE: This entry is supposed to never be called at runtime, only AOT compiled. This prevents code stripping at build time.
		{
			UnityEngine.Object a48 = null;
			UnityEngine.Object b48 = null;
			_ = a48 != b48; // AOT
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> i48 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i48.Invoke(null, a48, b48);
			i48.Invoke(null);
		}

		/// <summary>
		/// The prefix here has a namespace part joined by an underscore. The body is still the same
		/// UnityEngine.Object equality reference.
		/// </summary>
		[Preserve]
		public static void RogoDigital_EyeController_op_Equality() // NOTE: This entry is supposed to never be called at runtime, only AOT compiled. This prevents code stripping at build time.
		{
			UnityEngine.Object a49 = null;
			UnityEngine.Object b49 = null;
			_ = a49 == b49; // AOT
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> i49 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i49.Invoke(null, a49, b49);
			i49.Invoke(null);
		}

		/// <summary>
		/// This is the bool conversion stub for this prefix.
		/// </summary>
		[Preserve]
		public static void RogoDigital_EyeController_op_Implicit() // NOTE: This entry is supposed to never be called at runtime, only AOT compiled. This prevents code stripping at build time.
		{
			UnityEngine.Object a50 = null;
			_ = (bool)a50; // AOT
			StaticFunctionInvoker<UnityEngine.Object, bool> i50 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); // AOT
			i50.Invoke(null, a50); // AOT
			i50.Invoke(null); // AOT
		}

		/// <summary>
		/// This is the inequality stub for this prefix.
		/// </summary>
		[Preserve]
		public static void RogoDigital_EyeController_op_Inequality() // NOTE: This entry is supposed to never be called at runtime, only AOT compiled. This prevents code stripping at build time.
		{
			UnityEngine.Object a51 = null;
			UnityEngine.Object b51 = null;
			_ = a51 != b51; // AOT
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> i51 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i51.Invoke(null, a51, b51);
			i51.Invoke(null);
		}

		/// <summary>
		/// This is the equality stub for this prefix. The operand type is still UnityEngine.Object.
		/// </summary>
		[Preserve]
		public static void RogoDigital_Lipsync_AdvancedBlendshapeBlendSystem_op_Equality() // NOTE: This entry is supposed to never be called at runtime, only AOT compiled. This prevents code stripping at build time.
		{
			UnityEngine.Object a52 = null;
			UnityEngine.Object b52 = null;
			_ = a52 == b52; // AOT
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> i52 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i52.Invoke(null, a52, b52);
			i52.Invoke(null);
		}

		/// <summary>
		/// This is the bool conversion stub for this prefix.
		/// </summary>
		[Preserve]
		public static void RogoDigital_Lipsync_AdvancedBlendshapeBlendSystem_op_Implicit() // NOTE: This entry is supposed to never be called at runtime, only AOT compiled. This prevents code stripping at build time.
		{
			UnityEngine.Object a53 = null;
			_ = (bool)a53; // AOT
			StaticFunctionInvoker<UnityEngine.Object, bool> i53 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); // AOT
			i53.Invoke(null, a53); // AOT
			i53.Invoke(null); // AOT
		}

		/// <summary>
		/// This is the inequality stub for this prefix.
		/// </summary>
		[Preserve]
		public static void RogoDigital_Lipsync_AdvancedBlendshapeBlendSystem_op_Inequality() // NOTE: This entry is supposed to never be called at runtime, only AOT compiled. This prevents code stripping at build time.
		{
			UnityEngine.Object a54 = null;
			UnityEngine.Object b54 = null;
			_ = a54 != b54; // AOT
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> i54 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i54.Invoke(null, a54, b54);
			i54.Invoke(null);
		}

		/// <summary>
		/// This is the equality stub for this prefix.
		/// </summary>
		[Preserve]
		public static void RogoDigital_Lipsync_BlendshapeBlendSystem_op_Equality() // NOTE: This entry is supposed to never be called at runtime, only AOT compiled. This prevents code stripping at build time.
		{
			UnityEngine.Object a55 = null;
			UnityEngine.Object b55 = null;
			_ = a55 == b55; // AOT
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> i55 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i55.Invoke(null, a55, b55);
			i55.Invoke(null);
		}

		/// <summary>
		/// This is the bool conversion stub for this prefix.
		/// </summary>
		[Preserve]
		public static void RogoDigital_Lipsync_BlendshapeBlendSystem_op_Implicit() // NOTE: This entry is supposed to never be called at runtime, only AOT compiled. This prevents code stripping at build time.
		{
			UnityEngine.Object a56 = null;
			_ = (bool)a56; // AOT
			StaticFunctionInvoker<UnityEngine.Object, bool> i56 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); // AOT
			i56.Invoke(null, a56); // AOT
			i56.Invoke(null); // AOT
		}

		/// <summary>
		/// This is the inequality stub for this prefix. It is the last group in this part of the
		/// partial class, and the other parts of AotStubs continue the same pattern.
		/// </summary>
		[Preserve]
		public static void RogoDigital_Lipsync_BlendshapeBlendSystem_op_Inequality() // NOTE: This entry is supposed to never be called at runtime, only AOT compiled. This prevents code stripping at build time.
		{
			UnityEngine.Object a57 = null;
			UnityEngine.Object b57 = null;
			_ = a57 != b57; // AOT
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> i57 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i57.Invoke(null, a57, b57);
			i57.Invoke(null);
		}
	}
}
