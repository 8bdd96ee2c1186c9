// Stand-in for the DevExpress WinForms controls, built on Windows Forms: the shared enumerations of DevExpress.Utils.
namespace DevExpress.Utils
{
    public enum DefaultBoolean
    {
        True,
        False,
        Default
    }

    public enum HorzAlignment
    {
        Default,
        Near,
        Center,
        Far
    }

    public enum VertAlignment
    {
        Default,
        Top,
        Center,
        Bottom
    }

    public enum WordWrap
    {
        Default,
        Wrap,
        NoWrap
    }

    public enum Trimming
    {
        Default,
        None,
        Character,
        Word,
        EllipsisCharacter,
        EllipsisWord,
        EllipsisPath
    }

    public enum FormatType
    {
        None,
        Numeric,
        DateTime,
        Custom
    }

    public enum Locations
    {
        Default,
        Left,
        Top,
        Right,
        Bottom
    }

    public enum ToolTipAnchor
    {
        Default,
        BottomRight,
        Cursor,
        Object
    }

    public enum ToolTipType
    {
        Default,
        Standard,
        SuperTip,
        Flyout
    }

    public enum ToolTipLocation
    {
        Default,
        BottomLeft,
        BottomCenter,
        BottomRight,
        TopLeft,
        TopCenter,
        TopRight,
        LeftTop,
        LeftCenter,
        LeftBottom,
        RightTop,
        RightCenter,
        RightBottom
    }

    public enum GroupElementLocation
    {
        Default,
        BeforeText,
        AfterText
    }
}
