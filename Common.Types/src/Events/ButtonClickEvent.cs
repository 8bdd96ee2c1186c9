namespace Common.Types.Events
{
    public enum ButtonClickType
    {
        Add,
        Edit,
        Delete,
        ADD = Add,
        EDIT = Edit,
        DELETE = Delete
    }

    public delegate void ButtonClickDelegate(ButtonClickEvent e);

    /// <summary>
    /// Which of the add / edit / delete buttons was clicked.
    /// </summary>
    public class ButtonClickEvent
    {
        public ButtonClickEvent(ButtonClickType clickType)
        {
            ClickType = clickType;
        }

        public ButtonClickType ClickType { get; }
    }
}
