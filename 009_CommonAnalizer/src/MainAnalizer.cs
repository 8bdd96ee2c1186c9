/*
 * Creates a fresh analyzer of type T on each GetInstance call.
 */
namespace Common.Analizer
{
    public class MainAnalizer<T> where T : IAnalizer, new()
    {
        public T GetInstance()
        {
            return new T();
        }
    }
}
