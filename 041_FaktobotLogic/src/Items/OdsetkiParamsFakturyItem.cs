/*
 * Interest category settings. TypOdsetek holds a FaktobotTypOdsetek value, or null for no rate.
 */
namespace Faktobot.Logic.Items
{
    public class OdsetkiParamsFakturyItem : CennikAutoFakturyItem
    {
        public int? TypOdsetek { get; set; }
    }
}
