/*
 * Holds methods marked with Unity's Preserve attribute whose bodies apply UnityEngine.Object's
 * equality, inequality and implicit bool operators and build StaticFunctionInvoker instances over
 * the same signatures, so that these operator calls and generic instantiations appear in compiled
 * code. Each method name pairs a type from the FluffyUnderware.Curvy namespaces with an operator's
 * metadata name (op_Equality, op_Inequality, op_Implicit). Every body works only on
 * UnityEngine.Object values, so methods for the same operator have identical bodies. The methods
 * share no state, take no arguments, return nothing and are not called from within this class
 * part, so no call order exists among them.
 */
using System;
using UnityEngine;
using Ludiq;
using Bolt;

namespace Ludiq.Generated.Aot
{
public partial class AotStubs
{
	#pragma warning disable 0109
	
	/// <summary>
	/// Unity's Preserve attribute keeps this method from being removed by managed code stripping
	/// even though nothing in this class part calls it; without it, the stripper could drop the
	/// method along with the operator call and generic invoker type its body refers to.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	public static void FluffyUnderware_Curvy_Controllers_UITextSplineController_op_Implicit()
	{
		// default of a reference type is null, so v0 is a null UnityEngine.Object; only the static
		// type of the expression below matters for which operator is bound.
		UnityEngine.Object v0 = default(UnityEngine.Object);	
		// The cast calls UnityEngine.Object's implicit bool operator, and the result goes into r0
		// because C# does not accept a bare cast as a statement.
		bool r0 = (bool)v0;
		// The type arguments mirror the cast above, one UnityEngine.Object operand then a bool
		// result; the explicit cast gives the null argument the type MethodInfo for constructor
		// overload resolution.
		var fi0 = new StaticFunctionInvoker<UnityEngine.Object,bool>((System.Reflection.MethodInfo) null);	
		// Invoke is called with null first and then the operand, matching the invoker's single
		// operand type argument.
		fi0.Invoke(null, v0);
		// A second Invoke with null alone puts the shorter argument shape into compiled code as
		// well; neither call's return value is used.
		fi0.Invoke(null);
	}
	
	/// <summary>
	/// Inequality stub for the same type as the implicit stub above; its invoker takes two operands
	/// instead of one.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	public static void FluffyUnderware_Curvy_Controllers_UITextSplineController_op_Inequality()
	{
		// One declaration yields both null operands of the binary operator.
		UnityEngine.Object v0 = default(UnityEngine.Object), v1 = default(UnityEngine.Object);	
		// Because both operands are statically typed UnityEngine.Object, != binds to that type's
		// overloaded inequality operator rather than plain reference comparison; r0 is needed
		// since a bare comparison is not a valid statement.
		bool r0 = (v0 != v1);
		// Three type arguments, two operands then bool, one more than the implicit stub's invoker.
		var fi0 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>((System.Reflection.MethodInfo) null);	
		// The full call passes null followed by both operands, in the same order as the comparison
		// above.
		fi0.Invoke(null, v0, v1);
		fi0.Invoke(null);
	}
	
	/// <summary>
	/// Equality stub; the name carries VolumeController, yet the operands below are
	/// UnityEngine.Object, so the operator bound is UnityEngine.Object's whatever type appears in
	/// the method name.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	public static void FluffyUnderware_Curvy_Controllers_VolumeController_op_Equality()
	{
		UnityEngine.Object v0 = default(UnityEngine.Object), v1 = default(UnityEngine.Object);	
		// == on two UnityEngine.Object operands binds to that type's overloaded equality operator.
		bool r0 = (v0 == v1);
		// Same generic shape as the inequality invoker, since both operators take two
		// UnityEngine.Object values and return bool.
		var fi0 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>((System.Reflection.MethodInfo) null);	
		fi0.Invoke(null, v0, v1);
		// Null-only call, matching the short form used in every stub here.
		fi0.Invoke(null);
	}
	
	/// <summary>
	/// Implicit bool stub for VolumeController, identical in body to the other implicit stubs.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	public static void FluffyUnderware_Curvy_Controllers_VolumeController_op_Implicit()
	{
		UnityEngine.Object v0 = default(UnityEngine.Object);	
		// A null operand suffices because only the operator call's presence matters, not its
		// result.
		bool r0 = (bool)v0;
		var fi0 = new StaticFunctionInvoker<UnityEngine.Object,bool>((System.Reflection.MethodInfo) null);	
		fi0.Invoke(null, v0);
		fi0.Invoke(null);
	}
	
	/// <summary>
	/// Inequality stub; together with the two above it gives this type the Equality, Implicit,
	/// Inequality set.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	public static void FluffyUnderware_Curvy_Controllers_VolumeController_op_Inequality()
	{
		UnityEngine.Object v0 = default(UnityEngine.Object), v1 = default(UnityEngine.Object);	
		// Binds the same inequality operator as every other inequality stub, as the operand types
		// do not vary.
		bool r0 = (v0 != v1);
		var fi0 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>((System.Reflection.MethodInfo) null);	
		fi0.Invoke(null, v0, v1);
		fi0.Invoke(null);
	}
	
	/// <summary>
	/// Equality stub for CurvyConnection; types in this file are grouped in that same Equality,
	/// Implicit, Inequality order.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	public static void FluffyUnderware_Curvy_CurvyConnection_op_Equality()
	{
		// Changing either local's declared type could change which == overload is bound, so both
		// stay UnityEngine.Object.
		UnityEngine.Object v0 = default(UnityEngine.Object), v1 = default(UnityEngine.Object);	
		bool r0 = (v0 == v1);
		// The MethodInfo passed is null; only the constructed generic type matters to this body.
		var fi0 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>((System.Reflection.MethodInfo) null);	
		fi0.Invoke(null, v0, v1);
		fi0.Invoke(null);
	}
	
	/// <summary>
	/// Implicit bool stub for CurvyConnection.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	public static void FluffyUnderware_Curvy_CurvyConnection_op_Implicit()
	{
		UnityEngine.Object v0 = default(UnityEngine.Object);	
		// Explicit cast syntax invokes the implicit operator; the effect is the same as assigning
		// v0 to a bool.
		bool r0 = (bool)v0;
		var fi0 = new StaticFunctionInvoker<UnityEngine.Object,bool>((System.Reflection.MethodInfo) null);	
		fi0.Invoke(null, v0);
		fi0.Invoke(null);
	}
	
	/// <summary>
	/// Inequality stub for CurvyConnection.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	public static void FluffyUnderware_Curvy_CurvyConnection_op_Inequality()
	{
		UnityEngine.Object v0 = default(UnityEngine.Object), v1 = default(UnityEngine.Object);	
		bool r0 = (v0 != v1);
		// Two-operand invoker, constructed the same way as the equality one.
		var fi0 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>((System.Reflection.MethodInfo) null);	
		fi0.Invoke(null, v0, v1);
		fi0.Invoke(null);
	}
	
	/// <summary>
	/// Equality stub for CurvyGlobalManager.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	public static void FluffyUnderware_Curvy_CurvyGlobalManager_op_Equality()
	{
		UnityEngine.Object v0 = default(UnityEngine.Object), v1 = default(UnityEngine.Object);	
		// Result stored and discarded, as in every stub.
		bool r0 = (v0 == v1);
		var fi0 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>((System.Reflection.MethodInfo) null);	
		fi0.Invoke(null, v0, v1);
		fi0.Invoke(null);
	}
	
	/// <summary>
	/// Implicit bool stub for CurvyGlobalManager.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	public static void FluffyUnderware_Curvy_CurvyGlobalManager_op_Implicit()
	{
		UnityEngine.Object v0 = default(UnityEngine.Object);	
		bool r0 = (bool)v0;
		// One-operand invoker type, shared by all implicit stubs.
		var fi0 = new StaticFunctionInvoker<UnityEngine.Object,bool>((System.Reflection.MethodInfo) null);	
		fi0.Invoke(null, v0);
		fi0.Invoke(null);
	}
	
	/// <summary>
	/// Inequality stub for CurvyGlobalManager.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	public static void FluffyUnderware_Curvy_CurvyGlobalManager_op_Inequality()
	{
		UnityEngine.Object v0 = default(UnityEngine.Object), v1 = default(UnityEngine.Object);	
		bool r0 = (v0 != v1);
		var fi0 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>((System.Reflection.MethodInfo) null);	
		// Full-argument call: null, then both operands.
		fi0.Invoke(null, v0, v1);
		fi0.Invoke(null);
	}
	
	/// <summary>
	/// Equality stub for CurvyMetadataBase.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	public static void FluffyUnderware_Curvy_CurvyMetadataBase_op_Equality()
	{
		UnityEngine.Object v0 = default(UnityEngine.Object), v1 = default(UnityEngine.Object);	
		bool r0 = (v0 == v1);
		// Generic arguments UnityEngine.Object, UnityEngine.Object, bool, the shape every equality
		// and inequality stub uses.
		var fi0 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>((System.Reflection.MethodInfo) null);	
		fi0.Invoke(null, v0, v1);
		fi0.Invoke(null);
	}
	
	/// <summary>
	/// Implicit bool stub for CurvyMetadataBase.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	public static void FluffyUnderware_Curvy_CurvyMetadataBase_op_Implicit()
	{
		UnityEngine.Object v0 = default(UnityEngine.Object);	
		bool r0 = (bool)v0;
		var fi0 = new StaticFunctionInvoker<UnityEngine.Object,bool>((System.Reflection.MethodInfo) null);	
		fi0.Invoke(null, v0);
		fi0.Invoke(null);
	}
	
	/// <summary>
	/// Inequality stub for CurvyMetadataBase.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	public static void FluffyUnderware_Curvy_CurvyMetadataBase_op_Inequality()
	{
		UnityEngine.Object v0 = default(UnityEngine.Object), v1 = default(UnityEngine.Object);	
		bool r0 = (v0 != v1);
		var fi0 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>((System.Reflection.MethodInfo) null);	
		fi0.Invoke(null, v0, v1);
		fi0.Invoke(null);
	}
	
	/// <summary>
	/// Equality stub for CurvyShape.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	public static void FluffyUnderware_Curvy_CurvyShape_op_Equality()
	{
		UnityEngine.Object v0 = default(UnityEngine.Object), v1 = default(UnityEngine.Object);	
		bool r0 = (v0 == v1);
		var fi0 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>((System.Reflection.MethodInfo) null);	
		fi0.Invoke(null, v0, v1);
		fi0.Invoke(null);
	}
	
	/// <summary>
	/// Implicit bool stub for CurvyShape.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	public static void FluffyUnderware_Curvy_CurvyShape_op_Implicit()
	{
		UnityEngine.Object v0 = default(UnityEngine.Object);	
		bool r0 = (bool)v0;
		var fi0 = new StaticFunctionInvoker<UnityEngine.Object,bool>((System.Reflection.MethodInfo) null);	
		fi0.Invoke(null, v0);
		fi0.Invoke(null);
	}
	
	/// <summary>
	/// Inequality stub for CurvyShape.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	public static void FluffyUnderware_Curvy_CurvyShape_op_Inequality()
	{
		UnityEngine.Object v0 = default(UnityEngine.Object), v1 = default(UnityEngine.Object);	
		bool r0 = (v0 != v1);
		var fi0 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>((System.Reflection.MethodInfo) null);	
		fi0.Invoke(null, v0, v1);
		fi0.Invoke(null);
	}
	
	/// <summary>
	/// Equality stub for CurvyShape2D; its body matches the CurvyShape one exactly.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	public static void FluffyUnderware_Curvy_CurvyShape2D_op_Equality()
	{
		UnityEngine.Object v0 = default(UnityEngine.Object), v1 = default(UnityEngine.Object);	
		bool r0 = (v0 == v1);
		var fi0 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>((System.Reflection.MethodInfo) null);	
		fi0.Invoke(null, v0, v1);
		fi0.Invoke(null);
	}
	
	/// <summary>
	/// Implicit bool stub for CurvyShape2D.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	public static void FluffyUnderware_Curvy_CurvyShape2D_op_Implicit()
	{
		UnityEngine.Object v0 = default(UnityEngine.Object);	
		bool r0 = (bool)v0;
		var fi0 = new StaticFunctionInvoker<UnityEngine.Object,bool>((System.Reflection.MethodInfo) null);	
		fi0.Invoke(null, v0);
		fi0.Invoke(null);
	}
	
	/// <summary>
	/// Inequality stub for CurvyShape2D.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	public static void FluffyUnderware_Curvy_CurvyShape2D_op_Inequality()
	{
		UnityEngine.Object v0 = default(UnityEngine.Object), v1 = default(UnityEngine.Object);	
		bool r0 = (v0 != v1);
		var fi0 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>((System.Reflection.MethodInfo) null);	
		fi0.Invoke(null, v0, v1);
		fi0.Invoke(null);
	}
	
	/// <summary>
	/// Equality stub for CurvySpline.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	public static void FluffyUnderware_Curvy_CurvySpline_op_Equality()
	{
		UnityEngine.Object v0 = default(UnityEngine.Object), v1 = default(UnityEngine.Object);	
		bool r0 = (v0 == v1);
		var fi0 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>((System.Reflection.MethodInfo) null);	
		fi0.Invoke(null, v0, v1);
		fi0.Invoke(null);
	}
	
	/// <summary>
	/// Implicit bool stub for CurvySpline.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	public static void FluffyUnderware_Curvy_CurvySpline_op_Implicit()
	{
		UnityEngine.Object v0 = default(UnityEngine.Object);	
		bool r0 = (bool)v0;
		var fi0 = new StaticFunctionInvoker<UnityEngine.Object,bool>((System.Reflection.MethodInfo) null);	
		fi0.Invoke(null, v0);
		fi0.Invoke(null);
	}
	
	/// <summary>
	/// Inequality stub for CurvySpline.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	public static void FluffyUnderware_Curvy_CurvySpline_op_Inequality()
	{
		UnityEngine.Object v0 = default(UnityEngine.Object), v1 = default(UnityEngine.Object);	
		bool r0 = (v0 != v1);
		var fi0 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>((System.Reflection.MethodInfo) null);	
		fi0.Invoke(null, v0, v1);
		fi0.Invoke(null);
	}
	
	/// <summary>
	/// Equality stub for CurvySplineSegment.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	public static void FluffyUnderware_Curvy_CurvySplineSegment_op_Equality()
	{
		UnityEngine.Object v0 = default(UnityEngine.Object), v1 = default(UnityEngine.Object);	
		bool r0 = (v0 == v1);
		var fi0 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>((System.Reflection.MethodInfo) null);	
		fi0.Invoke(null, v0, v1);
		fi0.Invoke(null);
	}
	
	/// <summary>
	/// Implicit bool stub for CurvySplineSegment.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	public static void FluffyUnderware_Curvy_CurvySplineSegment_op_Implicit()
	{
		UnityEngine.Object v0 = default(UnityEngine.Object);	
		bool r0 = (bool)v0;
		var fi0 = new StaticFunctionInvoker<UnityEngine.Object,bool>((System.Reflection.MethodInfo) null);	
		fi0.Invoke(null, v0);
		fi0.Invoke(null);
	}
	
	/// <summary>
	/// Inequality stub for CurvySplineSegment.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	public static void FluffyUnderware_Curvy_CurvySplineSegment_op_Inequality()
	{
		UnityEngine.Object v0 = default(UnityEngine.Object), v1 = default(UnityEngine.Object);	
		bool r0 = (v0 != v1);
		var fi0 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>((System.Reflection.MethodInfo) null);	
		fi0.Invoke(null, v0, v1);
		fi0.Invoke(null);
	}
	
	/// <summary>
	/// Equality stub for CurvyUISpline.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	public static void FluffyUnderware_Curvy_CurvyUISpline_op_Equality()
	{
		UnityEngine.Object v0 = default(UnityEngine.Object), v1 = default(UnityEngine.Object);	
		bool r0 = (v0 == v1);
		var fi0 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>((System.Reflection.MethodInfo) null);	
		fi0.Invoke(null, v0, v1);
		fi0.Invoke(null);
	}
	
	/// <summary>
	/// Implicit bool stub for CurvyUISpline.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	public static void FluffyUnderware_Curvy_CurvyUISpline_op_Implicit()
	{
		UnityEngine.Object v0 = default(UnityEngine.Object);	
		bool r0 = (bool)v0;
		var fi0 = new StaticFunctionInvoker<UnityEngine.Object,bool>((System.Reflection.MethodInfo) null);	
		fi0.Invoke(null, v0);
		fi0.Invoke(null);
	}
	
	/// <summary>
	/// Inequality stub for CurvyUISpline.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	public static void FluffyUnderware_Curvy_CurvyUISpline_op_Inequality()
	{
		UnityEngine.Object v0 = default(UnityEngine.Object), v1 = default(UnityEngine.Object);	
		bool r0 = (v0 != v1);
		var fi0 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>((System.Reflection.MethodInfo) null);	
		fi0.Invoke(null, v0, v1);
		fi0.Invoke(null);
	}
	
	/// <summary>
	/// Equality stub for CGMeshResource, the first of the Generator namespace types; the body is
	/// unchanged by the deeper namespace.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	public static void FluffyUnderware_Curvy_Generator_CGMeshResource_op_Equality()
	{
		UnityEngine.Object v0 = default(UnityEngine.Object), v1 = default(UnityEngine.Object);	
		bool r0 = (v0 == v1);
		var fi0 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>((System.Reflection.MethodInfo) null);	
		fi0.Invoke(null, v0, v1);
		fi0.Invoke(null);
	}
	
	/// <summary>
	/// Implicit bool stub for CGMeshResource.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	public static void FluffyUnderware_Curvy_Generator_CGMeshResource_op_Implicit()
	{
		UnityEngine.Object v0 = default(UnityEngine.Object);	
		bool r0 = (bool)v0;
		var fi0 = new StaticFunctionInvoker<UnityEngine.Object,bool>((System.Reflection.MethodInfo) null);	
		fi0.Invoke(null, v0);
		fi0.Invoke(null);
	}
	
	/// <summary>
	/// Inequality stub for CGMeshResource.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	public static void FluffyUnderware_Curvy_Generator_CGMeshResource_op_Inequality()
	{
		UnityEngine.Object v0 = default(UnityEngine.Object), v1 = default(UnityEngine.Object);	
		bool r0 = (v0 != v1);
		var fi0 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>((System.Reflection.MethodInfo) null);	
		fi0.Invoke(null, v0, v1);
		fi0.Invoke(null);
	}
	
	/// <summary>
	/// Equality stub for CGModule.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	public static void FluffyUnderware_Curvy_Generator_CGModule_op_Equality()
	{
		UnityEngine.Object v0 = default(UnityEngine.Object), v1 = default(UnityEngine.Object);	
		bool r0 = (v0 == v1);
		var fi0 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>((System.Reflection.MethodInfo) null);	
		fi0.Invoke(null, v0, v1);
		fi0.Invoke(null);
	}
	
	/// <summary>
	/// Implicit bool stub for CGModule.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	public static void FluffyUnderware_Curvy_Generator_CGModule_op_Implicit()
	{
		UnityEngine.Object v0 = default(UnityEngine.Object);	
		bool r0 = (bool)v0;
		var fi0 = new StaticFunctionInvoker<UnityEngine.Object,bool>((System.Reflection.MethodInfo) null);	
		fi0.Invoke(null, v0);
		fi0.Invoke(null);
	}
	
	/// <summary>
	/// Inequality stub for CGModule.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	public static void FluffyUnderware_Curvy_Generator_CGModule_op_Inequality()
	{
		UnityEngine.Object v0 = default(UnityEngine.Object), v1 = default(UnityEngine.Object);	
		bool r0 = (v0 != v1);
		var fi0 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>((System.Reflection.MethodInfo) null);	
		fi0.Invoke(null, v0, v1);
		fi0.Invoke(null);
	}
	
	/// <summary>
	/// Equality stub for CurvyGenerator.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	public static void FluffyUnderware_Curvy_Generator_CurvyGenerator_op_Equality()
	{
		UnityEngine.Object v0 = default(UnityEngine.Object), v1 = default(UnityEngine.Object);	
		bool r0 = (v0 == v1);
		var fi0 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>((System.Reflection.MethodInfo) null);	
		fi0.Invoke(null, v0, v1);
		fi0.Invoke(null);
	}
	
	/// <summary>
	/// Implicit bool stub for CurvyGenerator.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	public static void FluffyUnderware_Curvy_Generator_CurvyGenerator_op_Implicit()
	{
		UnityEngine.Object v0 = default(UnityEngine.Object);	
		bool r0 = (bool)v0;
		var fi0 = new StaticFunctionInvoker<UnityEngine.Object,bool>((System.Reflection.MethodInfo) null);	
		fi0.Invoke(null, v0);
		fi0.Invoke(null);
	}
	
	/// <summary>
	/// Inequality stub for CurvyGenerator.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	public static void FluffyUnderware_Curvy_Generator_CurvyGenerator_op_Inequality()
	{
		UnityEngine.Object v0 = default(UnityEngine.Object), v1 = default(UnityEngine.Object);	
		bool r0 = (v0 != v1);
		var fi0 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>((System.Reflection.MethodInfo) null);	
		fi0.Invoke(null, v0, v1);
		fi0.Invoke(null);
	}
	
	/// <summary>
	/// Equality stub for BuildRasterizedPath, the first of the Generator.Modules types.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	public static void FluffyUnderware_Curvy_Generator_Modules_BuildRasterizedPath_op_Equality()
	{
		UnityEngine.Object v0 = default(UnityEngine.Object), v1 = default(UnityEngine.Object);	
		bool r0 = (v0 == v1);
		var fi0 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>((System.Reflection.MethodInfo) null);	
		fi0.Invoke(null, v0, v1);
		fi0.Invoke(null);
	}
	
	/// <summary>
	/// Implicit bool stub for BuildRasterizedPath.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	public static void FluffyUnderware_Curvy_Generator_Modules_BuildRasterizedPath_op_Implicit()
	{
		UnityEngine.Object v0 = default(UnityEngine.Object);	
		bool r0 = (bool)v0;
		var fi0 = new StaticFunctionInvoker<UnityEngine.Object,bool>((System.Reflection.MethodInfo) null);	
		fi0.Invoke(null, v0);
		fi0.Invoke(null);
	}
	
	/// <summary>
	/// Inequality stub for BuildRasterizedPath.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	public static void FluffyUnderware_Curvy_Generator_Modules_BuildRasterizedPath_op_Inequality()
	{
		UnityEngine.Object v0 = default(UnityEngine.Object), v1 = default(UnityEngine.Object);	
		bool r0 = (v0 != v1);
		var fi0 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>((System.Reflection.MethodInfo) null);	
		fi0.Invoke(null, v0, v1);
		fi0.Invoke(null);
	}
	
	/// <summary>
	/// Equality stub for BuildShapeExtrusion.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	public static void FluffyUnderware_Curvy_Generator_Modules_BuildShapeExtrusion_op_Equality()
	{
		UnityEngine.Object v0 = default(UnityEngine.Object), v1 = default(UnityEngine.Object);	
		bool r0 = (v0 == v1);
		var fi0 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>((System.Reflection.MethodInfo) null);	
		fi0.Invoke(null, v0, v1);
		fi0.Invoke(null);
	}
	
	/// <summary>
	/// Implicit bool stub for BuildShapeExtrusion.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	public static void FluffyUnderware_Curvy_Generator_Modules_BuildShapeExtrusion_op_Implicit()
	{
		UnityEngine.Object v0 = default(UnityEngine.Object);	
		bool r0 = (bool)v0;
		var fi0 = new StaticFunctionInvoker<UnityEngine.Object,bool>((System.Reflection.MethodInfo) null);	
		fi0.Invoke(null, v0);
		fi0.Invoke(null);
	}
	
	/// <summary>
	/// Inequality stub for BuildShapeExtrusion.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	public static void FluffyUnderware_Curvy_Generator_Modules_BuildShapeExtrusion_op_Inequality()
	{
		UnityEngine.Object v0 = default(UnityEngine.Object), v1 = default(UnityEngine.Object);	
		bool r0 = (v0 != v1);
		var fi0 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>((System.Reflection.MethodInfo) null);	
		fi0.Invoke(null, v0, v1);
		fi0.Invoke(null);
	}
	
	/// <summary>
	/// Equality stub for BuildVolumeCaps.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	public static void FluffyUnderware_Curvy_Generator_Modules_BuildVolumeCaps_op_Equality()
	{
		UnityEngine.Object v0 = default(UnityEngine.Object), v1 = default(UnityEngine.Object);	
		bool r0 = (v0 == v1);
		var fi0 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>((System.Reflection.MethodInfo) null);	
		fi0.Invoke(null, v0, v1);
		fi0.Invoke(null);
	}
	
	/// <summary>
	/// Implicit bool stub for BuildVolumeCaps.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	public static void FluffyUnderware_Curvy_Generator_Modules_BuildVolumeCaps_op_Implicit()
	{
		UnityEngine.Object v0 = default(UnityEngine.Object);	
		bool r0 = (bool)v0;
		var fi0 = new StaticFunctionInvoker<UnityEngine.Object,bool>((System.Reflection.MethodInfo) null);	
		fi0.Invoke(null, v0);
		fi0.Invoke(null);
	}
	
	/// <summary>
	/// Inequality stub for BuildVolumeCaps.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	public static void FluffyUnderware_Curvy_Generator_Modules_BuildVolumeCaps_op_Inequality()
	{
		UnityEngine.Object v0 = default(UnityEngine.Object), v1 = default(UnityEngine.Object);	
		bool r0 = (v0 != v1);
		var fi0 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>((System.Reflection.MethodInfo) null);	
		fi0.Invoke(null, v0, v1);
		fi0.Invoke(null);
	}
	
	/// <summary>
	/// Equality stub for BuildVolumeMesh.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	public static void FluffyUnderware_Curvy_Generator_Modules_BuildVolumeMesh_op_Equality()
	{
		UnityEngine.Object v0 = default(UnityEngine.Object), v1 = default(UnityEngine.Object);	
		bool r0 = (v0 == v1);
		var fi0 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>((System.Reflection.MethodInfo) null);	
		fi0.Invoke(null, v0, v1);
		fi0.Invoke(null);
	}
	
	/// <summary>
	/// Implicit bool stub for BuildVolumeMesh.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	public static void FluffyUnderware_Curvy_Generator_Modules_BuildVolumeMesh_op_Implicit()
	{
		UnityEngine.Object v0 = default(UnityEngine.Object);	
		bool r0 = (bool)v0;
		var fi0 = new StaticFunctionInvoker<UnityEngine.Object,bool>((System.Reflection.MethodInfo) null);	
		fi0.Invoke(null, v0);
		fi0.Invoke(null);
	}
	
	/// <summary>
	/// Inequality stub for BuildVolumeMesh.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	public static void FluffyUnderware_Curvy_Generator_Modules_BuildVolumeMesh_op_Inequality()
	{
		UnityEngine.Object v0 = default(UnityEngine.Object), v1 = default(UnityEngine.Object);	
		bool r0 = (v0 != v1);
		var fi0 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>((System.Reflection.MethodInfo) null);	
		fi0.Invoke(null, v0, v1);
		fi0.Invoke(null);
	}
	
	/// <summary>
	/// Equality stub for BuildVolumeSpots.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	public static void FluffyUnderware_Curvy_Generator_Modules_BuildVolumeSpots_op_Equality()
	{
		UnityEngine.Object v0 = default(UnityEngine.Object), v1 = default(UnityEngine.Object);	
		bool r0 = (v0 == v1);
		var fi0 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>((System.Reflection.MethodInfo) null);	
		fi0.Invoke(null, v0, v1);
		fi0.Invoke(null);
	}
	
	/// <summary>
	/// Implicit bool stub for BuildVolumeSpots.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	public static void FluffyUnderware_Curvy_Generator_Modules_BuildVolumeSpots_op_Implicit()
	{
		UnityEngine.Object v0 = default(UnityEngine.Object);	
		bool r0 = (bool)v0;
		var fi0 = new StaticFunctionInvoker<UnityEngine.Object,bool>((System.Reflection.MethodInfo) null);	
		fi0.Invoke(null, v0);
		fi0.Invoke(null);
	}
	
	/// <summary>
	/// Inequality stub for BuildVolumeSpots.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	public static void FluffyUnderware_Curvy_Generator_Modules_BuildVolumeSpots_op_Inequality()
	{
		UnityEngine.Object v0 = default(UnityEngine.Object), v1 = default(UnityEngine.Object);	
		bool r0 = (v0 != v1);
		var fi0 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>((System.Reflection.MethodInfo) null);	
		fi0.Invoke(null, v0, v1);
		fi0.Invoke(null);
	}
	
	/// <summary>
	/// Equality stub for ConformPath.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	public static void FluffyUnderware_Curvy_Generator_Modules_ConformPath_op_Equality()
	{
		UnityEngine.Object v0 = default(UnityEngine.Object), v1 = default(UnityEngine.Object);	
		// Same UnityEngine.Object equality binding as every other equality stub here.
		bool r0 = (v0 == v1);
		var fi0 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>((System.Reflection.MethodInfo) null);	
		fi0.Invoke(null, v0, v1);
		fi0.Invoke(null);
	}
	
	/// <summary>
	/// Implicit bool stub for ConformPath, the last method in this class part.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	public static void FluffyUnderware_Curvy_Generator_Modules_ConformPath_op_Implicit()
	{
		UnityEngine.Object v0 = default(UnityEngine.Object);	
		// Cast through UnityEngine.Object's implicit bool operator on a null operand, as in each
		// implicit stub.
		bool r0 = (bool)v0;
		var fi0 = new StaticFunctionInvoker<UnityEngine.Object,bool>((System.Reflection.MethodInfo) null);	
		// Operand-bearing call, mirroring the cast above.
		fi0.Invoke(null, v0);
		// Null-only call closing the stub; as elsewhere, its result is not used.
		fi0.Invoke(null);
	}

}
}
