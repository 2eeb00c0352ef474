/*
 * Holds parameterless static stubs, each marked Preserve, that apply a UnityEngine.Object operator
 * to null locals and then construct and call a StaticFunctionInvoker closed over that operator's
 * operand and bool result types. No stub returns anything or shares state with another; each body
 * exists so the operator and the closed generic type are referenced in code. Ahead-of-time
 * compilation emits code only for generic instantiations it can find at build time, and the
 * Preserve attribute on the class and on every method keeps Unity's code stripping from removing
 * them. Name prefixes vary, but every body binds UnityEngine.Object's own operators.
 */
namespace Ludiq.Generated.Aot
{
    [UnityEngine.Scripting.Preserve]
    public partial class AotStubs
    {
    /// <summary>
    /// Equality stub. Preserve on the method keeps it, and so every reference in its body, through
    /// stripping even if nothing calls it.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    public static void ActionButtonPressInteractable_op_Equality()
    {
        // Declaring typed locals instead of writing null == null matters: the static type
        // UnityEngine.Object is what lets overload resolution pick UnityEngine.Object's == at
        // compile time. The method's name prefix has no part in that choice.
        UnityEngine.Object u0 = null;
        UnityEngine.Object u1 = null;
        // A bare comparison is not a valid C# statement, so the result goes into r. With two null
        // references Unity's equality reports them equal, so r is true.
        bool r = (u0 == u1);
        
        // The type arguments follow the operator signature in order: the two UnityEngine.Object
        // operands, then the bool result. It is naming this exact closed type that places it in
        // the build.
        var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
        // Leading null followed by both operands, so the Invoke member taking operand values is
        // referenced for this closed type.
        s0.Invoke(null, u0, u1);
        
        // Same call with only the leading null, so whatever Invoke member that shorter argument
        // list binds to is referenced too. Every stub makes both calls, and dropping one drops its
        // reference.
        s0.Invoke(null);
    }
    /// <summary>
    /// Conversion stub for UnityEngine.Object to bool. It has the same three steps as the equality
    /// stub but takes a single operand.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    public static void ActionButtonPressInteractable_op_Implicit()
    {
        UnityEngine.Object u0 = null;
        // An explicit cast may invoke a user-defined implicit conversion, so this calls
        // UnityEngine.Object's bool operator. `bool r = u0;` would bind the same operator. A null
        // reference yields false, so r is false.
        bool r = (System.Boolean)u0;
        
        // Two type arguments here: the single UnityEngine.Object operand, then the bool result,
        // matching the conversion's signature.
        var s0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
        // One operand value follows the leading null, matching the single operand type argument.
        s0.Invoke(null, u0);
        
        // Paired with the call above, so this one-operand closed type gets the same two Invoke
        // call shapes as the two-operand type.
        s0.Invoke(null);
    }
    /// <summary>
    /// Inequality stub. It differs from the equality stub only in the operator; its invoker is the
    /// same two-operand, bool-result closed type.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    public static void ActionButtonPressInteractable_op_Inequality()
    {
        UnityEngine.Object u0 = null;
        UnityEngine.Object u1 = null;
        // Two nulls compare equal under UnityEngine.Object's ==, and != gives the opposite, so r
        // is false.
        bool r = (u0 != u1);
        
        // This closed type was already named in the equality stub. Naming it again adds no new
        // instantiation, because a closed generic type exists once per set of type arguments.
        var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
        s0.Invoke(null, u0, u1);
        
        s0.Invoke(null);
    }
    /// <summary>
    /// Prefixes come in the order Equality, Implicit, Inequality. No stub calls another, so they
    /// can be reordered or removed one at a time.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    public static void Animation_Test_op_Equality()
    {
        UnityEngine.Object u0 = null;
        UnityEngine.Object u1 = null;
        // As in every equality stub, nothing is assigned between declaration and comparison, so r
        // is true.
        bool r = (u0 == u1);
        
        var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
        s0.Invoke(null, u0, u1);
        
        s0.Invoke(null);
    }
    [UnityEngine.Scripting.Preserve]
    public static void Animation_Test_op_Implicit()
    {
        UnityEngine.Object u0 = null;
        // A null local converts to false here as well. In Unity a destroyed object also converts
        // to false.
        bool r = (System.Boolean)u0;
        
        var s0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
        s0.Invoke(null, u0);
        
        s0.Invoke(null);
    }
    [UnityEngine.Scripting.Preserve]
    public static void Animation_Test_op_Inequality()
    {
        UnityEngine.Object u0 = null;
        UnityEngine.Object u1 = null;
        // Traced value: null == null is true, so null != null is false.
        bool r = (u0 != u1);
        
        var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
        s0.Invoke(null, u0, u1);
        
        s0.Invoke(null);
    }
    /// <summary>
    /// When adding a prefix, copy all three bodies unchanged. The operand types stay
    /// UnityEngine.Object whatever the prefix says.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    public static void AnimationCurve_UnityEvents_op_Equality()
    {
        UnityEngine.Object u0 = null;
        UnityEngine.Object u1 = null;
        bool r = (u0 == u1);
        
        // The constructor's null argument plays no part in which instantiation is referenced. Only
        // the type arguments decide that.
        var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
        s0.Invoke(null, u0, u1);
        
        s0.Invoke(null);
    }
    [UnityEngine.Scripting.Preserve]
    public static void AnimationCurve_UnityEvents_op_Implicit()
    {
        UnityEngine.Object u0 = null;
        bool r = (System.Boolean)u0;
        
        var s0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
        s0.Invoke(null, u0);
        
        s0.Invoke(null);
    }
    /// <summary>
    /// The inequality form keeps the same pair of Invoke calls as the other stubs.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    public static void AnimationCurve_UnityEvents_op_Inequality()
    {
        UnityEngine.Object u0 = null;
        UnityEngine.Object u1 = null;
        bool r = (u0 != u1);
        
        var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
        s0.Invoke(null, u0, u1);
        
        s0.Invoke(null);
    }
    /// <summary>
    /// The bodies are identical across prefixes, so running these gives true, false and false, like
    /// every other group.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    public static void Animator_UnityEvent_Helper_op_Equality()
    {
        UnityEngine.Object u0 = null;
        UnityEngine.Object u1 = null;
        // UnityEngine.Object's == also treats a destroyed object and null as equal. Here both
        // operands are plain nulls.
        bool r = (u0 == u1);
        
        var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
        s0.Invoke(null, u0, u1);
        
        s0.Invoke(null);
    }
    [UnityEngine.Scripting.Preserve]
    public static void Animator_UnityEvent_Helper_op_Implicit()
    {
        UnityEngine.Object u0 = null;
        bool r = (System.Boolean)u0;
        
        // Written as System.Boolean; that is the same type as bool, so this matches the bool the
        // cast produces.
        var s0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
        s0.Invoke(null, u0);
        
        s0.Invoke(null);
    }
    [UnityEngine.Scripting.Preserve]
    public static void Animator_UnityEvent_Helper_op_Inequality()
    {
        UnityEngine.Object u0 = null;
        UnityEngine.Object u1 = null;
        bool r = (u0 != u1);
        
        var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
        s0.Invoke(null, u0, u1);
        
        s0.Invoke(null);
    }
    /// <summary>
    /// No using directives exist in this file, so Unity types are written in full. This also keeps
    /// UnityEngine.Object distinct from System.Object.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    public static void AnimatorBoneChild_op_Equality()
    {
        UnityEngine.Object u0 = null;
        UnityEngine.Object u1 = null;
        bool r = (u0 == u1);
        
        // StaticFunctionInvoker is unqualified. It resolves by searching Ludiq.Generated.Aot and
        // then its enclosing namespaces.
        var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
        s0.Invoke(null, u0, u1);
        
        s0.Invoke(null);
    }
    [UnityEngine.Scripting.Preserve]
    public static void AnimatorBoneChild_op_Implicit()
    {
        UnityEngine.Object u0 = null;
        bool r = (System.Boolean)u0;
        
        var s0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
        s0.Invoke(null, u0);
        
        s0.Invoke(null);
    }
    [UnityEngine.Scripting.Preserve]
    public static void AnimatorBoneChild_op_Inequality()
    {
        UnityEngine.Object u0 = null;
        UnityEngine.Object u1 = null;
        bool r = (u0 != u1);
        
        var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
        s0.Invoke(null, u0, u1);
        
        s0.Invoke(null);
    }
    /// <summary>
    /// Each stub declares its own locals and touches no fields, so stubs carry no state between
    /// calls.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    public static void AnimatorController_op_Equality()
    {
        UnityEngine.Object u0 = null;
        UnityEngine.Object u1 = null;
        bool r = (u0 == u1);
        
        var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
        s0.Invoke(null, u0, u1);
        
        s0.Invoke(null);
    }
    [UnityEngine.Scripting.Preserve]
    public static void AnimatorController_op_Implicit()
    {
        UnityEngine.Object u0 = null;
        // The cast result is kept in r only so the conversion is a complete statement.
        bool r = (System.Boolean)u0;
        
        var s0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
        s0.Invoke(null, u0);
        
        s0.Invoke(null);
    }
    [UnityEngine.Scripting.Preserve]
    public static void AnimatorController_op_Inequality()
    {
        UnityEngine.Object u0 = null;
        UnityEngine.Object u1 = null;
        bool r = (u0 != u1);
        
        var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
        s0.Invoke(null, u0, u1);
        
        s0.Invoke(null);
    }
    /// <summary>
    /// Another three-stub group with the same bodies.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    public static void AnimatorEvents_op_Equality()
    {
        UnityEngine.Object u0 = null;
        UnityEngine.Object u1 = null;
        bool r = (u0 == u1);
        
        var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
        s0.Invoke(null, u0, u1);
        
        s0.Invoke(null);
    }
    [UnityEngine.Scripting.Preserve]
    public static void AnimatorEvents_op_Implicit()
    {
        UnityEngine.Object u0 = null;
        bool r = (System.Boolean)u0;
        
        // Same closed type as in every implicit stub. Repeating it adds no instantiation but keeps
        // each stub self-contained.
        var s0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
        s0.Invoke(null, u0);
        
        s0.Invoke(null);
    }
    [UnityEngine.Scripting.Preserve]
    public static void AnimatorEvents_op_Inequality()
    {
        UnityEngine.Object u0 = null;
        UnityEngine.Object u1 = null;
        bool r = (u0 != u1);
        
        var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
        s0.Invoke(null, u0, u1);
        
        s0.Invoke(null);
    }
    /// <summary>
    /// If a stub is edited, the operator line and the invoker's type arguments must keep matching,
    /// both in operand count and in the bool result.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    public static void AnimatorHelper_op_Equality()
    {
        UnityEngine.Object u0 = null;
        UnityEngine.Object u1 = null;
        bool r = (u0 == u1);
        
        var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
        s0.Invoke(null, u0, u1);
        
        s0.Invoke(null);
    }
    [UnityEngine.Scripting.Preserve]
    public static void AnimatorHelper_op_Implicit()
    {
        UnityEngine.Object u0 = null;
        bool r = (System.Boolean)u0;
        
        var s0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
        s0.Invoke(null, u0);
        
        s0.Invoke(null);
    }
    [UnityEngine.Scripting.Preserve]
    public static void AnimatorHelper_op_Inequality()
    {
        UnityEngine.Object u0 = null;
        UnityEngine.Object u1 = null;
        bool r = (u0 != u1);
        
        var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
        s0.Invoke(null, u0, u1);
        
        s0.Invoke(null);
    }
    /// <summary>
    /// Two operands go into equality and inequality, and one into the conversion, matching the
    /// invoker type arguments in each form.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    public static void AnimatorOverrides_op_Equality()
    {
        UnityEngine.Object u0 = null;
        UnityEngine.Object u1 = null;
        bool r = (u0 == u1);
        
        var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
        s0.Invoke(null, u0, u1);
        
        s0.Invoke(null);
    }
    [UnityEngine.Scripting.Preserve]
    public static void AnimatorOverrides_op_Implicit()
    {
        UnityEngine.Object u0 = null;
        bool r = (System.Boolean)u0;
        
        var s0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
        s0.Invoke(null, u0);
        
        s0.Invoke(null);
    }
    [UnityEngine.Scripting.Preserve]
    public static void AnimatorOverrides_op_Inequality()
    {
        UnityEngine.Object u0 = null;
        UnityEngine.Object u1 = null;
        bool r = (u0 != u1);
        
        var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
        s0.Invoke(null, u0, u1);
        
        s0.Invoke(null);
    }
    /// <summary>
    /// Same pattern: compare, construct the two-operand invoker, then call Invoke in both shapes.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    public static void AnimatorSpeed_op_Equality()
    {
        UnityEngine.Object u0 = null;
        UnityEngine.Object u1 = null;
        bool r = (u0 == u1);
        
        var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
        s0.Invoke(null, u0, u1);
        
        s0.Invoke(null);
    }
    [UnityEngine.Scripting.Preserve]
    public static void AnimatorSpeed_op_Implicit()
    {
        UnityEngine.Object u0 = null;
        bool r = (System.Boolean)u0;
        
        var s0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
        s0.Invoke(null, u0);
        
        s0.Invoke(null);
    }
    [UnityEngine.Scripting.Preserve]
    public static void AnimatorSpeed_op_Inequality()
    {
        UnityEngine.Object u0 = null;
        UnityEngine.Object u1 = null;
        bool r = (u0 != u1);
        
        var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
        s0.Invoke(null, u0, u1);
        
        s0.Invoke(null);
    }
    /// <summary>
    /// The equality result here is again true for the two null operands.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    public static void AnimatorStateClone_op_Equality()
    {
        UnityEngine.Object u0 = null;
        UnityEngine.Object u1 = null;
        bool r = (u0 == u1);
        
        var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
        s0.Invoke(null, u0, u1);
        
        s0.Invoke(null);
    }
    [UnityEngine.Scripting.Preserve]
    public static void AnimatorStateClone_op_Implicit()
    {
        UnityEngine.Object u0 = null;
        bool r = (System.Boolean)u0;
        
        var s0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
        s0.Invoke(null, u0);
        
        s0.Invoke(null);
    }
    [UnityEngine.Scripting.Preserve]
    public static void AnimatorStateClone_op_Inequality()
    {
        UnityEngine.Object u0 = null;
        UnityEngine.Object u1 = null;
        bool r = (u0 != u1);
        
        var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
        s0.Invoke(null, u0, u1);
        
        s0.Invoke(null);
    }
    /// <summary>
    /// Preserve applies per member. A stub copied without it could be stripped even though the
    /// class keeps its own attribute.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    public static void AnimatorUnityEventBehaviour_op_Equality()
    {
        UnityEngine.Object u0 = null;
        UnityEngine.Object u1 = null;
        bool r = (u0 == u1);
        
        var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
        s0.Invoke(null, u0, u1);
        
        s0.Invoke(null);
    }
    [UnityEngine.Scripting.Preserve]
    public static void AnimatorUnityEventBehaviour_op_Implicit()
    {
        UnityEngine.Object u0 = null;
        bool r = (System.Boolean)u0;
        
        var s0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
        s0.Invoke(null, u0);
        
        s0.Invoke(null);
    }
    [UnityEngine.Scripting.Preserve]
    public static void AnimatorUnityEventBehaviour_op_Inequality()
    {
        UnityEngine.Object u0 = null;
        UnityEngine.Object u1 = null;
        bool r = (u0 != u1);
        
        var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
        s0.Invoke(null, u0, u1);
        
        s0.Invoke(null);
    }
    /// <summary>
    /// The underscore in the prefix carries no meaning in the body, which still binds
    /// UnityEngine.Object's operators.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    public static void AnyButtonUnityEvents_Legacy_op_Equality()
    {
        UnityEngine.Object u0 = null;
        UnityEngine.Object u1 = null;
        bool r = (u0 == u1);
        
        var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
        s0.Invoke(null, u0, u1);
        
        s0.Invoke(null);
    }
    [UnityEngine.Scripting.Preserve]
    public static void AnyButtonUnityEvents_Legacy_op_Implicit()
    {
        UnityEngine.Object u0 = null;
        bool r = (System.Boolean)u0;
        
        var s0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
        s0.Invoke(null, u0);
        
        s0.Invoke(null);
    }
    [UnityEngine.Scripting.Preserve]
    public static void AnyButtonUnityEvents_Legacy_op_Inequality()
    {
        UnityEngine.Object u0 = null;
        UnityEngine.Object u1 = null;
        bool r = (u0 != u1);
        
        var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
        s0.Invoke(null, u0, u1);
        
        s0.Invoke(null);
    }
    /// <summary>
    /// Same three-stub group. The operators come from UnityEngine.Object, which is the static type
    /// of the locals.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    public static void ApplicationHelper_op_Equality()
    {
        UnityEngine.Object u0 = null;
        UnityEngine.Object u1 = null;
        bool r = (u0 == u1);
        
        var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
        s0.Invoke(null, u0, u1);
        
        s0.Invoke(null);
    }
    [UnityEngine.Scripting.Preserve]
    public static void ApplicationHelper_op_Implicit()
    {
        UnityEngine.Object u0 = null;
        bool r = (System.Boolean)u0;
        
        var s0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
        s0.Invoke(null, u0);
        
        s0.Invoke(null);
    }
    [UnityEngine.Scripting.Preserve]
    public static void ApplicationHelper_op_Inequality()
    {
        UnityEngine.Object u0 = null;
        UnityEngine.Object u1 = null;
        bool r = (u0 != u1);
        
        var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
        s0.Invoke(null, u0, u1);
        
        s0.Invoke(null);
    }
    /// <summary>
    /// Declaring the locals as a more derived type would still bind these inherited static
    /// operators, because operator lookup also searches base classes. Keeping UnityEngine.Object
    /// matches the invoker's type arguments.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    public static void AreaController_op_Equality()
    {
        UnityEngine.Object u0 = null;
        UnityEngine.Object u1 = null;
        bool r = (u0 == u1);
        
        var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
        s0.Invoke(null, u0, u1);
        
        s0.Invoke(null);
    }
    [UnityEngine.Scripting.Preserve]
    public static void AreaController_op_Implicit()
    {
        UnityEngine.Object u0 = null;
        bool r = (System.Boolean)u0;
        
        var s0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
        s0.Invoke(null, u0);
        
        s0.Invoke(null);
    }
    [UnityEngine.Scripting.Preserve]
    public static void AreaController_op_Inequality()
    {
        UnityEngine.Object u0 = null;
        UnityEngine.Object u1 = null;
        bool r = (u0 != u1);
        
        var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
        s0.Invoke(null, u0, u1);
        
        s0.Invoke(null);
    }
    /// <summary>
    /// Equality again: true for two nulls, followed by both Invoke call shapes.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    public static void AsyncDestroyAfterDelay_op_Equality()
    {
        UnityEngine.Object u0 = null;
        UnityEngine.Object u1 = null;
        bool r = (u0 == u1);
        
        var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
        s0.Invoke(null, u0, u1);
        
        s0.Invoke(null);
    }
    [UnityEngine.Scripting.Preserve]
    public static void AsyncDestroyAfterDelay_op_Implicit()
    {
        UnityEngine.Object u0 = null;
        bool r = (System.Boolean)u0;
        
        var s0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
        s0.Invoke(null, u0);
        
        s0.Invoke(null);
    }
    [UnityEngine.Scripting.Preserve]
    public static void AsyncDestroyAfterDelay_op_Inequality()
    {
        UnityEngine.Object u0 = null;
        UnityEngine.Object u1 = null;
        bool r = (u0 != u1);
        
        var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
        s0.Invoke(null, u0, u1);
        
        s0.Invoke(null);
    }
    /// <summary>
    /// The order of steps is the same as elsewhere, though no step depends on the one before it
    /// except through the shared locals.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    public static void AsyncDestroyOnCollision_op_Equality()
    {
        UnityEngine.Object u0 = null;
        UnityEngine.Object u1 = null;
        bool r = (u0 == u1);
        
        var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
        s0.Invoke(null, u0, u1);
        
        s0.Invoke(null);
    }
    [UnityEngine.Scripting.Preserve]
    public static void AsyncDestroyOnCollision_op_Implicit()
    {
        UnityEngine.Object u0 = null;
        bool r = (System.Boolean)u0;
        
        var s0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
        s0.Invoke(null, u0);
        
        s0.Invoke(null);
    }
    [UnityEngine.Scripting.Preserve]
    public static void AsyncDestroyOnCollision_op_Inequality()
    {
        UnityEngine.Object u0 = null;
        UnityEngine.Object u1 = null;
        bool r = (u0 != u1);
        
        var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
        s0.Invoke(null, u0, u1);
        
        s0.Invoke(null);
    }
    /// <summary>
    /// The invoker's operand type arguments match the locals' declared type, which is what lets u0
    /// and u1 be passed as typed operands.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    public static void AsyncDestroyOnTrigger_op_Equality()
    {
        UnityEngine.Object u0 = null;
        UnityEngine.Object u1 = null;
        bool r = (u0 == u1);
        
        var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
        s0.Invoke(null, u0, u1);
        
        s0.Invoke(null);
    }
    [UnityEngine.Scripting.Preserve]
    public static void AsyncDestroyOnTrigger_op_Implicit()
    {
        UnityEngine.Object u0 = null;
        bool r = (System.Boolean)u0;
        
        var s0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
        s0.Invoke(null, u0);
        
        s0.Invoke(null);
    }
    [UnityEngine.Scripting.Preserve]
    public static void AsyncDestroyOnTrigger_op_Inequality()
    {
        UnityEngine.Object u0 = null;
        UnityEngine.Object u1 = null;
        bool r = (u0 != u1);
        
        var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
        s0.Invoke(null, u0, u1);
        
        s0.Invoke(null);
    }
    /// <summary>
    /// Same equality form; r is true.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    public static void AsyncHelper_op_Equality()
    {
        UnityEngine.Object u0 = null;
        UnityEngine.Object u1 = null;
        bool r = (u0 == u1);
        
        var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
        s0.Invoke(null, u0, u1);
        
        s0.Invoke(null);
    }
    [UnityEngine.Scripting.Preserve]
    public static void AsyncHelper_op_Implicit()
    {
        UnityEngine.Object u0 = null;
        bool r = (System.Boolean)u0;
        
        var s0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
        s0.Invoke(null, u0);
        
        s0.Invoke(null);
    }
    [UnityEngine.Scripting.Preserve]
    public static void AsyncHelper_op_Inequality()
    {
        UnityEngine.Object u0 = null;
        UnityEngine.Object u1 = null;
        bool r = (u0 != u1);
        
        var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
        s0.Invoke(null, u0, u1);
        
        s0.Invoke(null);
    }
    /// <summary>
    /// Equality stub for this prefix, identical to the others.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    public static void AsyncInstantiateGameObject_op_Equality()
    {
        UnityEngine.Object u0 = null;
        UnityEngine.Object u1 = null;
        bool r = (u0 == u1);
        
        var s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
        s0.Invoke(null, u0, u1);
        
        s0.Invoke(null);
    }
    /// <summary>
    /// Conversion stub; r is false for the null local. It is built on the same one-operand closed
    /// invoker type as every implicit stub above.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    public static void AsyncInstantiateGameObject_op_Implicit()
    {
        UnityEngine.Object u0 = null;
        bool r = (System.Boolean)u0;
        
        var s0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
        s0.Invoke(null, u0);
        
        s0.Invoke(null);
    }
    }
}
