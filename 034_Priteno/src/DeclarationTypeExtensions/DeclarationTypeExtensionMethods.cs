/*
 * Provides two extension helpers. The first expands a declaration type into the set of types it
 * maps to, pairing DKPIT_11 with DKPIT_11V and DKPIT_4R with DKPIT_4RS. The second registers a
 * group of declaration checking, messaging and e-declaration services in a dependency injection
 * container.
 */
using TypDeklarEnum = CDNDeklaracje.TypDeklarEnum;
using Priteno.Core.Declarations.Calculate.Resources;
using Priteno.Core.Declarations.Calculate;
using Microsoft.Extensions.DependencyInjection;
using Priteno.Core.Declarations.Jpk.Access;
using Priteno.Core.Declarations.Jpk.Generate;
using Priteno.Core.Declarations.Edeclaration;

namespace DeclarationTypeExtensions
{
    internal static class DeclarationTypeExtensionMethods
    {
        /// <summary>
        /// Always returns a new array with the input as its first element. For example, DKPIT_4R
        /// yields [DKPIT_4R, DKPIT_4RS], and any type with no pairing yields a one-element array
        /// holding just itself.
        /// </summary>
        public static TypDeklarEnum[] ExpandDeclarationTypes(this TypDeklarEnum declarationType)
        {
            if (declarationType == TypDeklarEnum.DKPIT_11)
            {
                return new TypDeklarEnum[]
                {
                TypDeklarEnum.DKPIT_11,
                TypDeklarEnum.DKPIT_11V,
                };
            }
            if (declarationType == TypDeklarEnum.DKPIT_4R)
            {
                return new TypDeklarEnum[]
                {
                TypDeklarEnum.DKPIT_4R,
                TypDeklarEnum.DKPIT_4RS,
                };
            }
            return new TypDeklarEnum[]
            {
            declarationType,
            };
        }

        /// <summary>
        /// Every registration is scoped, so each DI scope gets its own instances. The same
        /// collection is returned so calls can be chained. Four services are registered as their
        /// concrete types, so consumers must request them by class rather than by an interface.
        /// </summary>
        public static IServiceCollection AddJpkServices(this IServiceCollection services)
        {
            services.AddScoped<Declarations.Calculate.Checks.IDeclarationCheck, Priteno.Core.Declarations.Edeclaration.Checkers.DeclarationChecker>();
            services.AddScoped<Messaging.Contracts.IPayloadProcessor, DeclarationCommandHandlers.EdeclarationCommandHandler>();
            services.AddScoped<IEdeclarationService, EdeclarationServices.EdeclarationService>();
            services.AddScoped<Declarations.Calculate.Validation.IDeclarationMessages, DeclarationMessages.DeclarationMessageFormatter>();
            services.AddScoped<DeclarationResultMessages.SendDeclarationMessages>();
            services.AddScoped<Priteno.Core.Declarations.Edeclaration.Checkers.DeclarationMessageFactory>();
            services.AddScoped<ReceiveUpoMessages.ReceiveUpoMessageFactory>();
            services.AddScoped<DeclarationErrorMessages.ErrorMessageFactory>();
            return services;
        }
    }
}
