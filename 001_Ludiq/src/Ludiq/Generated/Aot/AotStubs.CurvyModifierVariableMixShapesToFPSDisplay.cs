/*
 * Holds parameterless static stubs, each marked [Preserve], that apply UnityEngine.Object's ==, !=
 * and bool-conversion operators and construct StaticFunctionInvoker instances closed over the
 * matching argument types. Every stub follows the same steps: declare default (null)
 * UnityEngine.Object operands, apply the operator once directly, build the invoker from a null
 * MethodInfo, then call Invoke once with the arguments and once with only the instance.
 * Referencing these closed generic types in code gives ahead-of-time builds concrete code for
 * them, which reflection-driven invocation cannot create at run time on such platforms. The stubs
 * share no state and need no call order. The method names carry a type prefix, but every body
 * works only on UnityEngine.Object operands.
 */
using System;
using System.Reflection;
using UnityEngine.Scripting;
using UnityEngine;
using Bolt;
using Ludiq;

namespace Ludiq.Generated.Aot
{
    public partial class AotStubs
    {
		/// <summary>
		/// Stub for the two-operand != form; [Preserve] keeps Unity's managed code stripping from
		/// removing it even though no shown code calls it, so the closed
		/// StaticFunctionInvoker&lt;Object, Object, bool&gt; type it names stays in the build.
		/// </summary>
		[Preserve]
        public static void FluffyUnderware_Curvy_Generator_Modules_ModifierVariableMixShapes_op_Inequality()
        {
            // default of a reference type is null, so both operands start as null;
            // UnityEngine.Object's overloaded operators treat a null reference and a destroyed
            // object alike.
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            // For the two nulls above, UnityEngine.Object's != yields false; the result is never
            // read, since the stub exists only to reference the operator.
            bool result = arg0 != arg1;

            // default(MethodInfo) is null, so the invoker is built without a target method; the
            // instance is needed only to name this closed generic type, and how the constructor
            // handles null is decided inside StaticFunctionInvoker.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            // Operators are static, so the instance argument is null and the two typed operands
            // follow it, referencing the overload with full arguments.
            invoker.Invoke(null, arg0, arg1);
            // References the entry point that takes only the instance, so this closure's
            // argument-free call path is kept as well.
            invoker.Invoke(null);
        }

		/// <summary>
		/// Stub for the == form; apart from the operator it matches the != stub above, using the
		/// same three-parameter invoker closure.
		/// </summary>
		[Preserve]
        public static void FluffyUnderware_Curvy_Generator_Modules_Note_op_Equality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            // Both operands are null, so UnityEngine.Object's == returns true here.
            bool result = arg0 == arg1;

            // Each stub builds its own invoker instance and keeps none, so stubs never share state
            // and can run in any order.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

		/// <summary>
		/// Stub for the bool conversion; UnityEngine.Object defines it as implicit, and the
		/// explicit cast written here calls that same operator.
		/// </summary>
		[Preserve]
        public static void FluffyUnderware_Curvy_Generator_Modules_Note_op_Implicit()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            // The conversion returns false for null, which arg0 is, and also for a destroyed
            // object; this is the operator behind Unity tests such as if (obj).
            bool result = (bool)arg0;

            // A one-operand conversion needs the two-parameter closure
            // StaticFunctionInvoker<Object, bool>, unlike the three-parameter closure the
            // comparison stubs use.
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
            // Null instance first, then the single operand, matching the conversion's one
            // parameter.
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

		/// <summary>
		/// Inequality stub with the same body as the first stub of the class; the type prefix in
		/// its name does not change which operator is used.
		/// </summary>
		[Preserve]
        public static void FluffyUnderware_Curvy_Generator_Modules_Note_op_Inequality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            // The operands are declared as UnityEngine.Object, so overload resolution picks
            // UnityEngine.Object's != rather than any operator of the prefixed type.
            bool result = arg0 != arg1;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

		/// <summary>
		/// Equality stub; nothing in the class calls another stub, so adding, removing or renaming
		/// one leaves the rest unaffected.
		/// </summary>
		[Preserve]
        public static void FluffyUnderware_Curvy_Generator_SplineInputModuleBase_op_Equality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            bool result = arg0 == arg1;

            // Invoker type argument order is first operand, second operand, then the bool result
            // type.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

		/// <summary>
		/// Conversion stub; it differs from the comparison stubs only in having one operand and the
		/// two-parameter invoker.
		/// </summary>
		[Preserve]
        public static void FluffyUnderware_Curvy_Generator_SplineInputModuleBase_op_Implicit()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            // null converts to false.
            bool result = (bool)arg0;

            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

		/// <summary>
		/// Inequality stub; with two null operands the direct comparison yields false.
		/// </summary>
		[Preserve]
        public static void FluffyUnderware_Curvy_Generator_SplineInputModuleBase_op_Inequality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            bool result = arg0 != arg1;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

		/// <summary>
		/// Equality stub following the same declare, apply, construct, invoke sequence as the rest.
		/// </summary>
		[Preserve]
        public static void FluffyUnderware_Curvy_Generator_TRSModuleBase_op_Equality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            // Two nulls compare equal, so this evaluates to true.
            bool result = arg0 == arg1;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

		/// <summary>
		/// Conversion stub over one null UnityEngine.Object operand.
		/// </summary>
		[Preserve]
        public static void FluffyUnderware_Curvy_Generator_TRSModuleBase_op_Implicit()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            bool result = (bool)arg0;

            // The null MethodInfo passed here means the invoker is never bound to a real method in
            // this stub.
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

		/// <summary>
		/// Inequality stub; the typed operands keep the call bound to UnityEngine.Object's
		/// operator.
		/// </summary>
		[Preserve]
        public static void FluffyUnderware_Curvy_Generator_TRSModuleBase_op_Inequality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            bool result = arg0 != arg1;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

		/// <summary>
		/// Equality stub; removing [Preserve] would let stripping drop the method and, with it,
		/// possibly the only reference to this invoker closure.
		/// </summary>
		[Preserve]
        public static void FluffyUnderware_Curvy_MetaCGOptions_op_Equality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            bool result = arg0 == arg1;

            // Same closed generic type as every other two-operand stub, so all of them name the
            // same instantiation.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

		/// <summary>
		/// Conversion stub; the cast relies on UnityEngine.Object's bool operator, so the operand
		/// must stay typed as UnityEngine.Object for this line to compile.
		/// </summary>
		[Preserve]
        public static void FluffyUnderware_Curvy_MetaCGOptions_op_Implicit()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            bool result = (bool)arg0;

            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

		/// <summary>
		/// Inequality stub; the result variable is assigned and then ignored.
		/// </summary>
		[Preserve]
        public static void FluffyUnderware_Curvy_MetaCGOptions_op_Inequality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            bool result = arg0 != arg1;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

		/// <summary>
		/// Equality stub taking two null UnityEngine.Object operands.
		/// </summary>
		[Preserve]
        public static void FluffyUnderware_Curvy_Shapes_CSCircle_op_Equality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            bool result = arg0 == arg1;

            // The invoker's first Invoke call passes the static-call null instance followed by
            // both operands.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

		/// <summary>
		/// Conversion stub; evaluation of the cast on a null operand yields false.
		/// </summary>
		[Preserve]
        public static void FluffyUnderware_Curvy_Shapes_CSCircle_op_Implicit()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            bool result = (bool)arg0;

            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

		/// <summary>
		/// Inequality stub in the same shape as the others.
		/// </summary>
		[Preserve]
        public static void FluffyUnderware_Curvy_Shapes_CSCircle_op_Inequality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            bool result = arg0 != arg1;

            // Both Invoke overloads are named on the same instance, the full-argument one first.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

		/// <summary>
		/// Equality stub; the direct comparison references UnityEngine.Object's == and the invoker
		/// references its generic closure.
		/// </summary>
		[Preserve]
        public static void FluffyUnderware_Curvy_Shapes_CSPie_op_Equality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            // true for the two nulls.
            bool result = arg0 == arg1;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

		/// <summary>
		/// Conversion stub over a single null operand.
		/// </summary>
		[Preserve]
        public static void FluffyUnderware_Curvy_Shapes_CSPie_op_Implicit()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            bool result = (bool)arg0;

            // Two-parameter closure: input UnityEngine.Object, result bool.
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

		/// <summary>
		/// Inequality stub; false for the two nulls.
		/// </summary>
		[Preserve]
        public static void FluffyUnderware_Curvy_Shapes_CSPie_op_Inequality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            bool result = arg0 != arg1;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

		/// <summary>
		/// Equality stub with the same sequence of steps.
		/// </summary>
		[Preserve]
        public static void FluffyUnderware_Curvy_Shapes_CSRectangle_op_Equality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            bool result = arg0 == arg1;

            // Each stub constructs a fresh invoker and drops it at the end of the method.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

		/// <summary>
		/// Conversion stub; this operator is what makes a null or destroyed UnityEngine.Object test
		/// as false.
		/// </summary>
		[Preserve]
        public static void FluffyUnderware_Curvy_Shapes_CSRectangle_op_Implicit()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            bool result = (bool)arg0;

            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

		/// <summary>
		/// Inequality stub built from the same template.
		/// </summary>
		[Preserve]
        public static void FluffyUnderware_Curvy_Shapes_CSRectangle_op_Inequality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            bool result = arg0 != arg1;

            // Three type arguments because the operator takes two operands and returns bool.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

		/// <summary>
		/// Equality stub; two null operands give true.
		/// </summary>
		[Preserve]
        public static void FluffyUnderware_Curvy_Shapes_CSRoundedRectangle_op_Equality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            bool result = arg0 == arg1;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

		/// <summary>
		/// Conversion stub for one UnityEngine.Object operand.
		/// </summary>
		[Preserve]
        public static void FluffyUnderware_Curvy_Shapes_CSRoundedRectangle_op_Implicit()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            bool result = (bool)arg0;

            // The invoker is built from null, as in every stub of the class.
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

		/// <summary>
		/// Inequality stub with null operands.
		/// </summary>
		[Preserve]
        public static void FluffyUnderware_Curvy_Shapes_CSRoundedRectangle_op_Inequality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            bool result = arg0 != arg1;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

		/// <summary>
		/// Equality stub; nothing in it depends on the prefixed type named in the method.
		/// </summary>
		[Preserve]
        public static void FluffyUnderware_Curvy_Shapes_CSSpiral_op_Equality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            bool result = arg0 == arg1;

            // Same three-parameter closure as the other comparison stubs.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

		/// <summary>
		/// Conversion stub; a null operand converts to false.
		/// </summary>
		[Preserve]
        public static void FluffyUnderware_Curvy_Shapes_CSSpiral_op_Implicit()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            bool result = (bool)arg0;

            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

		/// <summary>
		/// Inequality stub; false for two nulls.
		/// </summary>
		[Preserve]
        public static void FluffyUnderware_Curvy_Shapes_CSSpiral_op_Inequality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            bool result = arg0 != arg1;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

		/// <summary>
		/// Equality stub in the shared shape.
		/// </summary>
		[Preserve]
        public static void FluffyUnderware_Curvy_Shapes_CSStar_op_Equality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            bool result = arg0 == arg1;

            // The constructor receives null for its MethodInfo here too.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

		/// <summary>
		/// Conversion stub using the two-parameter closure.
		/// </summary>
		[Preserve]
        public static void FluffyUnderware_Curvy_Shapes_CSStar_op_Implicit()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            bool result = (bool)arg0;

            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

		/// <summary>
		/// Inequality stub; the typed operands fix overload resolution on UnityEngine.Object.
		/// </summary>
		[Preserve]
        public static void FluffyUnderware_Curvy_Shapes_CSStar_op_Inequality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            bool result = arg0 != arg1;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

		/// <summary>
		/// Equality stub over two null operands.
		/// </summary>
		[Preserve]
        public static void FluffyUnderware_DevTools_ComponentPool_op_Equality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            bool result = arg0 == arg1;

            // Invoke is called with the null instance and then both operands, followed by the
            // instance-only form.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

		/// <summary>
		/// Conversion stub; the cast calls UnityEngine.Object's bool operator.
		/// </summary>
		[Preserve]
        public static void FluffyUnderware_DevTools_ComponentPool_op_Implicit()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            bool result = (bool)arg0;

            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

		/// <summary>
		/// Inequality stub in the same template.
		/// </summary>
		[Preserve]
        public static void FluffyUnderware_DevTools_ComponentPool_op_Inequality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            bool result = arg0 != arg1;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

		/// <summary>
		/// Equality stub; true for two nulls.
		/// </summary>
		[Preserve]
        public static void FluffyUnderware_DevTools_DTVersionedMonoBehaviour_op_Equality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            bool result = arg0 == arg1;

            // Each stub's invoker lives only for the duration of the method.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

		/// <summary>
		/// Conversion stub taking one null operand.
		/// </summary>
		[Preserve]
        public static void FluffyUnderware_DevTools_DTVersionedMonoBehaviour_op_Implicit()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            bool result = (bool)arg0;

            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

		/// <summary>
		/// Inequality stub with the three-parameter invoker closure.
		/// </summary>
		[Preserve]
        public static void FluffyUnderware_DevTools_DTVersionedMonoBehaviour_op_Inequality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            bool result = arg0 != arg1;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

		/// <summary>
		/// Equality stub; the result variable is unused afterwards.
		/// </summary>
		[Preserve]
        public static void FluffyUnderware_DevTools_DuplicateEditorMesh_op_Equality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            bool result = arg0 == arg1;

            // Same invoker closure as every other two-operand stub.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

		/// <summary>
		/// Conversion stub; null converts to false.
		/// </summary>
		[Preserve]
        public static void FluffyUnderware_DevTools_DuplicateEditorMesh_op_Implicit()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            bool result = (bool)arg0;

            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

		/// <summary>
		/// Inequality stub over two nulls.
		/// </summary>
		[Preserve]
        public static void FluffyUnderware_DevTools_DuplicateEditorMesh_op_Inequality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            bool result = arg0 != arg1;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

		/// <summary>
		/// Equality stub following the fixed sequence.
		/// </summary>
		[Preserve]
        public static void FluffyUnderware_DevTools_InspectorNote_op_Equality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            bool result = arg0 == arg1;

            // The first Invoke passes both operands after the null instance.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

		/// <summary>
		/// Conversion stub with a single operand.
		/// </summary>
		[Preserve]
        public static void FluffyUnderware_DevTools_InspectorNote_op_Implicit()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            bool result = (bool)arg0;

            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

		/// <summary>
		/// Inequality stub; its result is false for the two nulls.
		/// </summary>
		[Preserve]
        public static void FluffyUnderware_DevTools_InspectorNote_op_Inequality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            bool result = arg0 != arg1;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

		/// <summary>
		/// Equality stub; the operands are null UnityEngine.Object references.
		/// </summary>
		[Preserve]
        public static void FluffyUnderware_DevTools_PoolManager_op_Equality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            bool result = arg0 == arg1;

            // Built from a null MethodInfo like the rest.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

		/// <summary>
		/// Conversion stub using the two-parameter invoker closure.
		/// </summary>
		[Preserve]
        public static void FluffyUnderware_DevTools_PoolManager_op_Implicit()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            bool result = (bool)arg0;

            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

		/// <summary>
		/// Inequality stub in the shared shape.
		/// </summary>
		[Preserve]
        public static void FluffyUnderware_DevTools_PoolManager_op_Inequality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            bool result = arg0 != arg1;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

		/// <summary>
		/// Equality stub over two null operands.
		/// </summary>
		[Preserve]
        public static void FluffyUnderware_DevTools_PrefabPool_op_Equality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            bool result = arg0 == arg1;

            // Three-parameter closure matching the two-operand comparison.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

		/// <summary>
		/// Conversion stub; the cast yields false for the null operand.
		/// </summary>
		[Preserve]
        public static void FluffyUnderware_DevTools_PrefabPool_op_Implicit()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            bool result = (bool)arg0;

            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

		/// <summary>
		/// Inequality stub with the same steps.
		/// </summary>
		[Preserve]
        public static void FluffyUnderware_DevTools_PrefabPool_op_Inequality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            bool result = arg0 != arg1;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

		/// <summary>
		/// Equality stub; only the method name differs from the other equality stubs.
		/// </summary>
		[Preserve]
        public static void FollowedObject_op_Equality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            bool result = arg0 == arg1;

            // The invoker is constructed and used only inside this method.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

		/// <summary>
		/// Conversion stub over one null UnityEngine.Object operand.
		/// </summary>
		[Preserve]
        public static void FollowedObject_op_Implicit()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            bool result = (bool)arg0;

            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

		/// <summary>
		/// Inequality stub; false for two null operands.
		/// </summary>
		[Preserve]
        public static void FollowedObject_op_Inequality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            bool result = arg0 != arg1;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

		/// <summary>
		/// Equality stub in the same template.
		/// </summary>
		[Preserve]
        public static void ForceRotation_op_Equality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            bool result = arg0 == arg1;

            // Same closed invoker type as every other comparison stub.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

		/// <summary>
		/// Conversion stub using the two-parameter closure.
		/// </summary>
		[Preserve]
        public static void ForceRotation_op_Implicit()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            bool result = (bool)arg0;

            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

		/// <summary>
		/// Inequality stub over null operands.
		/// </summary>
		[Preserve]
        public static void ForceRotation_op_Inequality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            bool result = arg0 != arg1;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

		/// <summary>
		/// Equality stub, the last method of this class part; like the others it returns nothing
		/// and changes no state.
		/// </summary>
		[Preserve]
        public static void FPSDisplay_op_Equality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            // true for the two null operands.
            bool result = arg0 == arg1;

            // Final instance of the three-parameter invoker closure, again built from a null
            // MethodInfo.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            // Null instance, then both operands.
            invoker.Invoke(null, arg0, arg1);
            // Instance-only call, completing the same pair of Invoke references that every stub
            // makes.
            invoker.Invoke(null);
        }
    }
}
