// Stand-in for Bolt.Variables and Bolt.VariableDeclarations (Bolt visual scripting asset): named values kept per object.
using System.Collections.Generic;
using UnityEngine;

namespace Bolt
{
	/// <summary>
	/// The object variables of one GameObject, as the graphs on it read them.
	/// </summary>
	public class Variables : MonoBehaviour
	{
		private readonly VariableDeclarations objectDeclarations = new VariableDeclarations();

		public VariableDeclarations declarations
		{
			get { return objectDeclarations; }
		}
	}

	/// <summary>
	/// A set of named variables; setting an undeclared name declares it.
	/// </summary>
	public sealed class VariableDeclarations
	{
		private readonly Dictionary<string, object> values = new Dictionary<string, object>();

		public void Set(string variable, object value)
		{
			values[variable] = value;
		}

		// Bolt API members the game does not call: graphs are not run here, so the host reads the values.
		public object Get(string variable)
		{
			object value;
			if (!values.TryGetValue(variable, out value))
			{
				throw new KeyNotFoundException("Variable not found: '" + variable + "'.");
			}
			return value;
		}
	}
}
