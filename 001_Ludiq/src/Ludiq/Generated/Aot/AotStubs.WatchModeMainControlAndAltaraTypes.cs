/*
 * Holds static, parameterless methods, each marked [Preserve] so Unity's code stripping keeps it.
 * Each body references UnityEngine.Object's ==, != or bool conversion operator, plus the matching
 * closed StaticFunctionInvoker generic type, so an ahead-of-time build has that code available.
 * Every method follows the same order: declare default operands, apply the operator directly,
 * build an invoker from a default MethodInfo, then call Invoke with and without operands. The
 * methods share no state and need no call order, since each works only on its own locals, all of
 * which start as null references.
 */
namespace Ludiq.Generated.Aot
{
    using System;
    using System.Reflection;
    using UnityEngine;
    using UnityEngine.Scripting;
    
    #pragma warning disable 0109
    #pragma warning disable 0168
    #pragma warning disable 0169
    #pragma warning disable 0219
    #pragma warning disable 0414
    
    public partial class AotStubs
    {
        /// <summary>
        /// Keeps a reference to UnityEngine.Object's inequality operator and to the two-operand
        /// StaticFunctionInvoker type; [Preserve] stops Unity's code stripping from removing the
        /// method.
        /// </summary>
        [Preserve]
        public static void WatchModeMainControl_op_Inequality()
        {
            // Both operands start as null references, so the comparison below runs on the null
            // case only.
            global::UnityEngine.Object p0 = default;
            global::UnityEngine.Object p1 = default;
            // With Unity's operator, null != null evaluates to false, so ret0 is false; using the
            // operator directly is what makes its code referenced.
            bool ret0 = p0 != p1;
            // Naming the closed type StaticFunctionInvoker<Object, Object, bool> gives
            // ahead-of-time compilation a concrete instantiation; default(MethodInfo) passes a
            // null MethodInfo to the constructor.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            // The first argument, the target, is null, as for a static operator that has no
            // instance; p0 and p1 fill the two operand slots.
            invoker.Invoke(null, p0, p1);
            // A second Invoke form, with only the target argument, is referenced too, so both call
            // shapes of this invoker appear in code.
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Same pattern as the stub above, but for ==; the body uses only UnityEngine.Object, and
        /// the type in the method name appears nowhere in it.
        /// </summary>
        [Preserve]
        public static void Water_QualitySettings_op_Equality()
        {
            global::UnityEngine.Object p0 = default;
            global::UnityEngine.Object p1 = default;
            // Two null UnityEngine.Object references compare equal under Unity's ==, so ret0
            // becomes true here.
            bool ret0 = p0 == p1;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            invoker.Invoke(null, p0, p1);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Targets the bool conversion instead of a comparison, so the invoker below has one
        /// operand type and a bool result.
        /// </summary>
        [Preserve]
        public static void Water_QualitySettings_op_Implicit()
        {
            global::UnityEngine.Object p0 = default;
            // The explicit cast goes through UnityEngine.Object's implicit bool conversion; for
            // the null p0 it yields false.
            bool ret0 = (bool)p0;
            // Two type arguments here, input and result, against three in the comparison stubs;
            // the instantiation must match the conversion's signature.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(MethodInfo));
            // Only one operand follows the null target, matching the conversion's single
            // parameter.
            invoker.Invoke(null, p0);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for the same name group; its body matches the first method's exactly,
        /// down to the invoker's type arguments.
        /// </summary>
        [Preserve]
        public static void Water_QualitySettings_op_Inequality()
        {
            global::UnityEngine.Object p0 = default;
            global::UnityEngine.Object p1 = default;
            // As before, null != null gives false, so ret0 is false.
            bool ret0 = p0 != p1;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            invoker.Invoke(null, p0, p1);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub; the operand types and the invoker instantiation are identical to the
        /// other == stubs, and only the method name differs.
        /// </summary>
        [Preserve]
        public static void WaypointFollow_op_Equality()
        {
            global::UnityEngine.Object p0 = default;
            global::UnityEngine.Object p1 = default;
            bool ret0 = p0 == p1;
            // The comparison invoker's type arguments list both operand types first and the bool
            // result last.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            invoker.Invoke(null, p0, p1);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub; like every _op_Implicit method here, it casts to bool rather than
        /// comparing two objects.
        /// </summary>
        [Preserve]
        public static void WaypointFollow_op_Implicit()
        {
            global::UnityEngine.Object p0 = default;
            // (bool)null is false, since the conversion reports false for a null reference.
            bool ret0 = (bool)p0;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(MethodInfo));
            invoker.Invoke(null, p0);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub; reuses the two-null-operand setup, so its direct result is always
        /// false.
        /// </summary>
        [Preserve]
        public static void WaypointFollow_op_Inequality()
        {
            global::UnityEngine.Object p0 = default;
            global::UnityEngine.Object p1 = default;
            bool ret0 = p0 != p1;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            // Passing p0 and p1 to Invoke references the operand-taking overload alongside the
            // target-only call after it.
            invoker.Invoke(null, p0, p1);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub; the three methods for this name share one layout, differing only in which
        /// operator the direct expression uses.
        /// </summary>
        [Preserve]
        public static void Altara_Core_Animator_UnityEvents_op_Equality()
        {
            global::UnityEngine.Object p0 = default;
            global::UnityEngine.Object p1 = default;
            // ret0 is true: Unity's == treats two null references as equal.
            bool ret0 = p0 == p1;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            invoker.Invoke(null, p0, p1);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub for the same name group, with one null operand and a bool result.
        /// </summary>
        [Preserve]
        public static void Altara_Core_Animator_UnityEvents_op_Implicit()
        {
            global::UnityEngine.Object p0 = default;
            bool ret0 = (bool)p0;
            // StaticFunctionInvoker<Object, bool> is the single-input instantiation that all
            // conversion stubs in this class use.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(MethodInfo));
            invoker.Invoke(null, p0);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub; the null target and two null operands make the call shapes here
        /// identical to those in the first method.
        /// </summary>
        [Preserve]
        public static void Altara_Core_Animator_UnityEvents_op_Inequality()
        {
            global::UnityEngine.Object p0 = default;
            global::UnityEngine.Object p1 = default;
            // The != result, false for two nulls, is stored only in ret0.
            bool ret0 = p0 != p1;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            invoker.Invoke(null, p0, p1);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub; as elsewhere, [Preserve] keeps the method in stripped builds so the code
        /// it names stays referenced.
        /// </summary>
        [Preserve]
        public static void Altara_Core_AnimatorEvents_op_Equality()
        {
            global::UnityEngine.Object p0 = default;
            global::UnityEngine.Object p1 = default;
            bool ret0 = p0 == p1;
            // The invoker receives default(MethodInfo), a null reference, because the stub only
            // needs the constructed type to appear in code.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            invoker.Invoke(null, p0, p1);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub; the direct cast and the single-operand Invoke reference the same bool
        /// conversion by two routes.
        /// </summary>
        [Preserve]
        public static void Altara_Core_AnimatorEvents_op_Implicit()
        {
            global::UnityEngine.Object p0 = default;
            // With p0 null, the conversion gives false.
            bool ret0 = (bool)p0;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(MethodInfo));
            invoker.Invoke(null, p0);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub with the usual two null operands.
        /// </summary>
        [Preserve]
        public static void Altara_Core_AnimatorEvents_op_Inequality()
        {
            global::UnityEngine.Object p0 = default;
            global::UnityEngine.Object p1 = default;
            bool ret0 = p0 != p1;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            // Two-operand Invoke after a null target, as in every comparison stub here.
            invoker.Invoke(null, p0, p1);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub; its body repeats the == pattern unchanged.
        /// </summary>
        [Preserve]
        public static void Altara_Core_AnimatorEventsBridge_op_Equality()
        {
            global::UnityEngine.Object p0 = default;
            global::UnityEngine.Object p1 = default;
            // Under Unity's == the null operands compare equal, giving true.
            bool ret0 = p0 == p1;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            invoker.Invoke(null, p0, p1);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub, one operand in and bool out.
        /// </summary>
        [Preserve]
        public static void Altara_Core_AnimatorEventsBridge_op_Implicit()
        {
            global::UnityEngine.Object p0 = default;
            bool ret0 = (bool)p0;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(MethodInfo));
            // The single operand follows the null target; the next line drops the operand
            // entirely.
            invoker.Invoke(null, p0);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub; three type arguments on the invoker, matching the two operands and the
        /// bool result.
        /// </summary>
        [Preserve]
        public static void Altara_Core_AnimatorEventsBridge_op_Inequality()
        {
            global::UnityEngine.Object p0 = default;
            global::UnityEngine.Object p1 = default;
            // false for two null operands.
            bool ret0 = p0 != p1;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            invoker.Invoke(null, p0, p1);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub; as with the other groups, the name suffix op_Equality matches the == used
        /// in the body.
        /// </summary>
        [Preserve]
        public static void Altara_Core_AnimatorSettings_op_Equality()
        {
            global::UnityEngine.Object p0 = default;
            global::UnityEngine.Object p1 = default;
            bool ret0 = p0 == p1;
            // The invoker type here is the same closed generic used by every comparison stub, so
            // one instantiation serves all of them.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            invoker.Invoke(null, p0, p1);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub; op_Implicit in the name pairs with the cast through
        /// UnityEngine.Object's bool conversion.
        /// </summary>
        [Preserve]
        public static void Altara_Core_AnimatorSettings_op_Implicit()
        {
            global::UnityEngine.Object p0 = default;
            // The cast yields false because p0 is null.
            bool ret0 = (bool)p0;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(MethodInfo));
            invoker.Invoke(null, p0);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub; its direct result is false, as both operands are null.
        /// </summary>
        [Preserve]
        public static void Altara_Core_AnimatorSettings_op_Inequality()
        {
            global::UnityEngine.Object p0 = default;
            global::UnityEngine.Object p1 = default;
            bool ret0 = p0 != p1;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            // Operand-taking Invoke overload referenced with both null values.
            invoker.Invoke(null, p0, p1);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub following the same three-step order: operands, direct operator, invoker
        /// calls.
        /// </summary>
        [Preserve]
        public static void Altara_Core_AudioSourceEvents_op_Equality()
        {
            global::UnityEngine.Object p0 = default;
            global::UnityEngine.Object p1 = default;
            // true, since both sides are null.
            bool ret0 = p0 == p1;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            invoker.Invoke(null, p0, p1);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub with the single-input invoker.
        /// </summary>
        [Preserve]
        public static void Altara_Core_AudioSourceEvents_op_Implicit()
        {
            global::UnityEngine.Object p0 = default;
            bool ret0 = (bool)p0;
            // Single-input instantiation StaticFunctionInvoker<Object, bool>, built from a null
            // MethodInfo.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(MethodInfo));
            invoker.Invoke(null, p0);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub; same body as every other != stub in this class.
        /// </summary>
        [Preserve]
        public static void Altara_Core_AudioSourceEvents_op_Inequality()
        {
            global::UnityEngine.Object p0 = default;
            global::UnityEngine.Object p1 = default;
            // Evaluates to false for the two nulls.
            bool ret0 = p0 != p1;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            invoker.Invoke(null, p0, p1);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub; the body names only UnityEngine.Object, never the type in the method
        /// name.
        /// </summary>
        [Preserve]
        public static void Altara_Core_EmitParticles_op_Equality()
        {
            global::UnityEngine.Object p0 = default;
            global::UnityEngine.Object p1 = default;
            bool ret0 = p0 == p1;
            // Constructs the comparison invoker; its constructor argument is null.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            invoker.Invoke(null, p0, p1);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub; one operand, bool result.
        /// </summary>
        [Preserve]
        public static void Altara_Core_EmitParticles_op_Implicit()
        {
            global::UnityEngine.Object p0 = default;
            // false, the conversion's answer for a null reference.
            bool ret0 = (bool)p0;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(MethodInfo));
            invoker.Invoke(null, p0);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub with two null operands.
        /// </summary>
        [Preserve]
        public static void Altara_Core_EmitParticles_op_Inequality()
        {
            global::UnityEngine.Object p0 = default;
            global::UnityEngine.Object p1 = default;
            bool ret0 = p0 != p1;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            invoker.Invoke(null, p0, p1);
            // Target-only Invoke form, referenced after the two-operand call.
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub; [Preserve] keeps it, and with it the references to == and the invoker
        /// type.
        /// </summary>
        [Preserve]
        public static void Altara_Core_FixedUpdate_UnityEvents_op_Equality()
        {
            global::UnityEngine.Object p0 = default;
            global::UnityEngine.Object p1 = default;
            // Two null references, equal under Unity's ==, so true.
            bool ret0 = p0 == p1;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            invoker.Invoke(null, p0, p1);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub following the shared single-operand layout.
        /// </summary>
        [Preserve]
        public static void Altara_Core_FixedUpdate_UnityEvents_op_Implicit()
        {
            global::UnityEngine.Object p0 = default;
            bool ret0 = (bool)p0;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(MethodInfo));
            // The null target comes first, then the one operand, as in every conversion stub.
            invoker.Invoke(null, p0);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub; its direct expression gives false.
        /// </summary>
        [Preserve]
        public static void Altara_Core_FixedUpdate_UnityEvents_op_Inequality()
        {
            global::UnityEngine.Object p0 = default;
            global::UnityEngine.Object p1 = default;
            bool ret0 = p0 != p1;
            // Same three-type-argument invoker as the other comparison stubs.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            invoker.Invoke(null, p0, p1);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub; the same == layout again.
        /// </summary>
        [Preserve]
        public static void Altara_Core_FollowCamera_op_Equality()
        {
            global::UnityEngine.Object p0 = default;
            global::UnityEngine.Object p1 = default;
            // Evaluates to true for the two null operands.
            bool ret0 = p0 == p1;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            invoker.Invoke(null, p0, p1);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub; the cast and the invoker both target the bool conversion.
        /// </summary>
        [Preserve]
        public static void Altara_Core_FollowCamera_op_Implicit()
        {
            global::UnityEngine.Object p0 = default;
            // The cast gives false for the null p0.
            bool ret0 = (bool)p0;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(MethodInfo));
            invoker.Invoke(null, p0);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub, with the body unchanged from the first method.
        /// </summary>
        [Preserve]
        public static void Altara_Core_FollowCamera_op_Inequality()
        {
            global::UnityEngine.Object p0 = default;
            global::UnityEngine.Object p1 = default;
            bool ret0 = p0 != p1;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            // Operand-taking Invoke with p0 and p1 both null.
            invoker.Invoke(null, p0, p1);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub; only its name differs from the other == stubs.
        /// </summary>
        [Preserve]
        public static void Altara_Core_GlobalVariablesHelper_op_Equality()
        {
            global::UnityEngine.Object p0 = default;
            global::UnityEngine.Object p1 = default;
            // true, as two nulls compare equal.
            bool ret0 = p0 == p1;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            invoker.Invoke(null, p0, p1);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub with one null operand.
        /// </summary>
        [Preserve]
        public static void Altara_Core_GlobalVariablesHelper_op_Implicit()
        {
            global::UnityEngine.Object p0 = default;
            bool ret0 = (bool)p0;
            // Single-input invoker instantiation, as in the other conversion stubs.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(MethodInfo));
            invoker.Invoke(null, p0);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub; the direct result is false.
        /// </summary>
        [Preserve]
        public static void Altara_Core_GlobalVariablesHelper_op_Inequality()
        {
            global::UnityEngine.Object p0 = default;
            global::UnityEngine.Object p1 = default;
            bool ret0 = p0 != p1;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            // Two-operand Invoke following the null target.
            invoker.Invoke(null, p0, p1);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub in the usual layout.
        /// </summary>
        [Preserve]
        public static void Altara_Core_LayerManager_op_Equality()
        {
            global::UnityEngine.Object p0 = default;
            global::UnityEngine.Object p1 = default;
            // Gives true for the two null operands.
            bool ret0 = p0 == p1;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            invoker.Invoke(null, p0, p1);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub; its result for the null operand is false.
        /// </summary>
        [Preserve]
        public static void Altara_Core_LayerManager_op_Implicit()
        {
            global::UnityEngine.Object p0 = default;
            bool ret0 = (bool)p0;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(MethodInfo));
            // Target-only Invoke, as in every stub.
            invoker.Invoke(null, p0);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub; two nulls, false result.
        /// </summary>
        [Preserve]
        public static void Altara_Core_LayerManager_op_Inequality()
        {
            global::UnityEngine.Object p0 = default;
            global::UnityEngine.Object p1 = default;
            bool ret0 = p0 != p1;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            // Same call order as the other comparison stubs: the operand call first, then the
            // target-only call.
            invoker.Invoke(null, p0, p1);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub; the three steps repeat without change.
        /// </summary>
        [Preserve]
        public static void Altara_Core_SceneVariablesHelper_op_Equality()
        {
            global::UnityEngine.Object p0 = default;
            global::UnityEngine.Object p1 = default;
            // The two null references compare equal, so ret0 is true.
            bool ret0 = p0 == p1;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            invoker.Invoke(null, p0, p1);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub; a bool result from a single operand.
        /// </summary>
        [Preserve]
        public static void Altara_Core_SceneVariablesHelper_op_Implicit()
        {
            global::UnityEngine.Object p0 = default;
            // false for the null p0.
            bool ret0 = (bool)p0;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(MethodInfo));
            invoker.Invoke(null, p0);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub in the shared layout.
        /// </summary>
        [Preserve]
        public static void Altara_Core_SceneVariablesHelper_op_Inequality()
        {
            global::UnityEngine.Object p0 = default;
            global::UnityEngine.Object p1 = default;
            // Evaluates to false.
            bool ret0 = p0 != p1;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            invoker.Invoke(null, p0, p1);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub; the body refers only to UnityEngine.Object.
        /// </summary>
        [Preserve]
        public static void Altara_Core_SceneVars_op_Equality()
        {
            global::UnityEngine.Object p0 = default;
            global::UnityEngine.Object p1 = default;
            bool ret0 = p0 == p1;
            // Comparison invoker, built from a null MethodInfo.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            invoker.Invoke(null, p0, p1);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub with the single-input invoker.
        /// </summary>
        [Preserve]
        public static void Altara_Core_SceneVars_op_Implicit()
        {
            global::UnityEngine.Object p0 = default;
            // The cast of a null reference gives false.
            bool ret0 = (bool)p0;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(MethodInfo));
            invoker.Invoke(null, p0);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub; its direct result is false for the two nulls.
        /// </summary>
        [Preserve]
        public static void Altara_Core_SceneVars_op_Inequality()
        {
            global::UnityEngine.Object p0 = default;
            global::UnityEngine.Object p1 = default;
            bool ret0 = p0 != p1;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            // Two null operands follow the null target.
            invoker.Invoke(null, p0, p1);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub in the same three-step order.
        /// </summary>
        [Preserve]
        public static void Altara_Core_SetCustomCamera_op_Equality()
        {
            global::UnityEngine.Object p0 = default;
            global::UnityEngine.Object p1 = default;
            // true under Unity's == for two nulls.
            bool ret0 = p0 == p1;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            invoker.Invoke(null, p0, p1);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub; one operand, bool result.
        /// </summary>
        [Preserve]
        public static void Altara_Core_SetCustomCamera_op_Implicit()
        {
            global::UnityEngine.Object p0 = default;
            bool ret0 = (bool)p0;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(MethodInfo));
            // Operand-taking Invoke, referenced before the target-only form.
            invoker.Invoke(null, p0);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub with the unchanged != body.
        /// </summary>
        [Preserve]
        public static void Altara_Core_SetCustomCamera_op_Inequality()
        {
            global::UnityEngine.Object p0 = default;
            global::UnityEngine.Object p1 = default;
            // false for two null references.
            bool ret0 = p0 != p1;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            invoker.Invoke(null, p0, p1);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub; only its name sets it apart.
        /// </summary>
        [Preserve]
        public static void Altara_Core_TagHelper_op_Equality()
        {
            global::UnityEngine.Object p0 = default;
            global::UnityEngine.Object p1 = default;
            // Evaluates to true.
            bool ret0 = p0 == p1;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            invoker.Invoke(null, p0, p1);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub using the single-input invoker.
        /// </summary>
        [Preserve]
        public static void Altara_Core_TagHelper_op_Implicit()
        {
            global::UnityEngine.Object p0 = default;
            // The cast yields false because p0 is null.
            bool ret0 = (bool)p0;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(MethodInfo));
            invoker.Invoke(null, p0);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub; two nulls, false.
        /// </summary>
        [Preserve]
        public static void Altara_Core_TagHelper_op_Inequality()
        {
            global::UnityEngine.Object p0 = default;
            global::UnityEngine.Object p1 = default;
            bool ret0 = p0 != p1;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            // Target-only Invoke as the last step, as in every stub.
            invoker.Invoke(null, p0, p1);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub in the shared layout.
        /// </summary>
        [Preserve]
        public static void Altara_Core_Timer_op_Equality()
        {
            global::UnityEngine.Object p0 = default;
            global::UnityEngine.Object p1 = default;
            // true, since both operands are null.
            bool ret0 = p0 == p1;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            invoker.Invoke(null, p0, p1);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub; the direct cast and the invoker both reference the bool conversion.
        /// </summary>
        [Preserve]
        public static void Altara_Core_Timer_op_Implicit()
        {
            global::UnityEngine.Object p0 = default;
            // The cast gives false.
            bool ret0 = (bool)p0;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(MethodInfo));
            invoker.Invoke(null, p0);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub; its direct result is false.
        /// </summary>
        [Preserve]
        public static void Altara_Core_Timer_op_Inequality()
        {
            global::UnityEngine.Object p0 = default;
            global::UnityEngine.Object p1 = default;
            bool ret0 = p0 != p1;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            // Two-operand Invoke with null values.
            invoker.Invoke(null, p0, p1);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub; the body is identical to the other == stubs.
        /// </summary>
        [Preserve]
        public static void Altara_Core_TimerView_op_Equality()
        {
            global::UnityEngine.Object p0 = default;
            global::UnityEngine.Object p1 = default;
            // The two nulls compare equal, giving true.
            bool ret0 = p0 == p1;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            invoker.Invoke(null, p0, p1);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub, one operand in and bool out.
        /// </summary>
        [Preserve]
        public static void Altara_Core_TimerView_op_Implicit()
        {
            global::UnityEngine.Object p0 = default;
            // false for the null operand.
            bool ret0 = (bool)p0;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(MethodInfo));
            invoker.Invoke(null, p0);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub in the usual form.
        /// </summary>
        [Preserve]
        public static void Altara_Core_TimerView_op_Inequality()
        {
            global::UnityEngine.Object p0 = default;
            global::UnityEngine.Object p1 = default;
            // Evaluates to false for the two null operands.
            bool ret0 = p0 != p1;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            invoker.Invoke(null, p0, p1);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for the last name group, which has only == and conversion stubs and no !=
        /// stub.
        /// </summary>
        [Preserve]
        public static void Altara_Core_UnityEvents_GlobalVariable_UnityEvents_op_Equality()
        {
            global::UnityEngine.Object p0 = default;
            global::UnityEngine.Object p1 = default;
            // Gives true for two null references.
            bool ret0 = p0 == p1;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
            invoker.Invoke(null, p0, p1);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Last method in the class: a conversion stub with the same single-operand layout as the
        /// others.
        /// </summary>
        [Preserve]
        public static void Altara_Core_UnityEvents_GlobalVariable_UnityEvents_op_Implicit()
        {
            global::UnityEngine.Object p0 = default;
            // The null p0 converts to false.
            bool ret0 = (bool)p0;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(MethodInfo));
            // Operand-taking Invoke, followed by the target-only call that ends the stub.
            invoker.Invoke(null, p0);
            invoker.Invoke(null);
        }
    }
}
