namespace Lordaza.Logic.Interfaces
{
    /// <summary>
    /// A view choosing the documents for one kind of entity.
    /// </summary>
    public interface IRodzajJednostkiView
    {
        bool Valid();
    }
}
