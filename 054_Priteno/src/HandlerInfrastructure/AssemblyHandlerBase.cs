/*
 * Base for handlers that call into a library loaded at run time. Subclasses name the assembly, the
 * type and the load options. The base resolves the assembly through the injected accessor, creates
 * the type's instance on first use and reaches its members by reflection. The assembly is fetched
 * again on every type lookup, while the instance is kept.
 */
using System;
using System.Reflection;

namespace HandlerInfrastructure
{
	internal abstract class AssemblyHandlerBase
	{
		protected AssemblyHandlerBase(AssemblyAccessContracts.IAssemblyAccessor assemblyAccessor)
		{
			this._assemblyAccessor = assemblyAccessor;
		}

		protected abstract string GetAssemblyName();

		protected abstract string GetTypeName();

		protected abstract HandlerFlags.HandlerLoadOptions GetLoadOptions();

		protected Type GetHandlerType()
		{
			return this.LoadHandlerAssembly().GetType(this.GetTypeName());
		}

		/// <summary>
		/// The first call creates the instance and later calls on the same handler reuse it, so
		/// state held by the library object lasts between calls.
		/// </summary>
		protected object GetInstance()
		{
			if (this._instance == null)
			{
				this._instance = this.CreateHandlerInstance();
			}
			return this._instance;
		}

		protected TResult InvokeMethod<TResult>(string methodName, params object[] methodParams)
		{
			return ReflectionAccess.ReflectionAccessor<TResult>.InvokeMethod(GetInstance(), GetHandlerType(), methodName, methodParams);
		}

		protected TValue GetProperty<TValue>(string propertyName)
		{
			return ReflectionAccess.ReflectionAccessor<TValue>.GetPropertyValue(GetInstance(), GetHandlerType(), propertyName);
		}

		private object CreateHandlerInstance()
		{
			// CreateInstance needs a public parameterless constructor and returns null for an
			// unknown type name, which becomes an ArgumentException.
			return this.LoadHandlerAssembly().CreateInstance(this.GetTypeName()) ?? throw new ArgumentException("Fail to create instance for " + this.GetTypeName());
		}

		private Assembly LoadHandlerAssembly()
		{
			return this._assemblyAccessor.LoadAssembly(this.GetAssemblyName(), this.GetLoadOptions()) ?? throw new DllNotFoundException("Couldn't find assembly " + this.GetAssemblyName());
		}

		private object _instance;

		private readonly AssemblyAccessContracts.IAssemblyAccessor _assemblyAccessor;
	}
}
