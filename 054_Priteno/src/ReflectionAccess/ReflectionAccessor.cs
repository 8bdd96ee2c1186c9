/*
 * Reads, writes and invokes members by name on an object through reflection and casts the results
 * to TValue.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace ReflectionAccess
{
	[Localizable(false)]
	internal static class ReflectionAccessor<TValue>
	{
		public static TValue GetPropertyValue(object target, Type type, string propertyName)
		{
			return (TValue)ReflectionAccessor<TValue>.FindProperty(type, propertyName).GetValue(target, null);
		}

		public static void SetPropertyValue(object target, Type type, string propertyName, TValue value)
		{
			// An unknown property name makes this do nothing instead of throwing.
			ReflectionAccessor<TValue>.FindProperty(type, propertyName)?.SetValue(target, value, null);
		}

		public static TValue InvokeMethod(object target, Type type, string methodName, params object[] parameters)
		{
			return (TValue)ReflectionAccessor<TValue>.FindMethod(type, methodName, parameters).Invoke(target, parameters);
		}

		private static PropertyInfo FindProperty(Type type, string propertyName)
		{
			return type.GetProperty(propertyName);
		}

		private static MethodInfo FindMethod(Type type, string methodName, object[] parameters)
		{
			// The overload is chosen from each argument's runtime type, so (3, bytes) searches for
			// (Int32, Byte[]); every argument must be non-null, since GetType is called on it.
			Type[] types = parameters.Select(parameter => parameter.GetType()).ToArray();
			return type.GetMethod(methodName, types);
		}
	}
}
