// Stand-in for Optima's COM library CDNLib (progress events of COM operations).
namespace CDNLib
{
    public enum ProgressMessageFlagsEnum
    {
        PMF_MSG_OK = 0,
        PMF_MSG_WARNING = 1,
        PMF_MSG_ERROR = 2,
        PMF_MSG_ACTION_INTO = 3
    }

    /// <summary>
    /// Sink that a COM object reports its progress to after AdviseProgress.
    /// </summary>
    public interface _IProgressEvents
    {
        void WillAction(string wsActionName);

        void ActionCompleted(string wsActionName);

        void ActionFailed(string sWhyFailed);

        void SendMessage(ProgressMessageFlagsEnum eAction, string sMessage);

        void WillActionId(int MsgId, string param);

        void ActionCompletedId(int MsgId, string param);

        void ActionFailedId(int MsgId, string param);

        void SendMessageId(ProgressMessageFlagsEnum eAction, int MsgId, string param);

        int Progress(int iPercentage);

        void SetOption(int _lOption, string _sValue);
    }
}

namespace CDNLib
{
    public interface Period
    {
        int Month { get; }

        int Year { get; }

        void SetMonth(int month, int year);
    }

    public class PeriodClass : Period
    {
        public int Month { get; private set; }

        public int Year { get; private set; }

        public void SetMonth(int month, int year)
        {
            Month = month;
            Year = year;
        }
    }
}
