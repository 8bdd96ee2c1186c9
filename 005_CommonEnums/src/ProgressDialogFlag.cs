using System;

namespace Common.Enums
{
    /// <summary>
    /// What a progress report carries; the names the callers use for one meaning share its value.
    /// </summary>
    [Flags]
    public enum ProgressDialogFlag
    {
        none = 0,
        Null = none,
        ZERO = none,
        Value = 1,
        item_progress = Value,
        Progress = Value,
        Steep = Value,
        UPDATE = Value,
        Label = 2,
        PrgLabel = Label,
        Error = 4,
        PrgError = Error,
        item_error = Error,
        SetMax = 8,
        SetMaxValue = SetMax,
        MaxValue = SetMax,
        SETRANGE = SetMax,
        CalculateMaxValue = SetMax,
        MaximumValueChanged = SetMax,
        progressBar = SetMax,
        PROGRESSBAR = SetMax,
        End = 16,
        END = End,
        Finish = End,
        Finished = End,
        finished = End,
        END_LOOP = End,
        ShowLog = 32,
        MEMO = ShowLog,
        INFOR = ShowLog,
        PrgReport = ShowLog,
        Start = 64,
        Begin = Start,
        starting = Start,
        PrgOpen = Start,
        Close = 128,
        Closing = Close,
        cancel = Close
    }
}
