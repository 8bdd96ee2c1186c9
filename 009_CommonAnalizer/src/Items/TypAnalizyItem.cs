/*
 * Holds a label, an image and a selected flag for one selectable entry.
 */
using System.Drawing;

namespace Common.Analizer.Items
{
    public class TypAnalizyItem
    {
        public string Label { get; set; } = string.Empty;
        public Image Image { get; set; } 
        public bool Selected { get; set; }
    }
}
