/*
 * COM-visible contract: GetString returns a string by name, and ResourceTypeFromCollectionName
 * returns an integer by collection name.
 */
namespace ResourceServer
{
    using System.Runtime.InteropServices;

    [ComVisible(true), Guid("90BE6D9E-0C2F-41ED-9300-4DD6A3E1DE06")]
    public interface IResourceServer
    {
        int ResourceType { get; set; }

        string GetString(string Name);

        int ResourceTypeFromCollectionName(string CollectionName);
    }
}
