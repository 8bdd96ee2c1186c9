/*
 * Builds a singly linked chain of assembly accessors resolved from the service provider, linked in
 * the order they are added. AddAccessor links each new accessor after the current tail, and Build
 * returns the head, where callers start a load. CreateDefault resets both ends and then builds a
 * two-link chain, the locator first and the lookup second.
 */
using IOP_DBIMPLib;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using System;

namespace AssemblyAccessorChain
{
    internal class AssemblyAccessorBuilder
    {
        private AssemblyAccessContracts.IAssemblyAccessor _head;
        private AssemblyAccessContracts.IAssemblyAccessor _tail;
        private readonly IServiceProvider _serviceProvider;

        public AssemblyAccessorBuilder(IServiceProvider serviceProvider)
        {
            _serviceProvider = serviceProvider;
        }

        public AssemblyAccessContracts.IAssemblyAccessor Build()
        {
            // Throws when no AddAccessor call has set a head.
            return _head ?? throw new InvalidOperationException("Failed to create the AssemblyAccessors chain. You haven't add any accessor");
        }

        public AssemblyAccessorBuilder AddAccessor<TAccessor>() where TAccessor : AssemblyAccessContracts.IAssemblyAccessor
        {
            var accessor = _serviceProvider.GetRequiredService<TAccessor>();
            if (_tail == null)
            {
                _head = accessor;
                _tail = accessor;
            }
            else
            {
                // The old tail is linked to the new accessor before the tail moves, so earlier
                // links stay connected in order.
                _tail.Next = accessor;
                _tail = accessor;
            }
            return this;
        }

        public AssemblyAccessContracts.IAssemblyAccessor CreateDefault()
        {
            // Clearing both ends keeps CreateDefault from appending to a chain built by earlier
            // calls.
            _head = null;
            _tail = null;
            return this
                .AddAccessor<AssemblyLocation.ChainedAssemblyLocator>()
                .AddAccessor<AssemblyLookupAccess.LookupAssemblyAccessor>()
                .Build();

        }
    }
}
