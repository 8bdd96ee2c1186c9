/*
 * Registers five declaration services with the dependency-injection container so that callers get
 * them through their interfaces. Each one is scoped, which gives one instance per scope.
 */
using JpkAccessCheck;
using JpkSending;
using Microsoft.Extensions.DependencyInjection;
using Priteno.Core.Declarations.Edeclaration.Checkers;
using Priteno.Core.Declarations.Jpk.Access;
using Priteno.Core.Declarations.Jpk.Generate;
using Priteno.Core.Declarations.Jpk.Send;
using Priteno.Core.Declarations.Jpk.Upo;
using Priteno.Jpk.UpoReceiving;

namespace DependencyInjection2
{
	internal static class DeclarationServiceCollectionExtensions
	{
		public static IServiceCollection AddDeclarationServices(this IServiceCollection serviceCollection)
		{
			// If the same interface is registered again later, that later registration wins when a
			// single instance is resolved.
			serviceCollection.AddScoped<IJpkV7TaxReturnXmlGenerator, JpkV7TaxReturnXmlGenerator>();
			serviceCollection.AddScoped<IJpkV7TaxReturnSender, JpkV7TaxReturnSender>();
			serviceCollection.AddScoped<IJpkV7UpoReceiver, JpkUpoReceiver>();
			serviceCollection.AddScoped<IJpkAccessChecker, JpkAccessChecker>();
			serviceCollection.AddScoped<IEdeclarationAccessChecker, EdeclarationAccessChecker>();
			return serviceCollection;
		}
	}
}
