/*
 * Keeps a set of members and closed generic Ludiq invoker and accessor types in player builds.
 * Each [Preserve] static method first uses a member directly: an operator, a property, a field, a
 * constructor or an instance method. It then builds the matching Ludiq invoker or accessor over a
 * null reflection handle and calls its Invoke, GetValue or SetValue overloads. The direct use
 * binds the call to the concrete member. Constructing the invoker names a closed generic type such
 * as StaticFunctionInvoker<UnityEngine.Object, bool>, so that instantiation exists when code is
 * compiled ahead of time and unused code is stripped. No method here calls another, no state is
 * shared, and every receiver and handle is null, so the bodies hold references rather than data.
 */
using UnityEngine.Scripting;
using UnityEngine;
using Ludiq;
namespace Ludiq.Generated.Aot
{
    public partial class AotStubs
    {
        /// <summary>
        /// The [Preserve] attribute from UnityEngine.Scripting keeps this method through Unity's
        /// managed code stripping even though nothing in this file calls it. Without it the
        /// stripper could drop the method, and with it every member and generic instantiation it
        /// references.
        /// </summary>
        [Preserve]
        public static void HEU_ScriptParameterExample_op_Implicit()
        {
            // Casting a UnityEngine.Object to bool binds to its implicit bool operator, which
            // reports whether the object exists. With the null local here it yields false. The
            // discard turns the expression into a statement without storing the result.
            UnityEngine.Object self_1 = null; _ = (bool)self_1;
            // Naming the closed type StaticFunctionInvoker<UnityEngine.Object, bool> is what makes
            // the build keep that instantiation. The first type argument is the operand and the
            // last is the result. The null MethodInfo means no real method is bound.
            StaticFunctionInvoker<UnityEngine.Object, bool> invokerOfToBool = new StaticFunctionInvoker<UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
            // Both Invoke overloads are referenced so each call form is kept for this closed type:
            // this one takes the target and the operand, and the next line takes the target alone.
            invokerOfToBool.Invoke(null, self_1);
            invokerOfToBool.Invoke(null);
        }

        /// <summary>
        /// The equality stubs follow the same pattern with two UnityEngine.Object operands. The
        /// operand pair plus the bool result form StaticFunctionInvoker&lt;UnityEngine.Object,
        /// UnityEngine.Object, bool&gt;, a different instantiation from the one-operand bool
        /// invoker above.
        /// </summary>
        [Preserve]
        public static void HEU_ScriptParameterExample_op_Equality()
        {
            // Because both locals are typed as UnityEngine.Object, == binds to that class's
            // overloaded equality operator rather than plain reference equality. For the two nulls
            // here it gives true.
            UnityEngine.Object leftUnityObject = null; UnityEngine.Object rightUnityObject = null; _ = leftUnityObject == rightUnityObject;
            // This has the same closed invoker type as every other equality and inequality stub in
            // the file. Only the operator it would be bound to differs, and that is carried by the
            // MethodInfo, which is null here.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invokerOfOp_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
            // The two-argument Invoke passes the left and right operands after the null target.
            // The following single-argument call references the overload that takes no operands.
            invokerOfOp_Equality.Invoke(null, leftUnityObject, rightUnityObject);
            invokerOfOp_Equality.Invoke(null);
        }

        /// <summary>
        /// The inequality stub mirrors the equality one. It differs only in the operator it binds
        /// to and in the local name of the invoker.
        /// </summary>
        [Preserve]
        public static void HEU_ScriptParameterExample_op_Inequality()
        {
            // != binds to UnityEngine.Object's inequality operator, again because of the declared
            // operand type. With both sides null it gives false, the opposite of the equality stub
            // above.
            UnityEngine.Object leftUnityObject = null; UnityEngine.Object rightUnityObject = null; _ = leftUnityObject != rightUnityObject;
            // Two-operand static invoker over a null handle. Its closed type is identical to the
            // equality invoker's, since both operators take two UnityEngine.Object values and
            // return bool.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invokerOfOp_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
            invokerOfOp_Inequality.Invoke(null, leftUnityObject, rightUnityObject);
            invokerOfOp_Inequality.Invoke(null);
        }

        /// <summary>
        /// The ScriptCallback stubs repeat the three operator stubs above under another name
        /// prefix. The operands are still typed as UnityEngine.Object, so they reference the same
        /// operators and the same closed invoker types.
        /// </summary>
        [Preserve]
        public static void HEU_ScriptCallbackExample_op_Implicit()
        {
            // The null UnityEngine.Object cast to bool gives false, exactly as in the
            // ScriptParameter stub.
            UnityEngine.Object self_1 = null; _ = (bool)self_1;
            StaticFunctionInvoker<UnityEngine.Object, bool> invokerOfToBool = new StaticFunctionInvoker<UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
            invokerOfToBool.Invoke(null, self_1);
            invokerOfToBool.Invoke(null);
        }

        /// <summary>
        /// Equality stub for the ScriptCallback prefix. It has the same operand types and invoker
        /// type as before.
        /// </summary>
        [Preserve]
        public static void HEU_ScriptCallbackExample_op_Equality()
        {
            UnityEngine.Object leftUnityObject = null; UnityEngine.Object rightUnityObject = null; _ = leftUnityObject == rightUnityObject;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invokerOfOp_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
            invokerOfOp_Equality.Invoke(null, leftUnityObject, rightUnityObject);
            invokerOfOp_Equality.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for the ScriptCallback prefix. The body matches the other inequality
        /// stubs line for line.
        /// </summary>
        [Preserve]
        public static void HEU_ScriptCallbackExample_op_Inequality()
        {
            UnityEngine.Object leftUnityObject = null; UnityEngine.Object rightUnityObject = null; _ = leftUnityObject != rightUnityObject;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invokerOfOp_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
            invokerOfOp_Inequality.Invoke(null, leftUnityObject, rightUnityObject);
            invokerOfOp_Inequality.Invoke(null);
        }

        /// <summary>
        /// HEU_ExampleInstanceCustomAttribute has only an inequality stub. It uses the same
        /// operator and the same StaticFunctionInvoker&lt;UnityEngine.Object, UnityEngine.Object,
        /// bool&gt; instantiation as the other inequality stubs.
        /// </summary>
        [Preserve]
        public static void HEU_ExampleInstanceCustomAttribute_op_Inequality()
        {
            UnityEngine.Object leftUnityObject = null; UnityEngine.Object rightUnityObject = null; _ = leftUnityObject != rightUnityObject;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invokerOfOp_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
            invokerOfOp_Inequality.Invoke(null, leftUnityObject, rightUnityObject);
            invokerOfOp_Inequality.Invoke(null);
        }

        /// <summary>
        /// Each group of stubs under one name prefix references UnityEngine.Object's bool, equality
        /// and inequality operators again. Because the operand type stays UnityEngine.Object, the
        /// method names differ but the members and closed types they keep are identical.
        /// </summary>
        [Preserve]
        public static void NordeLix_Tools_Utilities_op_Implicit()
        {
            // A null operand gives false from the bool operator. The invoker below is the
            // one-operand bool instantiation again.
            UnityEngine.Object self_1 = null; _ = (bool)self_1;
            StaticFunctionInvoker<UnityEngine.Object, bool> invokerOfToBool = new StaticFunctionInvoker<UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
            invokerOfToBool.Invoke(null, self_1);
            invokerOfToBool.Invoke(null);
        }

        /// <summary>
        /// Equality stub under the Utilities prefix. The two null operands compare equal through
        /// Unity's operator.
        /// </summary>
        [Preserve]
        public static void NordeLix_Tools_Utilities_op_Equality()
        {
            UnityEngine.Object leftUnityObject = null; UnityEngine.Object rightUnityObject = null; _ = leftUnityObject == rightUnityObject;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invokerOfOp_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
            invokerOfOp_Equality.Invoke(null, leftUnityObject, rightUnityObject);
            invokerOfOp_Equality.Invoke(null);
        }

        /// <summary>
        /// Inequality stub under the Utilities prefix, with the same body as the others.
        /// </summary>
        [Preserve]
        public static void NordeLix_Tools_Utilities_op_Inequality()
        {
            UnityEngine.Object leftUnityObject = null; UnityEngine.Object rightUnityObject = null; _ = leftUnityObject != rightUnityObject;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invokerOfOp_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
            invokerOfOp_Inequality.Invoke(null, leftUnityObject, rightUnityObject);
            invokerOfOp_Inequality.Invoke(null);
        }

        /// <summary>
        /// The GroupPlacement prefix starts another identical trio of operator stubs.
        /// </summary>
        [Preserve]
        public static void NordeLix_Tools_GroupPlacement_op_Implicit()
        {
            UnityEngine.Object self_1 = null; _ = (bool)self_1;
            StaticFunctionInvoker<UnityEngine.Object, bool> invokerOfToBool = new StaticFunctionInvoker<UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
            invokerOfToBool.Invoke(null, self_1);
            invokerOfToBool.Invoke(null);
        }

        [Preserve]
        public static void NordeLix_Tools_GroupPlacement_op_Equality()
        {
            // Unity's == on the two null UnityEngine.Object locals gives true. The invoker below
            // names the shared two-operand closed type.
            UnityEngine.Object leftUnityObject = null; UnityEngine.Object rightUnityObject = null; _ = leftUnityObject == rightUnityObject;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invokerOfOp_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
            invokerOfOp_Equality.Invoke(null, leftUnityObject, rightUnityObject);
            invokerOfOp_Equality.Invoke(null);
        }

        [Preserve]
        public static void NordeLix_Tools_GroupPlacement_op_Inequality()
        {
            UnityEngine.Object leftUnityObject = null; UnityEngine.Object rightUnityObject = null; _ = leftUnityObject != rightUnityObject;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invokerOfOp_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
            invokerOfOp_Inequality.Invoke(null, leftUnityObject, rightUnityObject);
            invokerOfOp_Inequality.Invoke(null);
        }

        /// <summary>
        /// The MovingObject trio again references only UnityEngine.Object operators, because the
        /// operand locals are typed as the base class.
        /// </summary>
        [Preserve]
        public static void NordeLix_Platformer_MovingObject_op_Implicit()
        {
            UnityEngine.Object self_1 = null; _ = (bool)self_1;
            StaticFunctionInvoker<UnityEngine.Object, bool> invokerOfToBool = new StaticFunctionInvoker<UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
            invokerOfToBool.Invoke(null, self_1);
            invokerOfToBool.Invoke(null);
        }

        [Preserve]
        public static void NordeLix_Platformer_MovingObject_op_Equality()
        {
            UnityEngine.Object leftUnityObject = null; UnityEngine.Object rightUnityObject = null; _ = leftUnityObject == rightUnityObject;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invokerOfOp_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
            invokerOfOp_Equality.Invoke(null, leftUnityObject, rightUnityObject);
            invokerOfOp_Equality.Invoke(null);
        }

        [Preserve]
        public static void NordeLix_Platformer_MovingObject_op_Inequality()
        {
            // != on two nulls gives false. The invoker pairs the two UnityEngine.Object operands
            // with a bool result.
            UnityEngine.Object leftUnityObject = null; UnityEngine.Object rightUnityObject = null; _ = leftUnityObject != rightUnityObject;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invokerOfOp_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
            invokerOfOp_Inequality.Invoke(null, leftUnityObject, rightUnityObject);
            invokerOfOp_Inequality.Invoke(null);
        }

        /// <summary>
        /// The enabled property is declared on UnityEngine.Behaviour. The stub therefore reads and
        /// writes it through a Behaviour-typed receiver, not through the type named in the method
        /// name.
        /// </summary>
        [Preserve]
        public static void NordeLix_Platformer_RotatingObject_enabled()
        {
            // Reading the property and then assigning it references both its getter and its
            // setter. The receiver is a null Behaviour and default(bool) is false, so the body
            // holds references, not a meaningful state change.
            _ = ((UnityEngine.Behaviour)null).enabled;
            ((UnityEngine.Behaviour)null).enabled = default(bool);
            // InstancePropertyAccessor<UnityEngine.Behaviour, bool> is built over a null
            // PropertyInfo. The first type argument is the declaring type and the second is the
            // property's type.
            InstancePropertyAccessor<UnityEngine.Behaviour, bool> accessorOfenabled = new InstancePropertyAccessor<UnityEngine.Behaviour, bool>((System.Reflection.PropertyInfo)null);
            // GetValue and SetValue are each called once on the null target, so both accessor
            // paths are kept for this closed type.
            accessorOfenabled.GetValue(null);
            accessorOfenabled.SetValue(null, default(bool));
        }

        /// <summary>
        /// The RotatingObject operator trio follows the same pattern as the earlier groups.
        /// </summary>
        [Preserve]
        public static void NordeLix_Platformer_RotatingObject_op_Implicit()
        {
            UnityEngine.Object self_1 = null; _ = (bool)self_1;
            StaticFunctionInvoker<UnityEngine.Object, bool> invokerOfToBool = new StaticFunctionInvoker<UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
            invokerOfToBool.Invoke(null, self_1);
            invokerOfToBool.Invoke(null);
        }

        [Preserve]
        public static void NordeLix_Platformer_RotatingObject_op_Equality()
        {
            // Equality over two UnityEngine.Object nulls, using the same closed invoker type as
            // every other equality stub.
            UnityEngine.Object leftUnityObject = null; UnityEngine.Object rightUnityObject = null; _ = leftUnityObject == rightUnityObject;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invokerOfOp_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
            invokerOfOp_Equality.Invoke(null, leftUnityObject, rightUnityObject);
            invokerOfOp_Equality.Invoke(null);
        }

        [Preserve]
        public static void NordeLix_Platformer_RotatingObject_op_Inequality()
        {
            // Inequality over two UnityEngine.Object nulls, using the same closed invoker type as
            // every other inequality stub.
            UnityEngine.Object leftUnityObject = null; UnityEngine.Object rightUnityObject = null; _ = leftUnityObject != rightUnityObject;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invokerOfOp_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
            invokerOfOp_Inequality.Invoke(null, leftUnityObject, rightUnityObject);
            invokerOfOp_Inequality.Invoke(null);
        }

        /// <summary>
        /// The constructor stub has no invoker part. It only references the type's parameterless
        /// constructor so that the constructor is kept.
        /// </summary>
        [Preserve]
        public static void NordeLix_Platformer_HealthBase_ctor()
        {
            // The new expression is used as a statement. The created instance is not stored
            // anywhere, and the reference to the constructor is all that matters.
            new NordeLix.Platformer.HealthBase();
        }

        [Preserve]
        public static void NordeLix_Platformer_HealthBase_currentHealth()
        {
            // currentHealth is reached as a field on the concrete HealthBase type. It is read,
            // then assigned default(int), which is 0, through a null receiver.
            _ = ((NordeLix.Platformer.HealthBase)null).currentHealth;
            ((NordeLix.Platformer.HealthBase)null).currentHealth = default(int);
            // An InstanceFieldAccessor over a FieldInfo is used here rather than a property
            // accessor, since currentHealth is a field. The closed type pairs HealthBase with int.
            InstanceFieldAccessor<NordeLix.Platformer.HealthBase, int> accessorOfcurrentHealth = new InstanceFieldAccessor<NordeLix.Platformer.HealthBase, int>((System.Reflection.FieldInfo)null);
            // GetValue and then SetValue with 0 are both referenced, keeping the read and write
            // paths of this field accessor instantiation.
            accessorOfcurrentHealth.GetValue(null);
            accessorOfcurrentHealth.SetValue(null, default(int));
        }

        [Preserve]
        public static void NordeLix_Platformer_HealthBase_invulnerable()
        {
            // invulnerable gets the same read-then-assign treatment. default(bool) is false.
            _ = ((NordeLix.Platformer.HealthBase)null).invulnerable;
            ((NordeLix.Platformer.HealthBase)null).invulnerable = default(bool);
            // The bool value type yields InstanceFieldAccessor<HealthBase, bool>. This is a
            // distinct instantiation from the int one above, so it needs its own reference to be
            // kept.
            InstanceFieldAccessor<NordeLix.Platformer.HealthBase, bool> accessorOfinvulnerable = new InstanceFieldAccessor<NordeLix.Platformer.HealthBase, bool>((System.Reflection.FieldInfo)null);
            accessorOfinvulnerable.GetValue(null);
            accessorOfinvulnerable.SetValue(null, default(bool));
        }

        /// <summary>
        /// HealthBase's operator stubs reference UnityEngine.Object's operators, the same as every
        /// other prefix.
        /// </summary>
        [Preserve]
        public static void NordeLix_Platformer_HealthBase_op_Implicit()
        {
            UnityEngine.Object self_1 = null; _ = (bool)self_1;
            StaticFunctionInvoker<UnityEngine.Object, bool> invokerOfToBool = new StaticFunctionInvoker<UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
            invokerOfToBool.Invoke(null, self_1);
            invokerOfToBool.Invoke(null);
        }

        [Preserve]
        public static void NordeLix_Platformer_HealthBase_op_Equality()
        {
            // Equality on two nulls gives true. The invoker type is the shared two-operand one.
            UnityEngine.Object leftUnityObject = null; UnityEngine.Object rightUnityObject = null; _ = leftUnityObject == rightUnityObject;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invokerOfOp_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
            invokerOfOp_Equality.Invoke(null, leftUnityObject, rightUnityObject);
            invokerOfOp_Equality.Invoke(null);
        }

        [Preserve]
        public static void NordeLix_Platformer_HealthBase_op_Inequality()
        {
            // Inequality on two nulls gives false. The invoker type is the shared two-operand one.
            UnityEngine.Object leftUnityObject = null; UnityEngine.Object rightUnityObject = null; _ = leftUnityObject != rightUnityObject;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invokerOfOp_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
            invokerOfOp_Inequality.Invoke(null, leftUnityObject, rightUnityObject);
            invokerOfOp_Inequality.Invoke(null);
        }

        /// <summary>
        /// Constructor stub for KinematicActor. It references the parameterless constructor only.
        /// </summary>
        [Preserve]
        public static void NordeLix_Platformer_Actor_KinematicActor_ctor()
        {
            new NordeLix.Platformer.Actor.KinematicActor();
        }

        [Preserve]
        public static void NordeLix_Platformer_Actor_KinematicActor_enabled()
        {
            // This is the Behaviour.enabled getter and setter again. The resulting
            // InstancePropertyAccessor<UnityEngine.Behaviour, bool> is the same closed type as in
            // the RotatingObject stub.
            _ = ((UnityEngine.Behaviour)null).enabled;
            ((UnityEngine.Behaviour)null).enabled = default(bool);
            InstancePropertyAccessor<UnityEngine.Behaviour, bool> accessorOfenabled = new InstancePropertyAccessor<UnityEngine.Behaviour, bool>((System.Reflection.PropertyInfo)null);
            accessorOfenabled.GetValue(null);
            accessorOfenabled.SetValue(null, default(bool));
        }

        [Preserve]
        public static void NordeLix_Platformer_Actor_KinematicActor_velocity()
        {
            // velocity is a Vector3 field on KinematicActor. default(UnityEngine.Vector3) is (0,
            // 0, 0), so the assignment writes a zero vector.
            _ = ((NordeLix.Platformer.Actor.KinematicActor)null).velocity;
            ((NordeLix.Platformer.Actor.KinematicActor)null).velocity = default(UnityEngine.Vector3);
            // With the struct Vector3 as the value type this is its own field accessor
            // instantiation, separate from the int and bool ones on HealthBase.
            InstanceFieldAccessor<NordeLix.Platformer.Actor.KinematicActor, UnityEngine.Vector3> accessorOfvelocity = new InstanceFieldAccessor<NordeLix.Platformer.Actor.KinematicActor, UnityEngine.Vector3>((System.Reflection.FieldInfo)null);
            // The read and the zero-vector write are both referenced on the null target.
            accessorOfvelocity.GetValue(null);
            accessorOfvelocity.SetValue(null, default(UnityEngine.Vector3));
        }

        [Preserve]
        public static void NordeLix_Platformer_Actor_KinematicActor_ForcePosition()
        {
            // ForcePosition is called as a statement on a null KinematicActor with a zero Vector3,
            // which binds to the overload taking one Vector3.
            UnityEngine.Vector3 newPosition = default(UnityEngine.Vector3); ((NordeLix.Platformer.Actor.KinematicActor)null).ForcePosition(newPosition);
            // InstanceActionInvoker has no result type argument, in line with ForcePosition being
            // called as a statement. Its type arguments are the target type and the single Vector3
            // parameter.
            InstanceActionInvoker<NordeLix.Platformer.Actor.KinematicActor, UnityEngine.Vector3> invokerOfForcePosition = new InstanceActionInvoker<NordeLix.Platformer.Actor.KinematicActor, UnityEngine.Vector3>((System.Reflection.MethodInfo)null);
            // This overload passes the zero Vector3 as the one argument. The next line references
            // the overload that takes only the target.
            invokerOfForcePosition.Invoke(null, newPosition);
            invokerOfForcePosition.Invoke(null);
        }

        [Preserve]
        public static void NordeLix_Platformer_Actor_KinematicActor_SetHorizontalVelocity()
        {
            // SetHorizontalVelocity takes one Vector3 as well. Its stub therefore produces the
            // same closed type, InstanceActionInvoker<KinematicActor, Vector3>, as
            // ForcePosition's; only the unbound MethodInfo would tell them apart.
            UnityEngine.Vector3 newVelocity = default(UnityEngine.Vector3); ((NordeLix.Platformer.Actor.KinematicActor)null).SetHorizontalVelocity(newVelocity);
            InstanceActionInvoker<NordeLix.Platformer.Actor.KinematicActor, UnityEngine.Vector3> invokerOfSetHorizontalVelocity = new InstanceActionInvoker<NordeLix.Platformer.Actor.KinematicActor, UnityEngine.Vector3>((System.Reflection.MethodInfo)null);
            // Argument and target-only Invoke overloads are referenced, as in the ForcePosition
            // stub.
            invokerOfSetHorizontalVelocity.Invoke(null, newVelocity);
            invokerOfSetHorizontalVelocity.Invoke(null);
        }

        /// <summary>
        /// The KinematicActor operator trio follows, again binding to UnityEngine.Object's
        /// operators.
        /// </summary>
        [Preserve]
        public static void NordeLix_Platformer_Actor_KinematicActor_op_Implicit()
        {
            UnityEngine.Object self_1 = null; _ = (bool)self_1;
            StaticFunctionInvoker<UnityEngine.Object, bool> invokerOfToBool = new StaticFunctionInvoker<UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
            invokerOfToBool.Invoke(null, self_1);
            invokerOfToBool.Invoke(null);
        }

        [Preserve]
        public static void NordeLix_Platformer_Actor_KinematicActor_op_Equality()
        {
            // Two null UnityEngine.Object operands compare equal here.
            UnityEngine.Object leftUnityObject = null; UnityEngine.Object rightUnityObject = null; _ = leftUnityObject == rightUnityObject;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invokerOfOp_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
            invokerOfOp_Equality.Invoke(null, leftUnityObject, rightUnityObject);
            invokerOfOp_Equality.Invoke(null);
        }

        [Preserve]
        public static void NordeLix_Platformer_Actor_KinematicActor_op_Inequality()
        {
            // Two null operands give false for inequality.
            UnityEngine.Object leftUnityObject = null; UnityEngine.Object rightUnityObject = null; _ = leftUnityObject != rightUnityObject;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invokerOfOp_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
            invokerOfOp_Inequality.Invoke(null, leftUnityObject, rightUnityObject);
            invokerOfOp_Inequality.Invoke(null);
        }

        /// <summary>
        /// The Interactable trio repeats the same operator references under its prefix.
        /// </summary>
        [Preserve]
        public static void NordeLix_Platformer_Interaction_Interactable_op_Implicit()
        {
            UnityEngine.Object self_1 = null; _ = (bool)self_1;
            StaticFunctionInvoker<UnityEngine.Object, bool> invokerOfToBool = new StaticFunctionInvoker<UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
            invokerOfToBool.Invoke(null, self_1);
            invokerOfToBool.Invoke(null);
        }

        [Preserve]
        public static void NordeLix_Platformer_Interaction_Interactable_op_Equality()
        {
            // Equality stub using the shared two-operand invoker type.
            UnityEngine.Object leftUnityObject = null; UnityEngine.Object rightUnityObject = null; _ = leftUnityObject == rightUnityObject;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invokerOfOp_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
            invokerOfOp_Equality.Invoke(null, leftUnityObject, rightUnityObject);
            invokerOfOp_Equality.Invoke(null);
        }

        [Preserve]
        public static void NordeLix_Platformer_Interaction_Interactable_op_Inequality()
        {
            UnityEngine.Object leftUnityObject = null; UnityEngine.Object rightUnityObject = null; _ = leftUnityObject != rightUnityObject;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invokerOfOp_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
            invokerOfOp_Inequality.Invoke(null, leftUnityObject, rightUnityObject);
            invokerOfOp_Inequality.Invoke(null);
        }

        /// <summary>
        /// The ProjectileBase trio uses the same three operator stubs.
        /// </summary>
        [Preserve]
        public static void NordeLix_Platformer_ProjectileBase_op_Implicit()
        {
            UnityEngine.Object self_1 = null; _ = (bool)self_1;
            StaticFunctionInvoker<UnityEngine.Object, bool> invokerOfToBool = new StaticFunctionInvoker<UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
            invokerOfToBool.Invoke(null, self_1);
            invokerOfToBool.Invoke(null);
        }

        [Preserve]
        public static void NordeLix_Platformer_ProjectileBase_op_Equality()
        {
            // Null == null is true through Unity's operator.
            UnityEngine.Object leftUnityObject = null; UnityEngine.Object rightUnityObject = null; _ = leftUnityObject == rightUnityObject;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invokerOfOp_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
            invokerOfOp_Equality.Invoke(null, leftUnityObject, rightUnityObject);
            invokerOfOp_Equality.Invoke(null);
        }

        [Preserve]
        public static void NordeLix_Platformer_ProjectileBase_op_Inequality()
        {
            // Null != null is false through Unity's operator.
            UnityEngine.Object leftUnityObject = null; UnityEngine.Object rightUnityObject = null; _ = leftUnityObject != rightUnityObject;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invokerOfOp_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
            invokerOfOp_Inequality.Invoke(null, leftUnityObject, rightUnityObject);
            invokerOfOp_Inequality.Invoke(null);
        }

        /// <summary>
        /// The InputWrapper trio references the same operators and invoker types.
        /// </summary>
        [Preserve]
        public static void NordeLix_UI_UI_InputWrapper_op_Implicit()
        {
            UnityEngine.Object self_1 = null; _ = (bool)self_1;
            StaticFunctionInvoker<UnityEngine.Object, bool> invokerOfToBool = new StaticFunctionInvoker<UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
            invokerOfToBool.Invoke(null, self_1);
            invokerOfToBool.Invoke(null);
        }

        [Preserve]
        public static void NordeLix_UI_UI_InputWrapper_op_Equality()
        {
            // Equality stub for InputWrapper, with the same body as the others.
            UnityEngine.Object leftUnityObject = null; UnityEngine.Object rightUnityObject = null; _ = leftUnityObject == rightUnityObject;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invokerOfOp_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
            invokerOfOp_Equality.Invoke(null, leftUnityObject, rightUnityObject);
            invokerOfOp_Equality.Invoke(null);
        }

        [Preserve]
        public static void NordeLix_UI_UI_InputWrapper_op_Inequality()
        {
            UnityEngine.Object leftUnityObject = null; UnityEngine.Object rightUnityObject = null; _ = leftUnityObject != rightUnityObject;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invokerOfOp_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
            invokerOfOp_Inequality.Invoke(null, leftUnityObject, rightUnityObject);
            invokerOfOp_Inequality.Invoke(null);
        }

        /// <summary>
        /// The Panel group has a bool stub and an equality stub in this file, both matching the
        /// pattern above.
        /// </summary>
        [Preserve]
        public static void NordeLix_UI_UI_Panel_op_Implicit()
        {
            UnityEngine.Object self_1 = null; _ = (bool)self_1;
            StaticFunctionInvoker<UnityEngine.Object, bool> invokerOfToBool = new StaticFunctionInvoker<UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
            invokerOfToBool.Invoke(null, self_1);
            invokerOfToBool.Invoke(null);
        }

        [Preserve]
        public static void NordeLix_UI_UI_Panel_op_Equality()
        {
            // Equality on two null UnityEngine.Object values, with the shared invoker type.
            UnityEngine.Object leftUnityObject = null; UnityEngine.Object rightUnityObject = null; _ = leftUnityObject == rightUnityObject;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invokerOfOp_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
            invokerOfOp_Equality.Invoke(null, leftUnityObject, rightUnityObject);
            invokerOfOp_Equality.Invoke(null);
        }

        /// <summary>
        /// The UnityLegacy input trio repeats the operator stubs.
        /// </summary>
        [Preserve]
        public static void NordeLix_UI_UI_Input_UnityLegacy_op_Implicit()
        {
            UnityEngine.Object self_1 = null; _ = (bool)self_1;
            StaticFunctionInvoker<UnityEngine.Object, bool> invokerOfToBool = new StaticFunctionInvoker<UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
            invokerOfToBool.Invoke(null, self_1);
            invokerOfToBool.Invoke(null);
        }

        [Preserve]
        public static void NordeLix_UI_UI_Input_UnityLegacy_op_Equality()
        {
            // Equality stub for this prefix. The two nulls compare equal.
            UnityEngine.Object leftUnityObject = null; UnityEngine.Object rightUnityObject = null; _ = leftUnityObject == rightUnityObject;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invokerOfOp_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
            invokerOfOp_Equality.Invoke(null, leftUnityObject, rightUnityObject);
            invokerOfOp_Equality.Invoke(null);
        }

        [Preserve]
        public static void NordeLix_UI_UI_Input_UnityLegacy_op_Inequality()
        {
            // Inequality stub for this prefix. The two nulls give false.
            UnityEngine.Object leftUnityObject = null; UnityEngine.Object rightUnityObject = null; _ = leftUnityObject != rightUnityObject;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invokerOfOp_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
            invokerOfOp_Inequality.Invoke(null, leftUnityObject, rightUnityObject);
            invokerOfOp_Inequality.Invoke(null);
        }

        /// <summary>
        /// The Focusable trio uses the same three operator stubs.
        /// </summary>
        [Preserve]
        public static void NordeLix_UI_UI_Focusable_op_Implicit()
        {
            UnityEngine.Object self_1 = null; _ = (bool)self_1;
            StaticFunctionInvoker<UnityEngine.Object, bool> invokerOfToBool = new StaticFunctionInvoker<UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
            invokerOfToBool.Invoke(null, self_1);
            invokerOfToBool.Invoke(null);
        }

        [Preserve]
        public static void NordeLix_UI_UI_Focusable_op_Equality()
        {
            UnityEngine.Object leftUnityObject = null; UnityEngine.Object rightUnityObject = null; _ = leftUnityObject == rightUnityObject;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invokerOfOp_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
            invokerOfOp_Equality.Invoke(null, leftUnityObject, rightUnityObject);
            invokerOfOp_Equality.Invoke(null);
        }

        [Preserve]
        public static void NordeLix_UI_UI_Focusable_op_Inequality()
        {
            // Inequality stub using the shared two-operand closed invoker type.
            UnityEngine.Object leftUnityObject = null; UnityEngine.Object rightUnityObject = null; _ = leftUnityObject != rightUnityObject;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invokerOfOp_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
            invokerOfOp_Inequality.Invoke(null, leftUnityObject, rightUnityObject);
            invokerOfOp_Inequality.Invoke(null);
        }

        /// <summary>
        /// The Controller trio again references UnityEngine.Object's bool, equality and inequality
        /// operators.
        /// </summary>
        [Preserve]
        public static void NordeLix_UI_UI_Controller_op_Implicit()
        {
            UnityEngine.Object self_1 = null; _ = (bool)self_1;
            StaticFunctionInvoker<UnityEngine.Object, bool> invokerOfToBool = new StaticFunctionInvoker<UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
            invokerOfToBool.Invoke(null, self_1);
            invokerOfToBool.Invoke(null);
        }

        [Preserve]
        public static void NordeLix_UI_UI_Controller_op_Equality()
        {
            // Equality on two nulls gives true.
            UnityEngine.Object leftUnityObject = null; UnityEngine.Object rightUnityObject = null; _ = leftUnityObject == rightUnityObject;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invokerOfOp_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
            invokerOfOp_Equality.Invoke(null, leftUnityObject, rightUnityObject);
            invokerOfOp_Equality.Invoke(null);
        }

        [Preserve]
        public static void NordeLix_UI_UI_Controller_op_Inequality()
        {
            UnityEngine.Object leftUnityObject = null; UnityEngine.Object rightUnityObject = null; _ = leftUnityObject != rightUnityObject;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invokerOfOp_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
            invokerOfOp_Inequality.Invoke(null, leftUnityObject, rightUnityObject);
            invokerOfOp_Inequality.Invoke(null);
        }

        /// <summary>
        /// The EventHelper trio closes the file, with the same operator stubs as every other
        /// prefix.
        /// </summary>
        [Preserve]
        public static void NordeLix_UI_TextMeshPro_EventHelper_op_Implicit()
        {
            // The null UnityEngine.Object cast to bool gives false. The invoker below is the
            // shared one-operand instantiation.
            UnityEngine.Object self_1 = null; _ = (bool)self_1;
            StaticFunctionInvoker<UnityEngine.Object, bool> invokerOfToBool = new StaticFunctionInvoker<UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
            invokerOfToBool.Invoke(null, self_1);
            invokerOfToBool.Invoke(null);
        }

        [Preserve]
        public static void NordeLix_UI_TextMeshPro_EventHelper_op_Equality()
        {
            // Equality stub for EventHelper, with the same operator and the same invoker type as
            // above.
            UnityEngine.Object leftUnityObject = null; UnityEngine.Object rightUnityObject = null; _ = leftUnityObject == rightUnityObject;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invokerOfOp_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
            invokerOfOp_Equality.Invoke(null, leftUnityObject, rightUnityObject);
            invokerOfOp_Equality.Invoke(null);
        }

        [Preserve]
        public static void NordeLix_UI_TextMeshPro_EventHelper_op_Inequality()
        {
            // Final inequality stub. Two null operands give false, and its invoker type is
            // identical to every earlier inequality and equality stub.
            UnityEngine.Object leftUnityObject = null; UnityEngine.Object rightUnityObject = null; _ = leftUnityObject != rightUnityObject;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invokerOfOp_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((System.Reflection.MethodInfo)null);
            invokerOfOp_Inequality.Invoke(null, leftUnityObject, rightUnityObject);
            invokerOfOp_Inequality.Invoke(null);
        }


    }
}
