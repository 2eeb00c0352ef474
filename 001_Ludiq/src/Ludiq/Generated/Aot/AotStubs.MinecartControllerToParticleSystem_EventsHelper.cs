/*
 * Names a set of Unity operators, a static property and two instance methods in code, so that
 * Unity's code stripping and an ahead-of-time compiler keep them. Each [Preserve] method sets up
 * null locals and uses one member or operator directly. It then builds a Ludiq invoker or accessor
 * with closed generic type arguments and calls its Invoke, GetValue or SetValue overloads on null.
 * No result is read and no field is shared, so the methods have no call order. Every operator stub
 * is written against UnityEngine.Object, because the equality, inequality and bool conversion it
 * uses are defined on that base type and not on the class named in the method.
 */
using System;
using UnityEngine;
using UnityEngine.Scripting;
using Ludiq;

namespace Ludiq.Generated.Aot
{
	public partial class AotStubs   
	{
		/// <summary>
		/// Preserve, from UnityEngine.Scripting, tells Unity's managed code stripping to keep the
		/// marked method, and with it every member and generic instantiation its body refers to.
		/// </summary>
		[Preserve]
		public static void MinecartController_op_Implicit()
		{
			// A null UnityEngine.Object is enough input: Unity's implicit bool conversion treats
			// null as false, so the cast below yields false and the value is discarded.
			UnityEngine.Object o = null;
			var result = (bool)o;

			// Building StaticFunctionInvoker with the closed arguments UnityEngine.Object and
			// Boolean gives an ahead-of-time compiler one concrete instantiation to generate code
			// for; the two type arguments match the unary conversion, one operand and one result.
			var sfi0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			// This call passes null followed by the typed operand, and the next passes a single
			// null, so both Invoke overloads are referenced for this instantiation.
			sfi0.Invoke(null, o);
			sfi0.Invoke(null);
		}
		
		[Preserve]
		public static void MinecartController_op_Inequality()
		{
			// Both operands are typed as UnityEngine.Object so the comparison binds to the !=
			// operator Unity defines there; with two nulls, a != b evaluates to false.
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			var result = a != b;

			// Three type arguments, two operands and the Boolean result, fit the binary operator;
			// the same closed type recurs in every equality and inequality stub in the class.
			var sfi1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			sfi1.Invoke(null, a, b);
			sfi1.Invoke(null);
		}
		
		[Preserve]
		public static void MissileProjectile_op_Equality()
		{
			// With two null operands, a == b evaluates to true, the mirror of the inequality stub
			// above.
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			var result = a == b;

			var sfi2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			sfi2.Invoke(null, a, b);
			sfi2.Invoke(null);
		}
		
		[Preserve]
		public static void MissileProjectile_op_Implicit()
		{
			// Identical to the conversion stub above apart from the local's index; the class name
			// in the method changes, but the operator still comes from UnityEngine.Object.
			UnityEngine.Object o = null;
			var result = (bool)o;

			var sfi3 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			sfi3.Invoke(null, o);
			sfi3.Invoke(null);
		}
		
		[Preserve]
		public static void MissileProjectile_op_Inequality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			var result = a != b;

			// The sfi prefix counts up by one through the class, from sfi0 to sfi56; the locals
			// are scoped to their own method, so the numbers only keep the names distinct.
			var sfi4 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			sfi4.Invoke(null, a, b);
			sfi4.Invoke(null);
		}
		
		/// <summary>
		/// MouseLook gets the usual trio of equality, implicit conversion and inequality, in that
		/// order, with bodies that differ from the earlier ones only in the invoker's index.
		/// </summary>
		[Preserve]
		public static void MouseLook_op_Equality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			var result = a == b;

			var sfi5 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			sfi5.Invoke(null, a, b);
			sfi5.Invoke(null);
		}
		
		[Preserve]
		public static void MouseLook_op_Implicit()
		{
			UnityEngine.Object o = null;
			var result = (bool)o;

			var sfi6 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			sfi6.Invoke(null, o);
			sfi6.Invoke(null);
		}
		
		[Preserve]
		public static void MouseLook_op_Inequality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			var result = a != b;

			var sfi7 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			sfi7.Invoke(null, a, b);
			sfi7.Invoke(null);
		}
		
		/// <summary>
		/// The MouseOrbitImproved stubs repeat the pattern; no member of that class itself is
		/// referenced, only the inherited UnityEngine.Object operators.
		/// </summary>
		[Preserve]
		public static void MouseOrbitImproved_op_Equality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			var result = a == b;

			var sfi8 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			sfi8.Invoke(null, a, b);
			sfi8.Invoke(null);
		}
		
		[Preserve]
		public static void MouseOrbitImproved_op_Implicit()
		{
			UnityEngine.Object o = null;
			var result = (bool)o;

			var sfi9 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			sfi9.Invoke(null, o);
			sfi9.Invoke(null);
		}
		
		[Preserve]
		public static void MouseOrbitImproved_op_Inequality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			var result = a != b;

			var sfi10 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			sfi10.Invoke(null, a, b);
			sfi10.Invoke(null);
		}
		
		/// <summary>
		/// Equality for MoveToTransform: traced with two nulls, the comparison gives true and the
		/// invoker instantiation is the same three-argument type as before.
		/// </summary>
		[Preserve]
		public static void MoveToTransform_op_Equality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			var result = a == b;

			var sfi11 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			sfi11.Invoke(null, a, b);
			sfi11.Invoke(null);
		}
		
		[Preserve]
		public static void MoveToTransform_op_Implicit()
		{
			UnityEngine.Object o = null;
			var result = (bool)o;

			var sfi12 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			sfi12.Invoke(null, o);
			sfi12.Invoke(null);
		}
		
		[Preserve]
		public static void MoveToTransform_op_Inequality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			var result = a != b;

			var sfi13 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			sfi13.Invoke(null, a, b);
			sfi13.Invoke(null);
		}
		
		/// <summary>
		/// MovingObjectBase's stubs follow the same order, so sfi14, sfi15 and sfi16 stand for
		/// equality, conversion and inequality in turn.
		/// </summary>
		[Preserve]
		public static void MovingObjectBase_op_Equality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			var result = a == b;

			var sfi14 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			sfi14.Invoke(null, a, b);
			sfi14.Invoke(null);
		}
		
		[Preserve]
		public static void MovingObjectBase_op_Implicit()
		{
			UnityEngine.Object o = null;
			var result = (bool)o;

			var sfi15 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			sfi15.Invoke(null, o);
			sfi15.Invoke(null);
		}
		
		[Preserve]
		public static void MovingObjectBase_op_Inequality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			var result = a != b;

			var sfi16 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			sfi16.Invoke(null, a, b);
			sfi16.Invoke(null);
		}
		
		/// <summary>
		/// MultiplyMaterialParametersBehaviour ends the run of operator stubs before the first stub
		/// that touches a member declared on the named class.
		/// </summary>
		[Preserve]
		public static void MultiplyMaterialParametersBehaviour_op_Equality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			var result = a == b;

			var sfi17 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			sfi17.Invoke(null, a, b);
			sfi17.Invoke(null);
		}
		
		[Preserve]
		public static void MultiplyMaterialParametersBehaviour_op_Implicit()
		{
			UnityEngine.Object o = null;
			var result = (bool)o;

			var sfi18 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			sfi18.Invoke(null, o);
			sfi18.Invoke(null);
		}
		
		[Preserve]
		public static void MultiplyMaterialParametersBehaviour_op_Inequality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			var result = a != b;

			var sfi19 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			sfi19.Invoke(null, a, b);
			sfi19.Invoke(null);
		}
		
		/// <summary>
		/// This stub reads MusicController.Instance and writes it back, so both the getter and the
		/// setter of that static member are referenced.
		/// </summary>
		[Preserve]
		public static void MusicController_Instance()
		{
			var result = MusicController.Instance;

			// global:: makes the name resolve from the global namespace, not from any same-named
			// type inside Ludiq.Generated.Aot; MusicController is a reference type, as the null
			// assignments below show, so the default is null and running this line would leave
			// Instance null.
			MusicController.Instance = default(global::MusicController);

			// StaticFieldAccessor is closed over MusicController as the value type, so one
			// instantiation covers reading and writing; its locals use the separate sfa prefix,
			// starting at sfa0.
			var sfa0 = new StaticFieldAccessor<MusicController>(null);
			sfa0.GetValue(null);
			sfa0.SetValue(null, null);
		}
		
		/// <summary>
		/// MusicController's operator stubs continue the sfi count at sfi20 and, like every other
		/// operator stub, go through UnityEngine.Object.
		/// </summary>
		[Preserve]
		public static void MusicController_op_Equality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			var result = a == b;

			var sfi20 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			sfi20.Invoke(null, a, b);
			sfi20.Invoke(null);
		}
		
		[Preserve]
		public static void MusicController_op_Implicit()
		{
			UnityEngine.Object o = null;
			var result = (bool)o;

			var sfi21 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			sfi21.Invoke(null, o);
			sfi21.Invoke(null);
		}
		
		[Preserve]
		public static void MusicController_op_Inequality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			var result = a != b;

			var sfi22 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			sfi22.Invoke(null, a, b);
			sfi22.Invoke(null);
		}
		
		[Preserve]
		public static void MusicController_PlayBossMusic()
		{
			MusicController target = null;
			// Calling PlayBossMusic on a null local is enough for the compiler to bind a direct
			// reference to the method; if this body were executed, the call would throw
			// NullReferenceException here.
			target.PlayBossMusic();

			// InstanceActionInvoker takes only MusicController as its type argument, since
			// PlayBossMusic is called with no arguments and used as a statement; these locals have
			// their own iam prefix.
			var iam0 = new InstanceActionInvoker<MusicController>(null);
			iam0.Invoke(null);
			iam0.Invoke(null);
		}

		[Preserve]
		public static void MusicController_PlayMainStageMusic()
		{
			MusicController target = null;
			// Same shape as the PlayBossMusic stub, with iam1 as the next number in the iam count.
			target.PlayMainStageMusic();

			var iam1 = new InstanceActionInvoker<MusicController>(null);
			iam1.Invoke(null);
			iam1.Invoke(null);
		}
		
		[Preserve]
		public static void ObjectContainer_op_Equality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			// ObjectContainer restarts the operator pattern at sfi23; two null operands make this
			// equality true.
			var result = a == b;

			var sfi23 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			sfi23.Invoke(null, a, b);
			sfi23.Invoke(null);
		}
		
		[Preserve]
		public static void ObjectContainer_op_Implicit()
		{
			UnityEngine.Object o = null;
			var result = (bool)o;

			var sfi24 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			sfi24.Invoke(null, o);
			sfi24.Invoke(null);
		}
		
		[Preserve]
		public static void ObjectContainer_op_Inequality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			var result = a != b;

			var sfi25 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			sfi25.Invoke(null, a, b);
			sfi25.Invoke(null);
		}
		
		[Preserve]
		public static void ObjectListBehaviour_op_Equality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			var result = a == b;

			var sfi26 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			sfi26.Invoke(null, a, b);
			sfi26.Invoke(null);
		}
		
		[Preserve]
		public static void ObjectListBehaviour_op_Implicit()
		{
			UnityEngine.Object o = null;
			// Conversion of a null ObjectListBehaviour-typed reference is written as
			// UnityEngine.Object, so the cast gives false.
			var result = (bool)o;

			var sfi27 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			sfi27.Invoke(null, o);
			sfi27.Invoke(null);
		}
		
		[Preserve]
		public static void ObjectListBehaviour_op_Inequality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			var result = a != b;

			var sfi28 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			sfi28.Invoke(null, a, b);
			sfi28.Invoke(null);
		}
		
		[Preserve]
		public static void ObjectRotation_op_Equality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			// ObjectRotation equality, sfi29, has the same body as every other equality stub here.
			var result = a == b;

			var sfi29 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			sfi29.Invoke(null, a, b);
			sfi29.Invoke(null);
		}
		
		[Preserve]
		public static void ObjectRotation_op_Implicit()
		{
			UnityEngine.Object o = null;
			var result = (bool)o;

			var sfi30 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			sfi30.Invoke(null, o);
			sfi30.Invoke(null);
		}
		
		[Preserve]
		public static void ObjectRotation_op_Inequality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			var result = a != b;

			var sfi31 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			sfi31.Invoke(null, a, b);
			sfi31.Invoke(null);
		}
		
		[Preserve]
		public static void ObjectSelector_UnityEvents_op_Equality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			// The ObjectSelector_UnityEvents stubs use the full name as it stands in the method
			// names, followed by the operator suffix.
			var result = a == b;

			var sfi32 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			sfi32.Invoke(null, a, b);
			sfi32.Invoke(null);
		}
		
		[Preserve]
		public static void ObjectSelector_UnityEvents_op_Implicit()
		{
			UnityEngine.Object o = null;
			var result = (bool)o;

			var sfi33 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			sfi33.Invoke(null, o);
			sfi33.Invoke(null);
		}
		
		[Preserve]
		public static void ObjectSelector_UnityEvents_op_Inequality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			var result = a != b;

			var sfi34 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			sfi34.Invoke(null, a, b);
			sfi34.Invoke(null);
		}
		
		[Preserve]
		public static void OBJExporter_op_Equality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			// OBJExporter's equality stub, sfi35, is the first of its three and compares two nulls
			// to true.
			var result = a == b;

			var sfi35 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			sfi35.Invoke(null, a, b);
			sfi35.Invoke(null);
		}
		
		[Preserve]
		public static void OBJExporter_op_Implicit()
		{
			UnityEngine.Object o = null;
			var result = (bool)o;

			var sfi36 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			sfi36.Invoke(null, o);
			sfi36.Invoke(null);
		}
		
		[Preserve]
		public static void OBJExporter_op_Inequality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			var result = a != b;

			var sfi37 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			sfi37.Invoke(null, a, b);
			sfi37.Invoke(null);
		}
		
		[Preserve]
		public static void OffScreenIndicator_op_Equality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			// OffScreenIndicator's three stubs take sfi38 to sfi40.
			var result = a == b;

			var sfi38 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			sfi38.Invoke(null, a, b);
			sfi38.Invoke(null);
		}
		
		[Preserve]
		public static void OffScreenIndicator_op_Implicit()
		{
			UnityEngine.Object o = null;
			var result = (bool)o;

			var sfi39 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			sfi39.Invoke(null, o);
			sfi39.Invoke(null);
		}

		[Preserve]
		public static void OffScreenIndicator_op_Inequality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			var result = a != b;

			var sfi40 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			sfi40.Invoke(null, a, b);
			sfi40.Invoke(null);
		}
		
		[Preserve]
		public static void OptimizeTransformHierarchy_op_Equality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			// OptimizeTransformHierarchy equality, again the binary invoker with two
			// UnityEngine.Object operands and a Boolean result.
			var result = a == b;

			var sfi41 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			sfi41.Invoke(null, a, b);
			sfi41.Invoke(null);
		}
		
		[Preserve]
		public static void OptimizeTransformHierarchy_op_Implicit()
		{
			UnityEngine.Object o = null;
			var result = (bool)o;

			var sfi42 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			sfi42.Invoke(null, o);
			sfi42.Invoke(null);
		}
		
		[Preserve]
		public static void OptimizeTransformHierarchy_op_Inequality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			var result = a != b;

			var sfi43 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			sfi43.Invoke(null, a, b);
			sfi43.Invoke(null);
		}
		
		[Preserve]
		public static void OrbitalCameraController_op_Equality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			// OrbitalCameraController's stubs run from sfi44 to sfi46, in the usual order.
			var result = a == b;

			var sfi44 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			sfi44.Invoke(null, a, b);
			sfi44.Invoke(null);
		}
		
		[Preserve]
		public static void OrbitalCameraController_op_Implicit()
		{
			UnityEngine.Object o = null;
			var result = (bool)o;

			var sfi45 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			sfi45.Invoke(null, o);
			sfi45.Invoke(null);
		}
		
		[Preserve]
		public static void OrbitalCameraController_op_Inequality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			var result = a != b;

			var sfi46 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			sfi46.Invoke(null, a, b);
			sfi46.Invoke(null);
		}
		
		[Preserve]
		public static void particleColorChangerMaster_op_Equality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			// The lower-case particleColorChangerMaster name is kept exactly as written; the body
			// matches the other equality stubs.
			var result = a == b;

			var sfi47 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			sfi47.Invoke(null, a, b);
			sfi47.Invoke(null);
		}

		[Preserve]
		public static void particleColorChangerMaster_op_Implicit()
		{
			UnityEngine.Object o = null;
			var result = (bool)o;

			var sfi48 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			sfi48.Invoke(null, o);
			sfi48.Invoke(null);
		}
		
		[Preserve]
		public static void particleColorChangerMaster_op_Inequality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			var result = a != b;

			var sfi49 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			sfi49.Invoke(null, a, b);
			sfi49.Invoke(null);
		}
		
		[Preserve]
		public static void ParticleEvents_op_Equality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			// ParticleEvents equality, sfi50; with both operands null the result is true.
			var result = a == b;

			var sfi50 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			sfi50.Invoke(null, a, b);
			sfi50.Invoke(null);
		}

		
		[Preserve]
		public static void ParticleEvents_op_Implicit()
		{
			UnityEngine.Object o = null;
			var result = (bool)o;

			var sfi51 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			sfi51.Invoke(null, o);
			sfi51.Invoke(null);
		}
		
		[Preserve]
		public static void ParticleEvents_op_Inequality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			var result = a != b;

			var sfi52 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			sfi52.Invoke(null, a, b);
			sfi52.Invoke(null);
		}
		
		[Preserve]
		public static void ParticlesInterpolator_op_Equality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			// ParticlesInterpolator's stubs take sfi53 to sfi55.
			var result = a == b;

			var sfi53 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			sfi53.Invoke(null, a, b);
			sfi53.Invoke(null);
		}
		
		[Preserve]
		public static void ParticlesInterpolator_op_Implicit()
		{
			UnityEngine.Object o = null;
			var result = (bool)o;

			var sfi54 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			sfi54.Invoke(null, o);
			sfi54.Invoke(null);
		}
		
		[Preserve]
		public static void ParticlesInterpolator_op_Inequality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			var result = a != b;

			var sfi55 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			sfi55.Invoke(null, a, b);
			sfi55.Invoke(null);
		}
		
		[Preserve]
		public static void ParticleSystem_EventsHelper_op_Equality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			// ParticleSystem_EventsHelper's equality stub is the last in the class and holds the
			// highest invoker index, sfi56.
			var result = a == b;

			var sfi56 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			sfi56.Invoke(null, a, b);
			sfi56.Invoke(null);
		}
	}
}
