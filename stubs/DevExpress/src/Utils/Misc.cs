// Stand-in for the DevExpress WinForms controls, built on Windows Forms: format settings, image lists, shortcuts
// and the smaller DevExpress.Utils helpers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
        public IFormatProvider Format { get; set; }

        public bool IsEmpty
        {
            get { return FormatType == FormatType.None || string.IsNullOrEmpty(FormatString); }
        }

        public string GetDisplayText(object value)
        {
            if (value == null || value == DBNull.Value)
                return "";
            if (!IsEmpty && value is IFormattable f)
            {
                string fs = FormatString;
                if (fs.Contains("{"))
                    return string.Format(Format ?? CultureInfo.CurrentCulture, fs, value);
                return f.ToString(fs, Format ?? CultureInfo.CurrentCulture);
            }
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        public void Assign(FormatInfo source)
        {
            FormatType = source.FormatType;
            FormatString = source.FormatString;
            Format = source.Format;
        }
    }

    public class KeyShortcut
    {
        public static readonly KeyShortcut Empty = new KeyShortcut(Keys.None);

        public KeyShortcut(Keys key)
        {
            Key = key;
        }

        public Keys Key { get; private set; }

        public bool IsExist
        {
            get { return Key != Keys.None; }
        }

        public override string ToString()
        {
            return IsExist ? new KeysConverter().ConvertToString(Key) : "";
        }
    }

    public struct PointFloat
    {
        public PointFloat(float x, float y)
        {
            X = x;
            Y = y;
        }

        public float X { get; set; }
        public float Y { get; set; }
    }

    /// <summary>The serialized images of an image collection, as a designer stores them in resources.</summary>
    [Serializable]
    public class ImageCollectionStreamer
    {
        public List<Image> Images { get; } = new List<Image>();
    }

    /// <summary>The images of an image collection, each with an optional key name.</summary>
    public class ImageCollectionImages : IEnumerable<Image>
    {
        private readonly List<Image> images = new List<Image>();
        private readonly List<string> keys = new List<string>();

        public int Count
        {
            get { return images.Count; }
        }

        /// <summary>An index past the images read from resources gives no image.</summary>
        public Image this[int index]
        {
            get { return index >= 0 && index < images.Count ? images[index] : null; }
        }

        public Image this[string key]
        {
            get { int i = keys.IndexOf(key); return i >= 0 ? images[i] : null; }
        }

        public void Add(Image image)
        {
            Add(image, "");
        }

        public void Add(Image image, string key)
        {
            images.Add(image);
            keys.Add(key ?? "");
        }

        public void Insert(int index, Image image, string key)
        {
            index = Math.Max(0, Math.Min(index, images.Count));
            images.Insert(index, image);
            keys.Insert(index, key ?? "");
        }

        /// <summary>Names the image at the index; images the resources did not hold are kept as blank ones.</summary>
        public void SetKeyName(int index, string name)
        {
            while (images.Count <= index)
                Add(new Bitmap(16, 16));
            keys[index] = name;
        }

        public void Clear()
        {
            images.Clear();
            keys.Clear();
        }

        public IEnumerator<Image> GetEnumerator()
        {
            return images.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return images.GetEnumerator();
        }
    }

    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection()
        {
        }

        public ImageCollection(IContainer container)
        {
            container?.Add(this);
        }

        public ImageCollectionImages Images { get; } = new ImageCollectionImages();
        public Size ImageSize { get; set; } = new Size(16, 16);

        public ImageCollectionStreamer ImageStream
        {
            get
            {
                var s = new ImageCollectionStreamer();
                s.Images.AddRange(Images);
                return s;
            }
            set
            {
                Images.Clear();
                if (value != null)
                    foreach (var i in value.Images)
                        Images.Add(i);
            }
        }

        public void AddImage(Image image)
        {
            Images.Add(image);
        }

        public void AddImage(Image image, string key)
        {
            Images.Add(image, key);
        }

        public void InsertGalleryImage(string name, string path, Image image, int index)
        {
            Images.Insert(index, image ?? new Bitmap(ImageSize.Width, ImageSize.Height), name);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace DevExpress.Utils.Svg
{
    /// <summary>An SVG image read from resources; kept as given, shown by no control here.</summary>
    [Serializable]
    public class SvgImage
    {
    }
}

namespace DevExpress.Utils.Html
{
    public class HtmlTemplate
    {
        public string Name { get; set; }
        public string Template { get; set; }
        public string Styles { get; set; }
    }
}

namespace DevExpress.Utils.Behaviors
{
    public class BehaviorManager : Component, ISupportInitialize
    {
        public BehaviorManager()
        {
        }

        public BehaviorManager(IContainer container)
        {
            container?.Add(this);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
