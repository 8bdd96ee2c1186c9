// Stand-in for Optima's COM library CDNHlmn (trade and warehouse documents).
namespace CDNHlmn
{
    public interface IDokumentHaMag
    {
    }

    public interface DokumentHaMag : IDokumentHaMag
    {
    }
}
