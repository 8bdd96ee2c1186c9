namespace Common.CRM.View.Controls
{
    // Tabs of the client card (Klient2Dialog) whose own code did not come with the part: each is an
    // empty view that loads, validates and saves nothing beyond what BaseView does.

    public class RejestryEwidencjeViewControl : BaseView
    {
    }

    public class PodatkiZusView : BaseView
    {
        public System.DateTime TempDateTime { get; set; }
    }

    public class BiuroView : BaseView
    {
    }

    public class KadryView : BaseView
    {
    }

    public class PotwierdzeniaOdbDokControl : BaseView
    {
    }

    public class NotesView : BaseView
    {
    }

    public class PodmiotyPowiazaneControl : BaseView
    {
    }

    public class AmlView : BaseView
    {
    }

    public class KntSettingsView : BaseView
    {
    }
}
