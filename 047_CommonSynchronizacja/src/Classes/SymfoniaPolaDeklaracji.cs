/*
 * One declaration field: declaration number, field number, description.
 */
namespace Common.Synchronizacja.Classes
{
    public class SymfoniaPolaDeklaracji
    {
        public int PoleDeklaracji { get; set; }
        public int NrPola { get; set; }
        public string OpisPola { get; set; }
    }
}
