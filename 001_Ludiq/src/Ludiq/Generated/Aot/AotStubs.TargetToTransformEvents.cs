/*
 * Holds static stub methods, each marked [Preserve], that name one member of a Unity object type
 * in plain code so the compiled build keeps it. Most stubs cover one of UnityEngine.Object's three
 * operators: equality, inequality or the implicit conversion to bool. A few cover a property or an
 * instance method instead. Each stub has two scoped blocks: the first uses the member directly on
 * null or default values, and the second builds the matching Ludiq invoker or accessor and calls
 * it the same way. No code shown calls the stubs or reads their results, and they share no state,
 * so their order carries no meaning at run time.
 */
namespace Ludiq.Generated.Aot
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Dynamic;
	using UnityEngine;
	using UnityEngine.Scripting;
	using UnityEngine.SceneManagement;
	using UnityEngine.UI;
	using UnityEngine.Events;
	using UnityEngine.AI;
	using UnityEngine.EventSystems;
	using Altara.Threading;
	using Altara.Threading.Tasks;
	using Altara.Threading.Asynchronous;
	using Ludiq;
	using Ludiq.Bolt;
	using IEnumerator = System.Collections.IEnumerator;



	public partial class AotStubs
	{
		/// <summary>
		/// [Preserve] tells Unity's managed code stripping to keep this method, and with it every
		/// type and member it references, even though nothing calls it.
		/// </summary>
		[Preserve]
		public static void Target_op_Implicit()
		{
			{
				// default(UnityEngine.Object) is null. Casting it to bool goes through Unity's
				// implicit operator, which yields false for null, and __0 is never read.
				UnityEngine.Object value = default(UnityEngine.Object);
				var __0 = (bool)value;
			}
			{
				// Closing StaticFunctionInvoker over UnityEngine.Object and bool gives a concrete
				// generic type that matches the operator's signature, one parameter and a bool
				// result. It is constructed with null rather than with any member.
				var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
				// Two Invoke shapes are called, first the target plus one typed argument and then
				// the target alone, so both call paths on this closed type appear in the build.
				invoker.Invoke(null, (UnityEngine.Object)null);
				invoker.Invoke(null);
			}
		}
		/// <summary>
		/// Static operators are declared on UnityEngine.Object. Although the stub carries another
		/// type's name, the expression below binds to the base operator, so its operands are typed
		/// UnityEngine.Object.
		/// </summary>
		[Preserve]
		public static void Target_op_Inequality()
		{
			{
				UnityEngine.Object left = default(UnityEngine.Object);
				UnityEngine.Object right = default(UnityEngine.Object);
				// Two null operands compare equal under Unity's rules, so left != right evaluates
				// to false here.
				var __0 = left != right;
			}
			{
				// The invoker takes three type arguments, two operands and a bool result, which is
				// the shape that == and != share.
				var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
				invoker.Invoke(null, (UnityEngine.Object)null, (UnityEngine.Object)null);
				// Invoke is called with only the target even though the operator needs two
				// operands, so that overload is referenced as well.
				invoker.Invoke(null);
			}
		}
		/// <summary>
		/// The Teleporter stubs differ from the Target ones only in their names. Their bodies are
		/// identical because all of them bind to UnityEngine.Object's operators, not to anything
		/// declared on Teleporter.
		/// </summary>
		[Preserve]
		public static void Teleporter_op_Equality()
		{
			{
				UnityEngine.Object left = default(UnityEngine.Object);
				UnityEngine.Object right = default(UnityEngine.Object);
				// Both sides are null, so Unity's == returns true. A destroyed object on either
				// side would also compare equal to null.
				var __0 = left == right;
			}
			{
				var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
				invoker.Invoke(null, (UnityEngine.Object)null, (UnityEngine.Object)null);
				invoker.Invoke(null);
			}
		}
		/// <summary>
		/// Casting a UnityEngine.Object to bool gives true only for a live object that has not been
		/// destroyed; here value is null, so the result is false.
		/// </summary>
		[Preserve]
		public static void Teleporter_op_Implicit()
		{
			{
				UnityEngine.Object value = default(UnityEngine.Object);
				var __0 = (bool)value;
			}
			{
				// Every implicit-conversion stub builds this same closed type,
				// StaticFunctionInvoker<UnityEngine.Object, bool>, whatever type its name refers
				// to.
				var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
				invoker.Invoke(null, (UnityEngine.Object)null);
				invoker.Invoke(null);
			}
		}
		[Preserve]
		public static void Teleporter_op_Inequality()
		{
			{
				UnityEngine.Object left = default(UnityEngine.Object);
				UnityEngine.Object right = default(UnityEngine.Object);
				// As in every inequality stub, null != null gives false.
				var __0 = left != right;
			}
			{
				var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
				invoker.Invoke(null, (UnityEngine.Object)null, (UnityEngine.Object)null);
				invoker.Invoke(null);
			}
		}
		/// <summary>
		/// The TeleportPlayer stubs bind to the same UnityEngine.Object operators as the Teleporter
		/// ones above. The different names only separate the entries, one per type and member.
		/// </summary>
		[Preserve]
		public static void TeleportPlayer_op_Equality()
		{
			{
				UnityEngine.Object left = default(UnityEngine.Object);
				UnityEngine.Object right = default(UnityEngine.Object);
				var __0 = left == right;
			}
			{
				// Each stub builds its own fresh invoker. No invoker instance is shared or cached
				// between stubs.
				var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
				invoker.Invoke(null, (UnityEngine.Object)null, (UnityEngine.Object)null);
				invoker.Invoke(null);
			}
		}
		[Preserve]
		public static void TeleportPlayer_op_Implicit()
		{
			{
				UnityEngine.Object value = default(UnityEngine.Object);
				var __0 = (bool)value;
			}
			{
				var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
				invoker.Invoke(null, (UnityEngine.Object)null);
				invoker.Invoke(null);
			}
		}
		[Preserve]
		public static void TeleportPlayer_op_Inequality()
		{
			{
				UnityEngine.Object left = default(UnityEngine.Object);
				UnityEngine.Object right = default(UnityEngine.Object);
				var __0 = left != right;
			}
			{
				var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
				invoker.Invoke(null, (UnityEngine.Object)null, (UnityEngine.Object)null);
				invoker.Invoke(null);
			}
		}
		/// <summary>
		/// Stubs follow alphabetical order by type name and then by member name, ignoring case.
		/// TextListAsset comes after TeleportPlayer, and its Equality, Implicit and Inequality
		/// stubs follow in that order.
		/// </summary>
		[Preserve]
		public static void TextListAsset_op_Equality()
		{
			{
				UnityEngine.Object left = default(UnityEngine.Object);
				UnityEngine.Object right = default(UnityEngine.Object);
				var __0 = left == right;
			}
			{
				var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
				invoker.Invoke(null, (UnityEngine.Object)null, (UnityEngine.Object)null);
				invoker.Invoke(null);
			}
		}
		[Preserve]
		public static void TextListAsset_op_Implicit()
		{
			{
				// value is null, so the bool conversion returns false; a live object here would
				// give true.
				UnityEngine.Object value = default(UnityEngine.Object);
				var __0 = (bool)value;
			}
			{
				var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
				invoker.Invoke(null, (UnityEngine.Object)null);
				invoker.Invoke(null);
			}
		}
		[Preserve]
		public static void TextListAsset_op_Inequality()
		{
			{
				UnityEngine.Object left = default(UnityEngine.Object);
				UnityEngine.Object right = default(UnityEngine.Object);
				var __0 = left != right;
			}
			{
				var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
				invoker.Invoke(null, (UnityEngine.Object)null, (UnityEngine.Object)null);
				invoker.Invoke(null);
			}
		}
		/// <summary>
		/// This stub does not mention the type in its name at all. Only UnityEngine.Object appears,
		/// because == is declared there.
		/// </summary>
		[Preserve]
		public static void TextMesh_NumberWrapper_op_Equality()
		{
			{
				UnityEngine.Object left = default(UnityEngine.Object);
				UnityEngine.Object right = default(UnityEngine.Object);
				// With both operands null, __0 is true.
				var __0 = left == right;
			}
			{
				var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
				invoker.Invoke(null, (UnityEngine.Object)null, (UnityEngine.Object)null);
				invoker.Invoke(null);
			}
		}
		[Preserve]
		public static void TextMesh_NumberWrapper_op_Implicit()
		{
			{
				UnityEngine.Object value = default(UnityEngine.Object);
				var __0 = (bool)value;
			}
			{
				// This closed generic type repeats the one in every other implicit stub. The
				// repeated direct cast above is what ties the stub to the bool operator.
				var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
				invoker.Invoke(null, (UnityEngine.Object)null);
				invoker.Invoke(null);
			}
		}
		[Preserve]
		public static void TextMesh_NumberWrapper_op_Inequality()
		{
			{
				UnityEngine.Object left = default(UnityEngine.Object);
				UnityEngine.Object right = default(UnityEngine.Object);
				var __0 = left != right;
			}
			{
				var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
				invoker.Invoke(null, (UnityEngine.Object)null, (UnityEngine.Object)null);
				invoker.Invoke(null);
			}
		}
		/// <summary>
		/// The TextProvider stubs keep the same two-block layout: a direct operator use first, then
		/// the invoker built with null and called with null target and operands.
		/// </summary>
		[Preserve]
		public static void TextProvider_op_Equality()
		{
			{
				UnityEngine.Object left = default(UnityEngine.Object);
				UnityEngine.Object right = default(UnityEngine.Object);
				var __0 = left == right;
			}
			{
				var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
				invoker.Invoke(null, (UnityEngine.Object)null, (UnityEngine.Object)null);
				invoker.Invoke(null);
			}
		}
		[Preserve]
		public static void TextProvider_op_Implicit()
		{
			{
				UnityEngine.Object value = default(UnityEngine.Object);
				// The cast goes through the implicit operator rather than a null check, so Unity's
				// destroyed-object rule applies. For a null reference the result is false either
				// way.
				var __0 = (bool)value;
			}
			{
				var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
				invoker.Invoke(null, (UnityEngine.Object)null);
				invoker.Invoke(null);
			}
		}
		[Preserve]
		public static void TextProvider_op_Inequality()
		{
			{
				UnityEngine.Object left = default(UnityEngine.Object);
				UnityEngine.Object right = default(UnityEngine.Object);
				var __0 = left != right;
			}
			{
				var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
				invoker.Invoke(null, (UnityEngine.Object)null, (UnityEngine.Object)null);
				invoker.Invoke(null);
			}
		}
		/// <summary>
		/// TiltInteractable has the three operator stubs, plus an instance-method stub after them,
		/// because member names sort with op_ before SetInteractableActive.
		/// </summary>
		[Preserve]
		public static void TiltInteractable_op_Equality()
		{
			{
				UnityEngine.Object left = default(UnityEngine.Object);
				UnityEngine.Object right = default(UnityEngine.Object);
				// null == null is true under UnityEngine.Object's operator.
				var __0 = left == right;
			}
			{
				var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
				invoker.Invoke(null, (UnityEngine.Object)null, (UnityEngine.Object)null);
				invoker.Invoke(null);
			}
		}
		[Preserve]
		public static void TiltInteractable_op_Implicit()
		{
			{
				UnityEngine.Object value = default(UnityEngine.Object);
				var __0 = (bool)value;
			}
			{
				var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
				invoker.Invoke(null, (UnityEngine.Object)null);
				invoker.Invoke(null);
			}
		}
		[Preserve]
		public static void TiltInteractable_op_Inequality()
		{
			{
				UnityEngine.Object left = default(UnityEngine.Object);
				UnityEngine.Object right = default(UnityEngine.Object);
				var __0 = left != right;
			}
			{
				var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
				invoker.Invoke(null, (UnityEngine.Object)null, (UnityEngine.Object)null);
				invoker.Invoke(null);
			}
		}
		/// <summary>
		/// Unlike the operator stubs, this one names an instance method, SetInteractableActive. The
		/// stub binds it through the Interactable type it casts to, not through the type in its own
		/// name.
		/// </summary>
		[Preserve]
		public static void TiltInteractable_SetInteractableActive()
		{
			{
				// value is default(bool), which is false. The call is written on a null reference
				// cast to Interactable, and that cast fixes the method binding at compile time.
				bool value = default(bool);
				(((global::NordeLix.Platformer.Interaction.Interactable)null)).SetInteractableActive(value);
			}
			{
				// A non-generic ReflectionInvoker is used here instead of a closed generic one.
				// Only the direct call above ties this stub to SetInteractableActive.
				var invoker = new ReflectionInvoker(null);
				// false is passed as the single argument, matching the method's bool parameter,
				// and the target-only call shape follows.
				invoker.Invoke(null, false);
				invoker.Invoke(null);
			}
		}
		/// <summary>
		/// From TiltListener through TimeFormat, every stub is one of the three UnityEngine.Object
		/// operator patterns.
		/// </summary>
		[Preserve]
		public static void TiltListener_op_Equality()
		{
			{
				UnityEngine.Object left = default(UnityEngine.Object);
				UnityEngine.Object right = default(UnityEngine.Object);
				// Both operands are default values, so this evaluates null == null, which gives
				// true.
				var __0 = left == right;
			}
			{
				var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
				invoker.Invoke(null, (UnityEngine.Object)null, (UnityEngine.Object)null);
				invoker.Invoke(null);
			}
		}
		[Preserve]
		public static void TiltListener_op_Implicit()
		{
			{
				UnityEngine.Object value = default(UnityEngine.Object);
				var __0 = (bool)value;
			}
			{
				var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
				invoker.Invoke(null, (UnityEngine.Object)null);
				invoker.Invoke(null);
			}
		}
		[Preserve]
		public static void TiltListener_op_Inequality()
		{
			{
				UnityEngine.Object left = default(UnityEngine.Object);
				UnityEngine.Object right = default(UnityEngine.Object);
				var __0 = left != right;
			}
			{
				var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
				invoker.Invoke(null, (UnityEngine.Object)null, (UnityEngine.Object)null);
				invoker.Invoke(null);
			}
		}
		/// <summary>
		/// TiltListener_EmissionController sorts right after TiltListener because it begins with
		/// that whole name.
		/// </summary>
		[Preserve]
		public static void TiltListener_EmissionController_op_Equality()
		{
			{
				UnityEngine.Object left = default(UnityEngine.Object);
				UnityEngine.Object right = default(UnityEngine.Object);
				var __0 = left == right;
			}
			{
				var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
				invoker.Invoke(null, (UnityEngine.Object)null, (UnityEngine.Object)null);
				invoker.Invoke(null);
			}
		}
		[Preserve]
		public static void TiltListener_EmissionController_op_Implicit()
		{
			{
				UnityEngine.Object value = default(UnityEngine.Object);
				// Once again value is null, so the conversion yields false.
				var __0 = (bool)value;
			}
			{
				var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
				invoker.Invoke(null, (UnityEngine.Object)null);
				invoker.Invoke(null);
			}
		}
		[Preserve]
		public static void TiltListener_EmissionController_op_Inequality()
		{
			{
				UnityEngine.Object left = default(UnityEngine.Object);
				UnityEngine.Object right = default(UnityEngine.Object);
				var __0 = left != right;
			}
			{
				var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
				invoker.Invoke(null, (UnityEngine.Object)null, (UnityEngine.Object)null);
				invoker.Invoke(null);
			}
		}
		/// <summary>
		/// TimedCollectableSet sorts before TimeFormat because, ignoring case, d precedes f in the
		/// fifth letter.
		/// </summary>
		[Preserve]
		public static void TimedCollectableSet_op_Equality()
		{
			{
				UnityEngine.Object left = default(UnityEngine.Object);
				UnityEngine.Object right = default(UnityEngine.Object);
				var __0 = left == right;
			}
			{
				var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
				invoker.Invoke(null, (UnityEngine.Object)null, (UnityEngine.Object)null);
				invoker.Invoke(null);
			}
		}
		[Preserve]
		public static void TimedCollectableSet_op_Implicit()
		{
			{
				UnityEngine.Object value = default(UnityEngine.Object);
				var __0 = (bool)value;
			}
			{
				var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
				invoker.Invoke(null, (UnityEngine.Object)null);
				invoker.Invoke(null);
			}
		}
		[Preserve]
		public static void TimedCollectableSet_op_Inequality()
		{
			{
				UnityEngine.Object left = default(UnityEngine.Object);
				UnityEngine.Object right = default(UnityEngine.Object);
				var __0 = left != right;
			}
			{
				var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
				invoker.Invoke(null, (UnityEngine.Object)null, (UnityEngine.Object)null);
				invoker.Invoke(null);
			}
		}
		[Preserve]
		public static void TimeFormat_op_Equality()
		{
			{
				UnityEngine.Object left = default(UnityEngine.Object);
				UnityEngine.Object right = default(UnityEngine.Object);
				// Comparing two nulls here gives true, the same result as every equality stub in
				// this file.
				var __0 = left == right;
			}
			{
				var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
				invoker.Invoke(null, (UnityEngine.Object)null, (UnityEngine.Object)null);
				invoker.Invoke(null);
			}
		}
		[Preserve]
		public static void TimeFormat_op_Implicit()
		{
			{
				UnityEngine.Object value = default(UnityEngine.Object);
				// The result of the cast, false for this null, goes into __0 and is never read.
				var __0 = (bool)value;
			}
			{
				var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
				invoker.Invoke(null, (UnityEngine.Object)null);
				invoker.Invoke(null);
			}
		}
		[Preserve]
		public static void TimeFormat_op_Inequality()
		{
			{
				UnityEngine.Object left = default(UnityEngine.Object);
				UnityEngine.Object right = default(UnityEngine.Object);
				var __0 = left != right;
			}
			{
				var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
				invoker.Invoke(null, (UnityEngine.Object)null, (UnityEngine.Object)null);
				invoker.Invoke(null);
			}
		}
		/// <summary>
		/// This stub covers the enabled property, which is declared on UnityEngine.Behaviour. Both
		/// blocks therefore use Behaviour rather than the type in the stub's name.
		/// </summary>
		[Preserve]
		public static void Timer_UnityEvents_enabled()
		{
			{
				// instance is null. Because enabled is an instance property, reading or writing it
				// through this reference would throw a NullReferenceException if the method ran.
				UnityEngine.Behaviour instance = default(UnityEngine.Behaviour);
				{
					// The getter is read in its own inner block, so its local __1 stays scoped
					// there before the setter is used.
					bool __1 = instance.enabled;
				}
				// Assigning false references the setter, so both accessors of enabled are named in
				// plain code.
				instance.enabled = false;
			} 
			{
				// InstancePropertyAccessor is closed over Behaviour and bool, the declaring type
				// and the value type of enabled.
				var accessor = new InstancePropertyAccessor<UnityEngine.Behaviour, bool>(null);
				// The instance is typed object, because GetValue and SetValue accept an untyped
				// instance rather than a Behaviour.
				object instance_ = null;
				accessor.GetValue(instance_);
				// SetValue gets false, the same value the direct assignment above uses.
				accessor.SetValue(instance_, false);
			}
		}
		/// <summary>
		/// After the property stub come the three operator stubs, again typed on
		/// UnityEngine.Object, and then Run, in alphabetical member order.
		/// </summary>
		[Preserve]
		public static void Timer_UnityEvents_op_Equality()
		{
			{
				UnityEngine.Object left = default(UnityEngine.Object);
				UnityEngine.Object right = default(UnityEngine.Object);
				var __0 = left == right;
			}
			{
				var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
				invoker.Invoke(null, (UnityEngine.Object)null, (UnityEngine.Object)null);
				invoker.Invoke(null);
			}
		}
		[Preserve]
		public static void Timer_UnityEvents_op_Implicit()
		{
			{
				UnityEngine.Object value = default(UnityEngine.Object);
				var __0 = (bool)value;
			}
			{
				var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
				invoker.Invoke(null, (UnityEngine.Object)null);
				invoker.Invoke(null);
			}
		}
		[Preserve]
		public static void Timer_UnityEvents_op_Inequality()
		{
			{
				UnityEngine.Object left = default(UnityEngine.Object);
				UnityEngine.Object right = default(UnityEngine.Object);
				var __0 = left != right;
			}
			{
				var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
				invoker.Invoke(null, (UnityEngine.Object)null, (UnityEngine.Object)null);
				invoker.Invoke(null);
			}
		}
		/// <summary>
		/// Run is called on a null reference cast to TimerBase_UnityEvents. That is the type the
		/// stub casts to rather than the one in its name, so the call binds to the method that type
		/// exposes.
		/// </summary>
		[Preserve]
		public static void Timer_UnityEvents_Run()
		{
			{
				var value = (global::TimerBase_UnityEvents)null;
				value.Run();
			}
			{
				// Invoke(null) appears twice. For a method with no parameters, the
				// target-plus-arguments shape and the target-only shape are written identically.
				var invoker = new ReflectionInvoker(null);
				invoker.Invoke(null);
				invoker.Invoke(null);
			}
		}
		/// <summary>
		/// The TimerBase_UnityEvents stubs bind to the same UnityEngine.Object operators; Run is
		/// not repeated here because it is covered once above.
		/// </summary>
		[Preserve]
		public static void TimerBase_UnityEvents_op_Equality()
		{
			{
				UnityEngine.Object left = default(UnityEngine.Object);
				UnityEngine.Object right = default(UnityEngine.Object);
				var __0 = left == right;
			}
			{
				var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
				invoker.Invoke(null, (UnityEngine.Object)null, (UnityEngine.Object)null);
				invoker.Invoke(null);
			}
		}
		[Preserve]
		public static void TimerBase_UnityEvents_op_Implicit()
		{
			{
				UnityEngine.Object value = default(UnityEngine.Object);
				// A null value converts to false, so __0 is false.
				var __0 = (bool)value;
			}
			{
				var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
				invoker.Invoke(null, (UnityEngine.Object)null);
				invoker.Invoke(null);
			}
		}
		[Preserve]
		public static void TimerBase_UnityEvents_op_Inequality()
		{
			{
				UnityEngine.Object left = default(UnityEngine.Object);
				UnityEngine.Object right = default(UnityEngine.Object);
				var __0 = left != right;
			}
			{
				var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
				invoker.Invoke(null, (UnityEngine.Object)null, (UnityEngine.Object)null);
				invoker.Invoke(null);
			}
		}
		/// <summary>
		/// TMP_Dropdown_EventHelper sorts after TimerBase_UnityEvents because, ignoring case, m
		/// follows i in the second letter.
		/// </summary>
		[Preserve]
		public static void TMP_Dropdown_EventHelper_op_Equality()
		{
			{
				UnityEngine.Object left = default(UnityEngine.Object);
				UnityEngine.Object right = default(UnityEngine.Object);
				// Both operands are null, so == yields true.
				var __0 = left == right;
			}
			{
				var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
				invoker.Invoke(null, (UnityEngine.Object)null, (UnityEngine.Object)null);
				invoker.Invoke(null);
			}
		}
		[Preserve]
		public static void TMP_Dropdown_EventHelper_op_Implicit()
		{
			{
				UnityEngine.Object value = default(UnityEngine.Object);
				var __0 = (bool)value;
			}
			{
				var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
				invoker.Invoke(null, (UnityEngine.Object)null);
				invoker.Invoke(null);
			}
		}
		[Preserve]
		public static void TMP_Dropdown_EventHelper_op_Inequality()
		{
			{
				UnityEngine.Object left = default(UnityEngine.Object);
				UnityEngine.Object right = default(UnityEngine.Object);
				var __0 = left != right;
			}
			{
				var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
				invoker.Invoke(null, (UnityEngine.Object)null, (UnityEngine.Object)null);
				invoker.Invoke(null);
			}
		}
		/// <summary>
		/// Toggle_EventHelper precedes ToggleEvents since, ignoring case, the underscore sorts
		/// before e.
		/// </summary>
		[Preserve]
		public static void Toggle_EventHelper_op_Equality()
		{
			{
				UnityEngine.Object left = default(UnityEngine.Object);
				UnityEngine.Object right = default(UnityEngine.Object);
				var __0 = left == right;
			}
			{
				var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
				invoker.Invoke(null, (UnityEngine.Object)null, (UnityEngine.Object)null);
				invoker.Invoke(null);
			}
		}
		[Preserve]
		public static void Toggle_EventHelper_op_Implicit()
		{
			{
				UnityEngine.Object value = default(UnityEngine.Object);
				var __0 = (bool)value;
			}
			{
				var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
				invoker.Invoke(null, (UnityEngine.Object)null);
				invoker.Invoke(null);
			}
		}
		[Preserve]
		public static void Toggle_EventHelper_op_Inequality()
		{
			{
				UnityEngine.Object left = default(UnityEngine.Object);
				UnityEngine.Object right = default(UnityEngine.Object);
				// Here too both operands are null, so != yields false.
				var __0 = left != right;
			}
			{
				var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
				invoker.Invoke(null, (UnityEngine.Object)null, (UnityEngine.Object)null);
				invoker.Invoke(null);
			}
		}
		/// <summary>
		/// ToggleEvents has only the operator stubs, so, like most types here, it names no member
		/// of its own.
		/// </summary>
		[Preserve]
		public static void ToggleEvents_op_Equality()
		{
			{
				UnityEngine.Object left = default(UnityEngine.Object);
				UnityEngine.Object right = default(UnityEngine.Object);
				var __0 = left == right;
			}
			{
				var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
				invoker.Invoke(null, (UnityEngine.Object)null, (UnityEngine.Object)null);
				invoker.Invoke(null);
			}
		}
		[Preserve]
		public static void ToggleEvents_op_Implicit()
		{
			{
				UnityEngine.Object value = default(UnityEngine.Object);
				var __0 = (bool)value;
			}
			{
				var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
				invoker.Invoke(null, (UnityEngine.Object)null);
				invoker.Invoke(null);
			}
		}
		[Preserve]
		public static void ToggleEvents_op_Inequality()
		{
			{
				UnityEngine.Object left = default(UnityEngine.Object);
				UnityEngine.Object right = default(UnityEngine.Object);
				var __0 = left != right;
			}
			{
				var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
				invoker.Invoke(null, (UnityEngine.Object)null, (UnityEngine.Object)null);
				invoker.Invoke(null);
			}
		}
		/// <summary>
		/// ToggleGroupHelper sorts after ToggleEvents because, ignoring case, g follows e after the
		/// shared prefix Toggle.
		/// </summary>
		[Preserve]
		public static void ToggleGroupHelper_op_Equality()
		{
			{
				UnityEngine.Object left = default(UnityEngine.Object);
				UnityEngine.Object right = default(UnityEngine.Object);
				var __0 = left == right;
			}
			{
				var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
				invoker.Invoke(null, (UnityEngine.Object)null, (UnityEngine.Object)null);
				invoker.Invoke(null);
			}
		}
		[Preserve]
		public static void ToggleGroupHelper_op_Implicit()
		{
			{
				UnityEngine.Object value = default(UnityEngine.Object);
				// null converts to false, so __0 is false.
				var __0 = (bool)value;
			}
			{
				var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
				invoker.Invoke(null, (UnityEngine.Object)null);
				invoker.Invoke(null);
			}
		}
		[Preserve]
		public static void ToggleGroupHelper_op_Inequality()
		{
			{
				UnityEngine.Object left = default(UnityEngine.Object);
				UnityEngine.Object right = default(UnityEngine.Object);
				var __0 = left != right;
			}
			{
				var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
				invoker.Invoke(null, (UnityEngine.Object)null, (UnityEngine.Object)null);
				invoker.Invoke(null);
			}
		}
		/// <summary>
		/// TransformCacheBehaviour begins the Transform-prefixed types, which sort by the letter
		/// after that prefix: C, then E.
		/// </summary>
		[Preserve]
		public static void TransformCacheBehaviour_op_Equality()
		{
			{
				UnityEngine.Object left = default(UnityEngine.Object);
				UnityEngine.Object right = default(UnityEngine.Object);
				var __0 = left == right;
			}
			{
				var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
				invoker.Invoke(null, (UnityEngine.Object)null, (UnityEngine.Object)null);
				invoker.Invoke(null);
			}
		}
		[Preserve]
		public static void TransformCacheBehaviour_op_Implicit()
		{
			{
				UnityEngine.Object value = default(UnityEngine.Object);
				// The implicit stub's direct block checks nothing. It only causes the conversion
				// operator to appear in the build.
				var __0 = (bool)value;
			}
			{
				var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
				invoker.Invoke(null, (UnityEngine.Object)null);
				invoker.Invoke(null);
			}
		}
		[Preserve]
		public static void TransformCacheBehaviour_op_Inequality()
		{
			{
				UnityEngine.Object left = default(UnityEngine.Object);
				UnityEngine.Object right = default(UnityEngine.Object);
				var __0 = left != right;
			}
			{
				var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
				invoker.Invoke(null, (UnityEngine.Object)null, (UnityEngine.Object)null);
				invoker.Invoke(null);
			}
		}
		/// <summary>
		/// TransformEventHelper comes before TransformEvents because, ignoring case, the H of
		/// Helper sorts before the s of Events.
		/// </summary>
		[Preserve]
		public static void TransformEventHelper_op_Equality()
		{
			{
				UnityEngine.Object left = default(UnityEngine.Object);
				UnityEngine.Object right = default(UnityEngine.Object);
				var __0 = left == right;
			}
			{
				var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
				invoker.Invoke(null, (UnityEngine.Object)null, (UnityEngine.Object)null);
				invoker.Invoke(null);
			}
		}
		[Preserve]
		public static void TransformEventHelper_op_Implicit()
		{
			{
				UnityEngine.Object value = default(UnityEngine.Object);
				// value is null, so the conversion yields false.
				var __0 = (bool)value;
			}
			{
				var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
				invoker.Invoke(null, (UnityEngine.Object)null);
				invoker.Invoke(null);
			}
		}
		[Preserve]
		public static void TransformEventHelper_op_Inequality()
		{
			{
				UnityEngine.Object left = default(UnityEngine.Object);
				UnityEngine.Object right = default(UnityEngine.Object);
				var __0 = left != right;
			}
			{
				var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
				invoker.Invoke(null, (UnityEngine.Object)null, (UnityEngine.Object)null);
				invoker.Invoke(null);
			}
		}
		/// <summary>
		/// TransformEvents closes this file with its equality stub, which binds to
		/// UnityEngine.Object's == like the rest.
		/// </summary>
		[Preserve]
		public static void TransformEvents_op_Equality()
		{
			{
				UnityEngine.Object left = default(UnityEngine.Object);
				UnityEngine.Object right = default(UnityEngine.Object);
				// As in every equality stub here, two null operands give true.
				var __0 = left == right;
			}
			{
				var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
				invoker.Invoke(null, (UnityEngine.Object)null, (UnityEngine.Object)null);
				invoker.Invoke(null);
			}
		}
	}
}
