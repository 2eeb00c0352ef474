/*
 * Supplies the helpers the Altara glue tests share. Entries fills a serialized array or list with
 * fresh entries built by New, the Wire overloads attach persistent listeners that append labels to
 * Log, and TakeLog drains what was logged.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using UnityEngine;
using UnityEngine.Events;

namespace Game.Tests
{
    /// <summary>
    /// Base of the Altara glue tests: builds serialized list entries as a scene file holds them and
    /// wires inspector listeners that write to Log.
    /// </summary>
    public abstract class GlueTest : EngineTest
    {
        protected readonly List<string> Log = new List<string>();

        /// <summary>Sets the serialized array or list field to n entries with their serializer defaults.</summary>
        protected static object[] Entries(object owner, string field, int n)
        {
            // The field's current value supplies its runtime type, so the field must already hold
            // an array or list; a list is rebuilt from the filled array through its collection
            // constructor.
            object current = GetField<object>(owner, field);
            Type listType = current.GetType();
            Type element = listType.IsArray ? listType.GetElementType() : listType.GetGenericArguments()[0];
            Array entries = Array.CreateInstance(element, n);
            object[] result = new object[n];
            for (int i = 0; i < n; i++) entries.SetValue(result[i] = New(element), i);
            SetField(owner, field, listType.IsArray ? entries : Activator.CreateInstance(listType, entries));
            return result;
        }

        private static object New(Type t)
        {
            // Passing true allows non-public constructors. Null class fields that are UnityEvents
            // or serializable non-Unity-object classes are then filled recursively, so that no
            // such field is left null.
            object o = Activator.CreateInstance(t, true);
            foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                Type ft = f.FieldType;
                if (f.GetValue(o) == null && ft.IsClass && ft != typeof(string) && !typeof(UnityEngine.Object).IsAssignableFrom(ft)
                    && (typeof(UnityEventBase).IsAssignableFrom(ft) || ft.IsSerializable))
                {
                    f.SetValue(o, New(ft));
                }
            }
            return o;
        }

        protected void Wire(UnityEvent e, string entry)
        {
            EngineHost.AddPersistentListener(e, () => Log.Add(entry));
        }

        protected void Wire<T>(UnityEvent<T> e, string entry)
        {
            // Unity objects log as "entry:name"; other values use the invariant culture, so 4.5f
            // logs as "distance:4.5" on any locale.
            EngineHost.AddPersistentListener(e, v => Log.Add(entry + ":" + (v is UnityEngine.Object o ? o.name : Convert.ToString(v, CultureInfo.InvariantCulture))));
        }

        /// <summary>Wires the UnityEvent held in owner's field.</summary>
        protected void Wire(object owner, string field, string entry)
        {
            Wire(GetField<UnityEvent>(owner, field), entry);
        }

        protected string[] TakeLog()
        {
            // Copying before clearing lets each assertion see only the entries logged since the
            // previous TakeLog.
            string[] entries = Log.ToArray();
            Log.Clear();
            return entries;
        }
    }
}
