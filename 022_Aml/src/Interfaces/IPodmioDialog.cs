/*
 * Contract for a dialog that exposes an entity type as a repository lookup item.
 */
using Aml.Items;
using Common.Enums;
using Meltalix.Business;
using Meltalix.DB.Model;

namespace Aml.Interfaces
{
    public interface IPodmioDialog
    {
        RepositoryItems TypPodmiotu { get; }
    }
}
