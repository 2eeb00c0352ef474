/*
 * Keeps code paths alive for ahead-of-time (AOT) builds. Each [Preserve] method names a
 * UnityEngine.Object operator or a component method directly, then builds the matching invoker
 * generic with the same signature, so both the call and the closed generic type appear in compiled
 * code. The methods stand alone: none shares state or calls another, and no call order matters.
 * Three shapes repeat per type name (equality, inequality and the bool conversion), all through
 * UnityEngine.Object's static operators, so the type in the method name never shows up in those
 * bodies. The SelectEmission and SetMaterial stubs use InstanceActionInvoker instead. Every local
 * starts as null or 0, so the bodies depend only on declared types.
 */
namespace Ludiq.Generated.Aot
{
    using System;
    using UnityEngine.Scripting;

    public partial class AotStubs
    {
        /// <summary>
        /// [Preserve] is the UnityEngine.Scripting attribute that Unity's managed code stripping
        /// honours. Nothing in this file calls this method, so without the attribute the method
        /// could be removed from a stripped build, and every operator reference and invoker
        /// instantiation in its body would go with it.
        /// </summary>
        [Preserve]
        public static void MagicArsenal_MagicButtonScript_op_Inequality()
        {
            // Only System is imported, so a bare Object would mean System.Object and == or !=
            // would fall back to reference comparison. Spelling out UnityEngine.Object makes the
            // operators below bind to UnityEngine.Object's overloads, whatever type the method
            // name mentions.
            UnityEngine.Object @object1 = null, @object2 = null;
            // C# rejects a bare comparison as a statement, so the result goes into a local. With
            // both operands null, Unity's != gives false.
            bool result1 = (@object1 != @object2);
            // Ahead-of-time compilation emits code only for generic instantiations it can see.
            // Building StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> here
            // puts that closed type into the build; the constructor just receives null.
            var invoker12 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            // Invoke takes null first, which fits a static operator with no target object, then
            // the two operands in the order the operator declares them.
            invoker12.Invoke(null, @object1, @object2);
            // A second Invoke, with only the leading null, references the call form without
            // explicit operands for the same closed invoker type.
            invoker12.Invoke(null);
        }

        /// <summary>
        /// Each stub carries its own [Preserve], because the attribute on one method does not cover
        /// its neighbours.
        /// </summary>
        [Preserve]
        public static void MagicArsenal_MagicDragMouseOrbit_op_Equality()
        {
            // Same shape as the inequality stub but with ==. Under Unity's overload two null
            // references compare equal, so result1 would be true.
            UnityEngine.Object @object1 = null, @object2 = null;
            bool result1 = (@object1 == @object2);
            // == and != share the signature of two UnityEngine.Object parameters returning bool,
            // so this closed invoker type matches the inequality stub's exactly. The runtime holds
            // one instantiation of it however many stubs name it.
            var invoker14 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker14.Invoke(null, @object1, @object2);
            invoker14.Invoke(null);
        }

        [Preserve]
        public static void MagicArsenal_MagicDragMouseOrbit_op_Implicit()
        {
            // The bool conversion needs one operand. The @ prefix is required because object is a
            // C# keyword, and it lets the keyword serve as a local name.
            UnityEngine.Object @object = null;
            // The explicit (bool) cast invokes UnityEngine.Object's implicit bool operator, the
            // same test an if (component) check performs. It is false for a null reference, so
            // result1 would be false here.
            bool result1 = (bool)@object;
            // One parameter and one result give this invoker two type arguments instead of three:
            // UnityEngine.Object in, bool out.
            var invoker16 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            // As before, null fills the target slot for a static member, and the single operand
            // follows it.
            invoker16.Invoke(null, @object);
            invoker16.Invoke(null);
        }

        [Preserve]
        public static void MagicArsenal_MagicDragMouseOrbit_op_Inequality()
        {
            UnityEngine.Object @object1 = null, @object2 = null;
            bool result1 = (@object1 != @object2);
            var invoker18 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker18.Invoke(null, @object1, @object2);
            invoker18.Invoke(null);
        }

        /// <summary>
        /// From here on the same three shapes repeat for further type names. Apart from the method
        /// name and the invoker's local name, each body is the same, because every one resolves to
        /// UnityEngine.Object's operators.
        /// </summary>
        [Preserve]
        public static void MagicArsenal_MagicEffectCycler_op_Equality()
        {
            UnityEngine.Object @object1 = null, @object2 = null;
            bool result1 = (@object1 == @object2);
            var invoker6 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker6.Invoke(null, @object1, @object2);
            invoker6.Invoke(null);
        }

        [Preserve]
        public static void MagicArsenal_MagicEffectCycler_op_Implicit()
        {
            UnityEngine.Object @object = null;
            bool result1 = (bool)@object;
            var invoker8 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker8.Invoke(null, @object);
            invoker8.Invoke(null);
        }

        [Preserve]
        public static void MagicArsenal_MagicEffectCycler_op_Inequality()
        {
            UnityEngine.Object @object1 = null, @object2 = null;
            bool result1 = (@object1 != @object2);
            var invoker10 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker10.Invoke(null, @object1, @object2);
            invoker10.Invoke(null);
        }

        [Preserve]
        public static void MagicArsenal_MagicFireProjectile_op_Equality()
        {
            UnityEngine.Object @object1 = null, @object2 = null;
            bool result1 = (@object1 == @object2);
            var invoker11 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker11.Invoke(null, @object1, @object2);
            invoker11.Invoke(null);
        }

        [Preserve]
        public static void MagicArsenal_MagicFireProjectile_op_Implicit()
        {
            UnityEngine.Object @object = null;
            bool result1 = (bool)@object;
            var invoker13 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker13.Invoke(null, @object);
            invoker13.Invoke(null);
        }

        [Preserve]
        public static void MagicArsenal_MagicFireProjectile_op_Inequality()
        {
            UnityEngine.Object @object1 = null, @object2 = null;
            bool result1 = (@object1 != @object2);
            var invoker15 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker15.Invoke(null, @object1, @object2);
            invoker15.Invoke(null);
        }

        [Preserve]
        public static void MagicArsenal_MagicLightFade_op_Equality()
        {
            UnityEngine.Object @object1 = null, @object2 = null;
            bool result1 = (@object1 == @object2);
            var invoker7 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker7.Invoke(null, @object1, @object2);
            invoker7.Invoke(null);
        }

        [Preserve]
        public static void MagicArsenal_MagicLightFade_op_Implicit()
        {
            UnityEngine.Object @object = null;
            bool result1 = (bool)@object;
            var invoker9 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker9.Invoke(null, @object);
            invoker9.Invoke(null);
        }

        [Preserve]
        public static void MagicArsenal_MagicLightFade_op_Inequality()
        {
            UnityEngine.Object @object1 = null, @object2 = null;
            bool result1 = (@object1 != @object2);
            // invoker11 also appears in other stubs. Locals are scoped to their own method body,
            // so the repeated name causes no clash.
            var invoker11 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker11.Invoke(null, @object1, @object2);
            invoker11.Invoke(null);
        }

        [Preserve]
        public static void MagicArsenal_MagicLightFlicker_op_Equality()
        {
            // Operator overloads resolve on the static types of the operands, so declaring these
            // locals as UnityEngine.Object is what selects Unity's ==. Had they been typed as
            // object, the overload would not apply even for the same references.
            UnityEngine.Object @object1 = null, @object2 = null;
            bool result1 = (@object1 == @object2);
            var invoker8 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker8.Invoke(null, @object1, @object2);
            invoker8.Invoke(null);
        }

        [Preserve]
        public static void MagicArsenal_MagicLightFlicker_op_Implicit()
        {
            UnityEngine.Object @object = null;
            bool result1 = (bool)@object;
            var invoker10 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker10.Invoke(null, @object);
            invoker10.Invoke(null);
        }

        [Preserve]
        public static void MagicArsenal_MagicLightFlicker_op_Inequality()
        {
            UnityEngine.Object @object1 = null, @object2 = null;
            bool result1 = (@object1 != @object2);
            var invoker12 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker12.Invoke(null, @object1, @object2);
            invoker12.Invoke(null);
        }

        [Preserve]
        public static void MagicArsenal_MagicLoadSceneOnClick_op_Equality()
        {
            UnityEngine.Object @object1 = null, @object2 = null;
            bool result1 = (@object1 == @object2);
            var invoker7 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker7.Invoke(null, @object1, @object2);
            invoker7.Invoke(null);
        }

        [Preserve]
        public static void MagicArsenal_MagicLoadSceneOnClick_op_Implicit()
        {
            UnityEngine.Object @object = null;
            bool result1 = (bool)@object;
            var invoker9 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker9.Invoke(null, @object);
            invoker9.Invoke(null);
        }

        [Preserve]
        public static void MagicArsenal_MagicLoadSceneOnClick_op_Inequality()
        {
            UnityEngine.Object @object1 = null, @object2 = null;
            bool result1 = (@object1 != @object2);
            var invoker11 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker11.Invoke(null, @object1, @object2);
            invoker11.Invoke(null);
        }

        [Preserve]
        public static void MagicArsenal_MagicLoopScript_op_Equality()
        {
            UnityEngine.Object @object1 = null, @object2 = null;
            bool result1 = (@object1 == @object2);
            var invoker16 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker16.Invoke(null, @object1, @object2);
            invoker16.Invoke(null);
        }

        [Preserve]
        public static void MagicArsenal_MagicLoopScript_op_Implicit()
        {
            UnityEngine.Object @object = null;
            bool result1 = (bool)@object;
            var invoker18 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker18.Invoke(null, @object);
            invoker18.Invoke(null);
        }

        [Preserve]
        public static void MagicArsenal_MagicLoopScript_op_Inequality()
        {
            UnityEngine.Object @object1 = null, @object2 = null;
            bool result1 = (@object1 != @object2);
            var invoker20 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker20.Invoke(null, @object1, @object2);
            invoker20.Invoke(null);
        }

        [Preserve]
        public static void MagicArsenal_MagicRotation_op_Equality()
        {
            UnityEngine.Object @object1 = null, @object2 = null;
            bool result1 = (@object1 == @object2);
            var invoker17 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker17.Invoke(null, @object1, @object2);
            invoker17.Invoke(null);
        }

        [Preserve]
        public static void MagicArsenal_MagicRotation_op_Implicit()
        {
            UnityEngine.Object @object = null;
            bool result1 = (bool)@object;
            var invoker19 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker19.Invoke(null, @object);
            invoker19.Invoke(null);
        }

        [Preserve]
        public static void MagicArsenal_MagicRotation_op_Inequality()
        {
            UnityEngine.Object @object1 = null, @object2 = null;
            bool result1 = (@object1 != @object2);
            var invoker21 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker21.Invoke(null, @object1, @object2);
            invoker21.Invoke(null);
        }

        [Preserve]
        public static void MagicProjectileScript_op_Equality()
        {
            UnityEngine.Object @object1 = null, @object2 = null;
            // The method name drops the MagicArsenal_ prefix used above, but the body is
            // unchanged. Stub names only label the methods and have no effect on which operator is
            // compiled.
            bool result1 = (@object1 == @object2);
            var invoker9 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker9.Invoke(null, @object1, @object2);
            invoker9.Invoke(null);
        }

        [Preserve]
        public static void MagicProjectileScript_op_Implicit()
        {
            UnityEngine.Object @object = null;
            bool result1 = (bool)@object;
            var invoker11 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker11.Invoke(null, @object);
            invoker11.Invoke(null);
        }

        [Preserve]
        public static void MagicProjectileScript_op_Inequality()
        {
            UnityEngine.Object @object1 = null, @object2 = null;
            bool result1 = (@object1 != @object2);
            var invoker13 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker13.Invoke(null, @object1, @object2);
            invoker13.Invoke(null);
        }

        [Preserve]
        public static void MainCameraTransformProvider_op_Equality()
        {
            UnityEngine.Object @object1 = null, @object2 = null;
            bool result1 = (@object1 == @object2);
            var invoker2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker2.Invoke(null, @object1, @object2);
            invoker2.Invoke(null);
        }

        [Preserve]
        public static void MainCameraTransformProvider_op_Implicit()
        {
            UnityEngine.Object @object = null;
            // The cast is stored in a local because a cast on its own is not a valid C# statement
            // either.
            bool result1 = (bool)@object;
            var invoker4 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker4.Invoke(null, @object);
            invoker4.Invoke(null);
        }

        [Preserve]
        public static void MainCameraTransformProvider_op_Inequality()
        {
            UnityEngine.Object @object1 = null, @object2 = null;
            bool result1 = (@object1 != @object2);
            var invoker6 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker6.Invoke(null, @object1, @object2);
            invoker6.Invoke(null);
        }

        [Preserve]
        public static void MakeUnstaticOnPlay_op_Equality()
        {
            UnityEngine.Object @object1 = null, @object2 = null;
            // Unity's == also reports a destroyed object as equal to null while the C# reference
            // is still set. Both operands here are plain null, so only the null-versus-null case
            // applies.
            bool result1 = (@object1 == @object2);
            var invoker17 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker17.Invoke(null, @object1, @object2);
            invoker17.Invoke(null);
        }

        [Preserve]
        public static void MakeUnstaticOnPlay_op_Implicit()
        {
            UnityEngine.Object @object = null;
            bool result1 = (bool)@object;
            var invoker19 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker19.Invoke(null, @object);
            invoker19.Invoke(null);
        }

        [Preserve]
        public static void MakeUnstaticOnPlay_op_Inequality()
        {
            UnityEngine.Object @object1 = null, @object2 = null;
            bool result1 = (@object1 != @object2);
            var invoker21 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker21.Invoke(null, @object1, @object2);
            invoker21.Invoke(null);
        }

        [Preserve]
        public static void ManagedLight_op_Equality()
        {
            UnityEngine.Object @object1 = null, @object2 = null;
            bool result1 = (@object1 == @object2);
            var invoker22 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker22.Invoke(null, @object1, @object2);
            invoker22.Invoke(null);
        }

        [Preserve]
        public static void ManagedLight_op_Implicit()
        {
            UnityEngine.Object @object = null;
            bool result1 = (bool)@object;
            var invoker24 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker24.Invoke(null, @object);
            invoker24.Invoke(null);
        }

        [Preserve]
        public static void ManagedLight_op_Inequality()
        {
            UnityEngine.Object @object1 = null, @object2 = null;
            bool result1 = (@object1 != @object2);
            var invoker26 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker26.Invoke(null, @object1, @object2);
            invoker26.Invoke(null);
        }

        [Preserve]
        public static void MaskFade_Controller_op_Equality()
        {
            UnityEngine.Object @object1 = null, @object2 = null;
            bool result1 = (@object1 == @object2);
            var invoker23 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker23.Invoke(null, @object1, @object2);
            invoker23.Invoke(null);
        }

        [Preserve]
        public static void MaskFade_Controller_op_Implicit()
        {
            UnityEngine.Object @object = null;
            bool result1 = (bool)@object;
            var invoker25 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker25.Invoke(null, @object);
            invoker25.Invoke(null);
        }

        [Preserve]
        public static void MaskFade_Controller_op_Inequality()
        {
            UnityEngine.Object @object1 = null, @object2 = null;
            bool result1 = (@object1 != @object2);
            var invoker27 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker27.Invoke(null, @object1, @object2);
            invoker27.Invoke(null);
        }

        [Preserve]
        public static void MatchTransform_op_Equality()
        {
            UnityEngine.Object @object1 = null, @object2 = null;
            bool result1 = (@object1 == @object2);
            var invoker16 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker16.Invoke(null, @object1, @object2);
            invoker16.Invoke(null);
        }

        [Preserve]
        public static void MatchTransform_op_Implicit()
        {
            UnityEngine.Object @object = null;
            bool result1 = (bool)@object;
            var invoker18 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker18.Invoke(null, @object);
            invoker18.Invoke(null);
        }

        [Preserve]
        public static void MatchTransform_op_Inequality()
        {
            UnityEngine.Object @object1 = null, @object2 = null;
            bool result1 = (@object1 != @object2);
            var invoker20 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker20.Invoke(null, @object1, @object2);
            invoker20.Invoke(null);
        }

        [Preserve]
        public static void MaterialController_op_Equality()
        {
            UnityEngine.Object @object1 = null, @object2 = null;
            // MaterialController gets the three operator stubs and, further down, a stub for an
            // instance method reached through it.
            bool result1 = (@object1 == @object2);
            var invoker21 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker21.Invoke(null, @object1, @object2);
            invoker21.Invoke(null);
        }

        [Preserve]
        public static void MaterialController_op_Implicit()
        {
            UnityEngine.Object @object = null;
            bool result1 = (bool)@object;
            var invoker23 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker23.Invoke(null, @object);
            invoker23.Invoke(null);
        }

        [Preserve]
        public static void MaterialController_op_Inequality()
        {
            UnityEngine.Object @object1 = null, @object2 = null;
            bool result1 = (@object1 != @object2);
            var invoker25 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker25.Invoke(null, @object1, @object2);
            invoker25.Invoke(null);
        }

        /// <summary>
        /// Unlike the operator stubs, this one calls a member through MaterialController, so the
        /// local is typed as MaterialController rather than UnityEngine.Object.
        /// </summary>
        [Preserve]
        public static void MaterialController_SelectEmission()
        {
            MaterialController @materialController = null;
            // The value 0 has no bearing on which overload is chosen; only the int type matters.
            int @emissionIndex = 0;
            // Calling SelectEmission directly keeps that member referenced, so stripping leaves it
            // in and the ahead-of-time compiler emits it.
            @materialController.SelectEmission(@emissionIndex);
            // int is a value type. AOT generic code can be shared across reference-type arguments,
            // but value-type arguments need their own instantiation, so
            // InstanceActionInvoker<MaterialController, int> has to be spelled out for the build
            // to contain it.
            var invoker30 = new InstanceActionInvoker<MaterialController, int>( null);
            // The instance invoker takes the target object first and the argument second,
            // mirroring the direct call above.
            invoker30.Invoke(@materialController,@emissionIndex);
            // As with the static stubs, a second call passes only the target, referencing the
            // shorter call form for the same closed type.
            invoker30.Invoke(@materialController);
        }

        [Preserve]
        public static void MaterialEvents_op_Equality()
        {
            UnityEngine.Object @object1 = null, @object2 = null;
            bool result1 = (@object1 == @object2);
            var invoker19 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker19.Invoke(null, @object1, @object2);
            invoker19.Invoke(null);
        }

        [Preserve]
        public static void MaterialEvents_op_Implicit()
        {
            UnityEngine.Object @object = null;
            bool result1 = (bool)@object;
            var invoker21 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker21.Invoke(null, @object);
            invoker21.Invoke(null);
        }

        [Preserve]
        public static void MaterialEvents_op_Inequality()
        {
            UnityEngine.Object @object1 = null, @object2 = null;
            bool result1 = (@object1 != @object2);
            var invoker23 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker23.Invoke(null, @object1, @object2);
            invoker23.Invoke(null);
        }

        /// <summary>
        /// This stub mirrors the SelectEmission one, but with a reference-type argument,
        /// UnityEngine.Material, for a member reached through MaterialEvents.
        /// </summary>
        [Preserve]
        public static void MaterialEvents_SetMaterial()
        {
            MaterialEvents @materialEvents = null;
            UnityEngine.Material @material = null;
            // A method call is a valid statement on its own, so unlike the operator stubs nothing
            // is captured into a local here.
            @materialEvents.SetMaterial(@material);
            // Both type arguments are reference types, so the closed
            // InstanceActionInvoker<MaterialEvents, UnityEngine.Material> may share code with
            // other reference-type instantiations. Naming it still makes the closed type itself
            // appear in the build.
            var invoker29 = new InstanceActionInvoker<MaterialEvents, UnityEngine.Material>( null);
            invoker29.Invoke(@materialEvents,@material);
            invoker29.Invoke(@materialEvents);
        }

        [Preserve]
        public static void MaterialListAsset_op_Equality()
        {
            UnityEngine.Object @object1 = null, @object2 = null;
            bool result1 = (@object1 == @object2);
            var invoker20 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker20.Invoke(null, @object1, @object2);
            invoker20.Invoke(null);
        }

        [Preserve]
        public static void MaterialListAsset_op_Implicit()
        {
            UnityEngine.Object @object = null;
            bool result1 = (bool)@object;
            var invoker22 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker22.Invoke(null, @object);
            invoker22.Invoke(null);
        }

        [Preserve]
        public static void MaterialListAsset_op_Inequality()
        {
            UnityEngine.Object @object1 = null, @object2 = null;
            bool result1 = (@object1 != @object2);
            var invoker24 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker24.Invoke(null, @object1, @object2);
            invoker24.Invoke(null);
        }

        [Preserve]
        public static void MaterialShowcaseRotationScript_op_Equality()
        {
            UnityEngine.Object @object1 = null, @object2 = null;
            bool result1 = (@object1 == @object2);
            var invoker19 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker19.Invoke(null, @object1, @object2);
            invoker19.Invoke(null);
        }

        [Preserve]
        public static void MaterialShowcaseRotationScript_op_Implicit()
        {
            UnityEngine.Object @object = null;
            bool result1 = (bool)@object;
            var invoker21 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker21.Invoke(null, @object);
            invoker21.Invoke(null);
        }

        [Preserve]
        public static void MaterialShowcaseRotationScript_op_Inequality()
        {
            UnityEngine.Object @object1 = null, @object2 = null;
            bool result1 = (@object1 != @object2);
            var invoker23 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker23.Invoke(null, @object1, @object2);
            invoker23.Invoke(null);
        }

        [Preserve]
        public static void MinecartController_op_Equality()
        {
            // MinecartController's equality stub follows the same form as every other equality
            // stub in this file, with its two null operands comparing equal.
            UnityEngine.Object @object1 = null, @object2 = null;
            bool result1 = (@object1 == @object2);
            var invoker22 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker22.Invoke(null, @object1, @object2);
            invoker22.Invoke(null);
        }
    }

}
