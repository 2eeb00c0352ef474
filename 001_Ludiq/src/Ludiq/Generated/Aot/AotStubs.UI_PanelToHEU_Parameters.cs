/*
 * Gives ahead-of-time builds concrete references to UnityEngine.Object's equality, inequality and
 * implicit-to-bool operators, and to StaticFunctionInvoker built over those operators' signatures.
 * Every method has the same shape: it declares null locals, applies one operator, constructs an
 * invoker with a null argument, and calls Invoke twice, first with typed arguments and then with
 * only the target. The bodies never read their results, so each statement matters only for what it
 * references. Nothing in this partial class calls these methods itself. The names differ, but
 * every body uses UnityEngine.Object as its operand type.
 */
namespace Ludiq.Generated.Aot
{
	public partial class AotStubs
	{
		/// <summary>
		/// Without [Preserve], Unity's managed code stripping may remove a method that no code
		/// calls, and every reference inside it would go with it.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void NordeLix_UI_UI_Panel_op_Inequality()
		{
			// Both operands are null on purpose. The outcome of the comparison is never used, so
			// any value would do.
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			// Both static types are UnityEngine.Object, so this binds to that class's overloaded
			// != operator, not to plain reference comparison. The bool is discarded.
			bool result = left != right;
			// The type arguments follow the operator's signature: two UnityEngine.Object
			// parameters and a bool return. The constructor gets null rather than a real member,
			// because only the constructed type needs to be referenced.
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			// The first argument is the target, null for a static operator. The left and right
			// locals fill the two typed parameters.
			invoker.Invoke(null, left, right);
			// Passing only the target binds to a different Invoke overload than the line above, so
			// both overloads of this instantiation end up referenced.
			invoker.Invoke(null);
		}

		/// <summary>
		/// This is the same pattern as the inequality stub above, but for ==. Although the name
		/// mentions Selectable, the operator actually referenced is UnityEngine.Object's.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void NordeLix_UI_UI_Selectable_op_Equality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			// UnityEngine.Object overloads ==, so this line references that overload. A comparison
			// of two plain object references would not do so.
			bool result = left == right;
			// This is the same instantiation as in the != stubs. Equality and inequality share one
			// signature, so they need only one invoker type.
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// This is the stub for the implicit conversion from UnityEngine.Object to bool, the one
		/// that lets an object stand in an if condition.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void NordeLix_UI_UI_Selectable_op_Implicit()
		{
			UnityEngine.Object value = null;
			// Assigning a UnityEngine.Object to a bool goes through Unity's implicit operator,
			// which reports whether the object exists. For this null value that is false, but it
			// is never read.
			bool result = value;
			// A unary operator needs only two type arguments: the single parameter type,
			// UnityEngine.Object, followed by the bool return type.
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			// The target is null, and value is the single typed argument. The one-argument call
			// below again reaches the other overload.
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		/// <summary>
		/// The body is identical to the Panel inequality stub; only the method name differs.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void NordeLix_UI_UI_Selectable_op_Inequality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			bool result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Each name from here on gets three stubs, in the order equality, implicit and inequality.
		/// The exception is HEU_Parameters at the end, which has only equality.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void HoudiniAssetHelper_op_Equality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			bool result = left == right;
			// The same three-argument instantiation appears in every equality and inequality stub,
			// so repeating it under more names adds methods but no new generic type.
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void HoudiniAssetHelper_op_Implicit()
		{
			UnityEngine.Object value = null;
			// This is the same implicit-to-bool conversion as the Selectable stub. The method name
			// does not change which operator the line binds to.
			bool result = value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void HoudiniAssetHelper_op_Inequality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			bool result = left != right;
			// The invoker's type arguments repeat the operand and result types used in the
			// operator line above. If one of them is edited, the other needs the same edit so both
			// still describe one signature.
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void HoudiniEngineUnity_HEU_AssetSync_op_Equality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			bool result = left == right;
			// The invoker is a local that goes out of scope when the method returns. Nothing keeps
			// it, so these stubs hold no state between calls.
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void HoudiniEngineUnity_HEU_AssetSync_op_Implicit()
		{
			UnityEngine.Object value = null;
			// Because the local is typed as UnityEngine.Object, the conversion resolves to that
			// class's operator, whatever type the method name refers to.
			bool result = value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void HoudiniEngineUnity_HEU_AssetSync_op_Inequality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			bool result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void HoudiniEngineUnity_HEU_AttributesStore_op_Equality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			// This is the equality stub for the AttributesStore name. The null operands and the
			// discarded result follow the same reasoning as in the other equality stubs.
			bool result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void HoudiniEngineUnity_HEU_AttributesStore_op_Implicit()
		{
			UnityEngine.Object value = null;
			bool result = value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void HoudiniEngineUnity_HEU_AttributesStore_op_Inequality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			bool result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void HoudiniEngineUnity_HEU_BaseSync_op_Equality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			bool result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void HoudiniEngineUnity_HEU_BaseSync_op_Implicit()
		{
			UnityEngine.Object value = null;
			// The result of this conversion is discarded. The line exists so that the conversion
			// operator stays referenced alongside its invoker.
			bool result = value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void HoudiniEngineUnity_HEU_BaseSync_op_Inequality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			bool result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void HoudiniEngineUnity_HEU_Curve_op_Equality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			bool result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void HoudiniEngineUnity_HEU_Curve_op_Implicit()
		{
			UnityEngine.Object value = null;
			bool result = value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void HoudiniEngineUnity_HEU_Curve_op_Inequality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			// As in every inequality stub, != here binds to UnityEngine.Object's operator because
			// both locals are declared with that type.
			bool result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void HoudiniEngineUnity_HEU_GeoNode_op_Equality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			bool result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void HoudiniEngineUnity_HEU_GeoNode_op_Implicit()
		{
			UnityEngine.Object value = null;
			bool result = value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void HoudiniEngineUnity_HEU_GeoNode_op_Inequality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			bool result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void HoudiniEngineUnity_HEU_GeoSync_op_Equality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			bool result = left == right;
			// The two-operand instantiation is constructed again here. The method exists under
			// this name even though its body is identical to the stubs before it.
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void HoudiniEngineUnity_HEU_GeoSync_op_Implicit()
		{
			UnityEngine.Object value = null;
			bool result = value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void HoudiniEngineUnity_HEU_GeoSync_op_Inequality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			bool result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void HoudiniEngineUnity_HEU_Handle_op_Equality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			bool result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void HoudiniEngineUnity_HEU_Handle_op_Implicit()
		{
			UnityEngine.Object value = null;
			// This is the implicit stub for the Handle name; the operand type and the invoker's
			// two type arguments are unchanged.
			bool result = value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void HoudiniEngineUnity_HEU_Handle_op_Inequality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			bool result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void HoudiniEngineUnity_HEU_HoudiniAsset_op_Equality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			bool result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void HoudiniEngineUnity_HEU_HoudiniAsset_op_Implicit()
		{
			UnityEngine.Object value = null;
			bool result = value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void HoudiniEngineUnity_HEU_HoudiniAsset_op_Inequality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			bool result = left != right;
			// The instantiation has three type arguments because a binary operator has two
			// parameters plus a return type.
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void HoudiniEngineUnity_HEU_HoudiniAssetRoot_op_Equality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			bool result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void HoudiniEngineUnity_HEU_HoudiniAssetRoot_op_Implicit()
		{
			UnityEngine.Object value = null;
			bool result = value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void HoudiniEngineUnity_HEU_HoudiniAssetRoot_op_Inequality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			bool result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void HoudiniEngineUnity_HEU_InputNode_op_Equality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			bool result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void HoudiniEngineUnity_HEU_InputNode_op_Implicit()
		{
			UnityEngine.Object value = null;
			// A null argument is passed to the constructor again. Only the constructed type and
			// its Invoke overloads matter here, not a working invoker.
			bool result = value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void HoudiniEngineUnity_HEU_InputNode_op_Inequality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			bool result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void HoudiniEngineUnity_HEU_InstanceInputUIState_op_Equality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			bool result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void HoudiniEngineUnity_HEU_InstanceInputUIState_op_Implicit()
		{
			UnityEngine.Object value = null;
			bool result = value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void HoudiniEngineUnity_HEU_InstanceInputUIState_op_Inequality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			bool result = left != right;
			// The inequality stub for InstanceInputUIState still uses UnityEngine.Object operands,
			// not that type.
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void HoudiniEngineUnity_HEU_MaterialData_op_Equality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			bool result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void HoudiniEngineUnity_HEU_MaterialData_op_Implicit()
		{
			UnityEngine.Object value = null;
			bool result = value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void HoudiniEngineUnity_HEU_MaterialData_op_Inequality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			bool result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void HoudiniEngineUnity_HEU_NodeSync_op_Equality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			bool result = left == right;
			// This is the equality stub for NodeSync, with the same body as every other equality
			// stub.
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void HoudiniEngineUnity_HEU_NodeSync_op_Implicit()
		{
			UnityEngine.Object value = null;
			bool result = value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void HoudiniEngineUnity_HEU_NodeSync_op_Inequality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			bool result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void HoudiniEngineUnity_HEU_ObjectInstanceInfo_op_Equality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			bool result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void HoudiniEngineUnity_HEU_ObjectInstanceInfo_op_Implicit()
		{
			UnityEngine.Object value = null;
			bool result = value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void HoudiniEngineUnity_HEU_ObjectInstanceInfo_op_Inequality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			bool result = left != right;
			// The typed overload is called with the target null, followed by the two
			// UnityEngine.Object operands, in the same order as the operator's parameters.
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void HoudiniEngineUnity_HEU_ObjectNode_op_Equality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			bool result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void HoudiniEngineUnity_HEU_ObjectNode_op_Implicit()
		{
			UnityEngine.Object value = null;
			bool result = value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void HoudiniEngineUnity_HEU_ObjectNode_op_Inequality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			bool result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void HoudiniEngineUnity_HEU_OutputAttributesStore_op_Equality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			bool result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void HoudiniEngineUnity_HEU_OutputAttributesStore_op_Implicit()
		{
			UnityEngine.Object value = null;
			bool result = value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			// The single typed argument matches the one parameter type of the two-argument invoker
			// declared above.
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void HoudiniEngineUnity_HEU_OutputAttributesStore_op_Inequality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			bool result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// The last stub here is equality for HEU_Parameters. Its body is identical to every other
		/// equality stub in the class.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void HoudiniEngineUnity_HEU_Parameters_op_Equality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			bool result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			// As in every stub, the final call passes only the target, keeping the second Invoke
			// overload referenced for this instantiation.
			invoker.Invoke(null);
		}
	}
}
