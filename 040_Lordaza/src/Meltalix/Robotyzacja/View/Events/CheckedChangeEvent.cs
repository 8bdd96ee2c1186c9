namespace Meltalix.Robotyzacja.View.Events;

public delegate void CheckedChangeEventDelegate(CheckedChangeEvent e);

/// <summary>
/// The new state of a check box.
/// </summary>
public class CheckedChangeEvent
{
    public bool Checked { get; }

    public CheckedChangeEvent(bool isChecked)
    {
        Checked = isChecked;
    }
}
