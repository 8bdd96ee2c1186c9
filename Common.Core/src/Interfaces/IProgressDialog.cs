using Common.Core.Items;

namespace Common.Core.Interfaces
{
    public interface IProgressDialog
    {
        void SetProgress(ProgressItem value);
    }
}
