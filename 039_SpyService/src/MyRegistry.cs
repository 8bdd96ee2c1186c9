using FluentScheduler;

namespace SpyService
{
    // Jak tworzyc taski:
    // - Metoda: WithName(string) - nazwa joba do logów
    public class MyRegistry : Registry
    {
        public MyRegistry()
        {
            CreateJobs();
        }

        private void CreateJobs()
        {
            // NonReentrant keeps a run that lasts longer than a minute from overlapping the next
            // one.
            Schedule(new OcrJob2())
                .WithName("OcrJob")
                .NonReentrant()
                .ToRunEvery(1).Minutes();
        }
    }
}
