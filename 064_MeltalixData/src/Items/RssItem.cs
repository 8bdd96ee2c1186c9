using System;
using System.Text.RegularExpressions;

namespace Meltalix.Data.Items
{
    /// <summary>
    /// Feed entry; the description can be read with markup tags removed.
    /// </summary>
    public class RssItem
    {
        public string Title { get; set; }
        public string Url { get; set; }
        public string Desc { get; set; }

        public string DescWithoutHtml
        {
            get
            {
                if (string.IsNullOrEmpty(Desc)) return string.Empty;

                // Lazy match strips each tag separately; entities such as &amp; stay as they are.
                var res = Regex.Replace(Desc, "<.*?>", string.Empty);

                return res;
            }
        }
    }
}
