/*
 * Variable types Integer 0 and Text 1; Int and Numeric are aliases of 0, and String is an alias of
 * 1.
 */
namespace Common.Enums
{
    public enum VarType
    {
        Integer,
        Text,
        Int = Integer,
        Numeric = Integer,
        String = Text
    }
}
