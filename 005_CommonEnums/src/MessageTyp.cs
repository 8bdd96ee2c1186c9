namespace Common.Enums
{
    public enum MessageTyp
    {
        MAIL = 0,
        SMS = 1
    }
}
