/*
 * Ahead-of-time compiled builds cannot generate code at run time, so each method here writes out,
 * in compiled form, a member that is otherwise reached only through reflection or through Ludiq's
 * generic invokers and accessors. The members covered are operators, properties, instance methods
 * and constructors. Every method pairs a direct use of the member with a closed generic invoker or
 * accessor built for the same signature, so both the member and that generic instantiation exist
 * in the build. The Preserve attribute keeps Unity's code stripping from removing the stubs.
 * Nothing here depends on the values involved, since the bodies pass only nulls and false.
 */
namespace Ludiq.Generated.Aot
{
    using global::NordeLix.Platformer.Interaction;
    using System;
    using System.Collections.Generic;
    using UnityEngine;
    using UnityEngine.Scripting;

    public partial class AotStubs
    {
        /// <summary>
        /// The stub is named after Slider_EventHelper, but it references only the equality operator
        /// that UnityEngine.Object declares. Every stub in this group whose name ends in
        /// op_Equality has this same body, so each of those names keeps the same operator and the
        /// same invoker instantiation.
        /// </summary>
        [Preserve]
        public static void Slider_EventHelper_op_Equality()
        {
            // Both locals are typed as UnityEngine.Object rather than a derived type. The C#
            // compiler picks the operator from the static types of the operands, so this typing is
            // what binds the comparison below to UnityEngine.Object's overload.
            UnityEngine.Object obj1 = null;
            UnityEngine.Object obj2 = null;
            // A bare comparison is not a valid C# statement, so the result is assigned to a local.
            // UnityEngine.Object overloads == so that a destroyed object compares equal to null.
            // This line references that overload and not plain reference equality.
            bool flag = obj1 == obj2;
            // The type arguments follow the operator's signature: two UnityEngine.Object
            // parameters and a bool result. AOT compilation needs this exact closed generic type
            // written out, or reflective calls that build it at run time have no code to use.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            // The first argument goes where an invoker would take a target instance. A static
            // operator has no instance, so it is null here too. This call matches the operator's
            // arity and types. The single-argument call below uses the invoker's other call shape.
            invoker.Invoke(null, obj1, obj2);
            invoker.Invoke(null);
        }

        /// <summary>
        /// This stub covers UnityEngine.Object's implicit conversion to bool, which compiles to a
        /// static method named op_Implicit. That conversion is why this stub and the equality stubs
        /// exist for each behaviour name.
        /// </summary>
        [Preserve]
        public static void Slider_EventHelper_op_Implicit()
        {
            UnityEngine.Object obj1 = null;
            // Assigning a UnityEngine.Object to a bool local applies the implicit conversion. It
            // yields false for null or destroyed objects. This is the same test as writing if
            // (obj) in a script.
            bool flag = obj1;
            // This is two type arguments, not three, because the conversion takes one
            // UnityEngine.Object and returns bool. It needs its own instantiation separate from
            // the one used for the comparison operators.
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, obj1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// The != operator is a separate static method from ==, so it needs its own stub even
        /// though its body differs by one token.
        /// </summary>
        [Preserve]
        public static void Slider_EventHelper_op_Inequality()
        {
            UnityEngine.Object obj1 = null;
            UnityEngine.Object obj2 = null;
            // This binds to UnityEngine.Object's overloaded inequality, which uses the same
            // destroyed-object rule as ==. For example, a destroyed object compared with null
            // gives false here.
            bool flag = obj1 != obj2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, obj1, obj2);
            invoker.Invoke(null);
        }

        /// <summary>
        /// The SmoothRotate stubs repeat the equality, conversion and inequality bodies above. The
        /// operators are inherited from UnityEngine.Object, so the prefix only gives each stub a
        /// separate name.
        /// </summary>
        [Preserve]
        public static void SmoothRotate_op_Equality()
        {
            UnityEngine.Object obj1 = null;
            UnityEngine.Object obj2 = null;
            bool flag = obj1 == obj2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, obj1, obj2);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void SmoothRotate_op_Implicit()
        {
            UnityEngine.Object obj1 = null;
            bool flag = obj1;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, obj1);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void SmoothRotate_op_Inequality()
        {
            UnityEngine.Object obj1 = null;
            UnityEngine.Object obj2 = null;
            bool flag = obj1 != obj2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, obj1, obj2);
            invoker.Invoke(null);
        }

        /// <summary>
        /// SmoothTranslate gets the same three operator stubs. Adding another behaviour name means
        /// copying all three and changing only the method names.
        /// </summary>
        [Preserve]
        public static void SmoothTranslate_op_Equality()
        {
            UnityEngine.Object obj1 = null;
            UnityEngine.Object obj2 = null;
            bool flag = obj1 == obj2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, obj1, obj2);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void SmoothTranslate_op_Implicit()
        {
            UnityEngine.Object obj1 = null;
            bool flag = obj1;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, obj1);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void SmoothTranslate_op_Inequality()
        {
            UnityEngine.Object obj1 = null;
            UnityEngine.Object obj2 = null;
            bool flag = obj1 != obj2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, obj1, obj2);
            invoker.Invoke(null);
        }

        /// <summary>
        /// The SnowballController stubs are the same operator trio, again bound to
        /// UnityEngine.Object and not to anything declared on SnowballController.
        /// </summary>
        [Preserve]
        public static void SnowballController_op_Equality()
        {
            UnityEngine.Object obj1 = null;
            UnityEngine.Object obj2 = null;
            bool flag = obj1 == obj2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, obj1, obj2);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void SnowballController_op_Implicit()
        {
            UnityEngine.Object obj1 = null;
            bool flag = obj1;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, obj1);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void SnowballController_op_Inequality()
        {
            UnityEngine.Object obj1 = null;
            UnityEngine.Object obj2 = null;
            bool flag = obj1 != obj2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, obj1, obj2);
            invoker.Invoke(null);
        }

        /// <summary>
        /// This stub covers an instance method with no parameters and no return value. Its invoker
        /// is parameterized only by the declaring type, SnowballSpawnController.
        /// </summary>
        [Preserve]
        public static void SnowballSpawnController_CleanList()
        {
            ((SnowballSpawnController) null).CleanList();
            // The direct call just above is what keeps CleanList itself in the build. The cast
            // gives the null receiver the static type needed to resolve the method. The invoker
            // instantiation is closed over that same declaring type.
            InstanceActionInvoker<SnowballSpawnController> invoker = new InstanceActionInvoker<SnowballSpawnController>(null);
            invoker.Invoke(null);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Only the setter of DropPrefab is referenced, through both a direct assignment and
        /// SetValue. Its getter is not kept by this stub.
        /// </summary>
        [Preserve]
        public static void SnowballSpawnController_DropPrefab()
        {
            ((SnowballSpawnController) null).DropPrefab = null;
            // The accessor's second type argument, GameObject, must match the property's type for
            // the instantiation to fit the setter that the assignment above references.
            new InstancePropertyAccessor<SnowballSpawnController, GameObject>(null).SetValue(null, null);
        }

        /// <summary>
        /// Only the getter of numberOfBalls is referenced, both directly and through GetValue. No
        /// setter appears in this stub.
        /// </summary>
        [Preserve]
        public static void SnowballSpawnController_numberOfBalls()
        {
            // Reading a property is not a valid statement on its own, so the value is stored in a
            // local that nothing reads afterwards.
            int a = ((SnowballSpawnController) null).numberOfBalls;
            // The int type argument closes the accessor over a value type. AOT compilers generate
            // separate code for value-type instantiations, so this one cannot reuse the
            // reference-type accessor above.
            new InstancePropertyAccessor<SnowballSpawnController, int>(null).GetValue(null);
        }

        /// <summary>
        /// SnowballSpawnController also gets the standard operator trio, beside its own member
        /// stubs. These operators still come from UnityEngine.Object.
        /// </summary>
        [Preserve]
        public static void SnowballSpawnController_op_Equality()
        {
            UnityEngine.Object obj1 = null;
            UnityEngine.Object obj2 = null;
            bool flag = obj1 == obj2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, obj1, obj2);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void SnowballSpawnController_op_Implicit()
        {
            UnityEngine.Object obj1 = null;
            bool flag = obj1;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, obj1);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void SnowballSpawnController_op_Inequality()
        {
            UnityEngine.Object obj1 = null;
            UnityEngine.Object obj2 = null;
            bool flag = obj1 != obj2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, obj1, obj2);
            invoker.Invoke(null);
        }

        /// <summary>
        /// SpawnNew has the same shape as CleanList: an instance action with no parameters. Its
        /// stub therefore uses the same InstanceActionInvoker instantiation.
        /// </summary>
        [Preserve]
        public static void SnowballSpawnController_SpawnNew()
        {
            ((SnowballSpawnController) null).SpawnNew();
            // This repeats the instantiation from the CleanList stub. Having it appear twice does
            // no harm, because the closed generic type is generated only once.
            InstanceActionInvoker<SnowballSpawnController> invoker = new InstanceActionInvoker<SnowballSpawnController>(null);
            invoker.Invoke(null);
            invoker.Invoke(null);
        }

        /// <summary>
        /// The SpawnEffect operator stubs follow the same pattern. Only the names differ from the
        /// trios above.
        /// </summary>
        [Preserve]
        public static void SpawnEffect_op_Equality()
        {
            UnityEngine.Object obj1 = null;
            UnityEngine.Object obj2 = null;
            bool flag = obj1 == obj2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, obj1, obj2);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void SpawnEffect_op_Implicit()
        {
            UnityEngine.Object obj1 = null;
            bool flag = obj1;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, obj1);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void SpawnEffect_op_Inequality()
        {
            UnityEngine.Object obj1 = null;
            UnityEngine.Object obj2 = null;
            bool flag = obj1 != obj2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, obj1, obj2);
            invoker.Invoke(null);
        }

        /// <summary>
        /// SpeedFromAngle gets the same three operator stubs.
        /// </summary>
        [Preserve]
        public static void SpeedFromAngle_op_Equality()
        {
            UnityEngine.Object obj1 = null;
            UnityEngine.Object obj2 = null;
            bool flag = obj1 == obj2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, obj1, obj2);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void SpeedFromAngle_op_Implicit()
        {
            UnityEngine.Object obj1 = null;
            bool flag = obj1;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, obj1);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void SpeedFromAngle_op_Inequality()
        {
            UnityEngine.Object obj1 = null;
            UnityEngine.Object obj2 = null;
            bool flag = obj1 != obj2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, obj1, obj2);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Although the name says SpikeController, the property referenced is enabled on Behaviour.
        /// That is where it is declared, so Behaviour is the type the accessor is closed over.
        /// </summary>
        [Preserve]
        public static void SpikeController_enabled()
        {
            // The read here and the write to false on the next line keep both the getter and the
            // setter of Behaviour.enabled.
            bool a = ((Behaviour) null).enabled;
            ((Behaviour) null).enabled = false;
            // One accessor calls both GetValue and SetValue, which covers both directions. This
            // matches the direct get and set above, where only the getter or only the setter was
            // used for SnowballSpawnController.
            InstancePropertyAccessor<Behaviour, bool> accessor = new InstancePropertyAccessor<Behaviour, bool>(null);
            accessor.GetValue(null);
            accessor.SetValue(null, false);
        }

        /// <summary>
        /// SpikeController's operator stubs match those of every other behaviour name.
        /// </summary>
        [Preserve]
        public static void SpikeController_op_Equality()
        {
            UnityEngine.Object obj1 = null;
            UnityEngine.Object obj2 = null;
            bool flag = obj1 == obj2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, obj1, obj2);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void SpikeController_op_Implicit()
        {
            UnityEngine.Object obj1 = null;
            bool flag = obj1;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, obj1);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void SpikeController_op_Inequality()
        {
            UnityEngine.Object obj1 = null;
            UnityEngine.Object obj2 = null;
            bool flag = obj1 != obj2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, obj1, obj2);
            invoker.Invoke(null);
        }

        /// <summary>
        /// The Spikes stubs are another copy of the UnityEngine.Object operator trio.
        /// </summary>
        [Preserve]
        public static void Spikes_op_Equality()
        {
            UnityEngine.Object obj1 = null;
            UnityEngine.Object obj2 = null;
            bool flag = obj1 == obj2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, obj1, obj2);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void Spikes_op_Implicit()
        {
            UnityEngine.Object obj1 = null;
            bool flag = obj1;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, obj1);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void Spikes_op_Inequality()
        {
            UnityEngine.Object obj1 = null;
            UnityEngine.Object obj2 = null;
            bool flag = obj1 != obj2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, obj1, obj2);
            invoker.Invoke(null);
        }

        /// <summary>
        /// SpinningTopMachine gets the same operator trio.
        /// </summary>
        [Preserve]
        public static void SpinningTopMachine_op_Equality()
        {
            UnityEngine.Object obj1 = null;
            UnityEngine.Object obj2 = null;
            bool flag = obj1 == obj2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, obj1, obj2);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void SpinningTopMachine_op_Implicit()
        {
            UnityEngine.Object obj1 = null;
            bool flag = obj1;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, obj1);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void SpinningTopMachine_op_Inequality()
        {
            UnityEngine.Object obj1 = null;
            UnityEngine.Object obj2 = null;
            bool flag = obj1 != obj2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, obj1, obj2);
            invoker.Invoke(null);
        }

        /// <summary>
        /// StandOnInteractable gets the operator trio here, and then a method stub that goes
        /// through its base type.
        /// </summary>
        [Preserve]
        public static void StandOnInteractable_op_Equality()
        {
            UnityEngine.Object obj1 = null;
            UnityEngine.Object obj2 = null;
            bool flag = obj1 == obj2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, obj1, obj2);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void StandOnInteractable_op_Implicit()
        {
            UnityEngine.Object obj1 = null;
            bool flag = obj1;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, obj1);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void StandOnInteractable_op_Inequality()
        {
            UnityEngine.Object obj1 = null;
            UnityEngine.Object obj2 = null;
            bool flag = obj1 != obj2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, obj1, obj2);
            invoker.Invoke(null);
        }

        /// <summary>
        /// SetInteractableActive is reached through a cast to Interactable, so the method is
        /// resolved on that type. This stub uses the non-generic ReflectionInvoker rather than a
        /// typed invoker, so no generic instantiation is closed over the bool parameter.
        /// </summary>
        [Preserve]
        public static void StandOnInteractable_SetInteractableActive()
        {
            // The argument is held in a local so that the same bool value feeds both the direct
            // call and the invoker call.
            bool interactableActive = false;
            ((Interactable) null).SetInteractableActive(interactableActive);
            ReflectionInvoker invoker = new ReflectionInvoker(null);
            // As with the other invokers, this is called once with the argument and once without
            // it.
            invoker.Invoke(null, interactableActive);
            invoker.Invoke(null);
        }

        /// <summary>
        /// StandOnInteractable_Damage gets its own operator trio, with the same bodies as the
        /// StandOnInteractable ones.
        /// </summary>
        [Preserve]
        public static void StandOnInteractable_Damage_op_Equality()
        {
            UnityEngine.Object obj1 = null;
            UnityEngine.Object obj2 = null;
            bool flag = obj1 == obj2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, obj1, obj2);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void StandOnInteractable_Damage_op_Implicit()
        {
            UnityEngine.Object obj1 = null;
            bool flag = obj1;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, obj1);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void StandOnInteractable_Damage_op_Inequality()
        {
            UnityEngine.Object obj1 = null;
            UnityEngine.Object obj2 = null;
            bool flag = obj1 != obj2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, obj1, obj2);
            invoker.Invoke(null);
        }

        /// <summary>
        /// StrikeInteractable follows the standard operator trio.
        /// </summary>
        [Preserve]
        public static void StrikeInteractable_op_Equality()
        {
            UnityEngine.Object obj1 = null;
            UnityEngine.Object obj2 = null;
            bool flag = obj1 == obj2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, obj1, obj2);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void StrikeInteractable_op_Implicit()
        {
            UnityEngine.Object obj1 = null;
            bool flag = obj1;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, obj1);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void StrikeInteractable_op_Inequality()
        {
            UnityEngine.Object obj1 = null;
            UnityEngine.Object obj2 = null;
            bool flag = obj1 != obj2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, obj1, obj2);
            invoker.Invoke(null);
        }

        /// <summary>
        /// The string operator compares by value, and two null strings compare equal. This is the
        /// only equality stub here whose operands are not UnityEngine.Object, so it needs its own
        /// StaticFunctionInvoker instantiation.
        /// </summary>
        [Preserve]
        public static void string_op_Equality()
        {
            string str1 = null;
            string str2 = null;
            bool flag = str1 == str2;
            // Closing over string rather than UnityEngine.Object is what makes this a different
            // instantiation from the one in the behaviour stubs.
            StaticFunctionInvoker<string, string, bool> invoker = new StaticFunctionInvoker<string, string, bool>(null);
            invoker.Invoke(null, str1, str2);
            invoker.Invoke(null);
        }

        /// <summary>
        /// String inequality has the same signature as string equality and so reuses the same
        /// closed invoker type.
        /// </summary>
        [Preserve]
        public static void string_op_Inequality()
        {
            string str1 = null;
            string str2 = null;
            // This binds to string's != operator, which returns the negation of the value
            // comparison. For example, "a" != "a" gives false.
            bool flag = str1 != str2;
            StaticFunctionInvoker<string, string, bool> invoker = new StaticFunctionInvoker<string, string, bool>(null);
            invoker.Invoke(null, str1, str2);
            invoker.Invoke(null);
        }

        /// <summary>
        /// SwitchBehaviourBase gets the usual trio. The next group, SwitcherBehaviourBase, is a
        /// separately named set with identical bodies.
        /// </summary>
        [Preserve]
        public static void SwitchBehaviourBase_op_Equality()
        {
            UnityEngine.Object obj1 = null;
            UnityEngine.Object obj2 = null;
            bool flag = obj1 == obj2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, obj1, obj2);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void SwitchBehaviourBase_op_Implicit()
        {
            UnityEngine.Object obj1 = null;
            bool flag = obj1;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, obj1);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void SwitchBehaviourBase_op_Inequality()
        {
            UnityEngine.Object obj1 = null;
            UnityEngine.Object obj2 = null;
            bool flag = obj1 != obj2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, obj1, obj2);
            invoker.Invoke(null);
        }

        /// <summary>
        /// The SwitcherBehaviourBase operator stubs are the same as those for SwitchBehaviourBase.
        /// </summary>
        [Preserve]
        public static void SwitcherBehaviourBase_op_Equality()
        {
            UnityEngine.Object obj1 = null;
            UnityEngine.Object obj2 = null;
            bool flag = obj1 == obj2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, obj1, obj2);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void SwitcherBehaviourBase_op_Implicit()
        {
            UnityEngine.Object obj1 = null;
            bool flag = obj1;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, obj1);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void SwitcherBehaviourBase_op_Inequality()
        {
            UnityEngine.Object obj1 = null;
            UnityEngine.Object obj2 = null;
            bool flag = obj1 != obj2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, obj1, obj2);
            invoker.Invoke(null);
        }

        /// <summary>
        /// SwordsmanAnimatorDispatcher follows the same operator pattern.
        /// </summary>
        [Preserve]
        public static void SwordsmanAnimatorDispatcher_op_Equality()
        {
            UnityEngine.Object obj1 = null;
            UnityEngine.Object obj2 = null;
            bool flag = obj1 == obj2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, obj1, obj2);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void SwordsmanAnimatorDispatcher_op_Implicit()
        {
            UnityEngine.Object obj1 = null;
            bool flag = obj1;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, obj1);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void SwordsmanAnimatorDispatcher_op_Inequality()
        {
            UnityEngine.Object obj1 = null;
            UnityEngine.Object obj2 = null;
            bool flag = obj1 != obj2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, obj1, obj2);
            invoker.Invoke(null);
        }

        /// <summary>
        /// SwordsmanStateMachine gets the same three operator stubs.
        /// </summary>
        [Preserve]
        public static void SwordsmanStateMachine_op_Equality()
        {
            UnityEngine.Object obj1 = null;
            UnityEngine.Object obj2 = null;
            bool flag = obj1 == obj2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, obj1, obj2);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void SwordsmanStateMachine_op_Implicit()
        {
            UnityEngine.Object obj1 = null;
            bool flag = obj1;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, obj1);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void SwordsmanStateMachine_op_Inequality()
        {
            UnityEngine.Object obj1 = null;
            UnityEngine.Object obj2 = null;
            bool flag = obj1 != obj2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, obj1, obj2);
            invoker.Invoke(null);
        }

        /// <summary>
        /// This stub keeps only the parameterless constructor of List&lt;LipSyncData&gt;. The new
        /// list is discarded, and no Add, Count or indexer members are referenced here.
        /// </summary>
        [Preserve]
        public static void System_Collections_Generic_List_RogoDigital_Lipsync_LipSyncData_ctor()
        {
            // A constructor call is a valid statement by itself, so no local is needed, unlike the
            // property reads above.
            new List<RogoDigital.Lipsync.LipSyncData>();
        }

        /// <summary>
        /// This does the same for List&lt;GameObject&gt;. It keeps that closed list type's
        /// parameterless constructor available to code that creates the list through reflection.
        /// </summary>
        [Preserve]
        public static void System_Collections_Generic_List_UnityEngine_GameObject_ctor()
        {
            new List<GameObject>();
        }

        /// <summary>
        /// Target has the same equality body as the other behaviour stubs. It also binds to
        /// UnityEngine.Object's == and uses the same StaticFunctionInvoker instantiation.
        /// </summary>
        [Preserve]
        public static void Target_op_Equality()
        {
            UnityEngine.Object obj1 = null;
            UnityEngine.Object obj2 = null;
            bool flag = obj1 == obj2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, obj1, obj2);
            invoker.Invoke(null);
        }
    }
}
