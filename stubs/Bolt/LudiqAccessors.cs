// Stand-in for the Ludiq field and property accessors (Ludiq/Bolt asset): read and write the FieldInfo/PropertyInfo they are given through reflection.
using System.Reflection;

namespace Ludiq
{
	/// <summary>Reads and writes one instance field of TTarget.</summary>
	public class InstanceFieldAccessor<TTarget, TField>
	{
		private readonly FieldInfo fieldInfo;

		public InstanceFieldAccessor(FieldInfo fieldInfo)
		{
			this.fieldInfo = fieldInfo;
		}

		public object GetValue(object target)
		{
			return fieldInfo.GetValue(target);
		}

		public void SetValue(object target, object value)
		{
			fieldInfo.SetValue(target, value);
		}
	}

	/// <summary>Reads and writes one static field; the target is ignored.</summary>
	public class StaticFieldAccessor<TField>
	{
		private readonly FieldInfo fieldInfo;

		public StaticFieldAccessor(FieldInfo fieldInfo)
		{
			this.fieldInfo = fieldInfo;
		}

		public object GetValue(object target)
		{
			return fieldInfo.GetValue(null);
		}

		public void SetValue(object target, object value)
		{
			fieldInfo.SetValue(null, value);
		}
	}

	/// <summary>Reads and writes one instance property of TTarget.</summary>
	public class InstancePropertyAccessor<TTarget, TProperty>
	{
		private readonly PropertyInfo propertyInfo;

		public InstancePropertyAccessor(PropertyInfo propertyInfo)
		{
			this.propertyInfo = propertyInfo;
		}

		public object GetValue(object target)
		{
			return propertyInfo.GetValue(target);
		}

		public void SetValue(object target, object value)
		{
			propertyInfo.SetValue(target, value);
		}
	}
}
