using Common.SimpleLogger;

namespace Zeus.Logic.Interfaces
{
    public interface IZeusWorker
    {
        Logger Logger { get; }
    }
}
