// Stand-in for the DevExpress WinForms controls, built on Windows Forms: look-and-feel and skin settings. Windows
// Forms draws the controls in its own style; the settings are kept for the controls that read them.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.LookAndFeel;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle
    {
        Flat,
        UltraFlat,
        Style3D,
        Office2003,
        WindowsXP,
        Skin
    }

    public class UserLookAndFeel : Skins.ISkinProvider
    {
        private static readonly UserLookAndFeel defaultLookAndFeel = new UserLookAndFeel(null);
        private string skinName = "DevExpress Style";
        private LookAndFeelStyle style = LookAndFeelStyle.Skin;

        public UserLookAndFeel(object owner)
        {
            Owner = owner;
        }

        public static UserLookAndFeel Default
        {
            get { return defaultLookAndFeel; }
        }

        public event EventHandler StyleChanged;

        public object Owner { get; private set; }
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public bool UseWindowsXPTheme { get; set; }

        public string SkinName
        {
            get { return UseDefaultLookAndFeel && this != defaultLookAndFeel ? defaultLookAndFeel.SkinName : skinName; }
            set { skinName = value; OnStyleChanged(); }
        }

        public LookAndFeelStyle Style
        {
            get { return UseDefaultLookAndFeel && this != defaultLookAndFeel ? defaultLookAndFeel.Style : style; }
            set { style = value; OnStyleChanged(); }
        }

        public UserLookAndFeel ActiveLookAndFeel
        {
            get { return UseDefaultLookAndFeel ? defaultLookAndFeel : this; }
        }

        public void Assign(UserLookAndFeel source)
        {
            UseDefaultLookAndFeel = source.UseDefaultLookAndFeel;
            UseWindowsXPTheme = source.UseWindowsXPTheme;
            skinName = source.skinName;
            style = source.style;
            OnStyleChanged();
        }

        internal void OnStyleChanged()
        {
            StyleChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel()
        {
        }

        public DefaultLookAndFeel(IContainer container)
        {
            container?.Add(this);
        }

        public UserLookAndFeel LookAndFeel
        {
            get { return UserLookAndFeel.Default; }
        }
    }

    public static class LookAndFeelHelper
    {
        /// <summary>Tells everything that follows the default look and feel that it changed.</summary>
        public static void ForceDefaultLookAndFeelChanged()
        {
            UserLookAndFeel.Default.OnStyleChanged();
        }
    }
}

namespace DevExpress.Skins
{
    public interface ISkinProvider
    {
        string SkinName { get; }
    }

    public enum SkinProductId
    {
        Common,
        Editors,
        Bars,
        Ribbon,
        Grid,
        Tab,
        Docking,
        NavBar,
        Reports,
        Printing,
        Scheduler,
        Charts,
        Form,
        Dashboard
    }

    public class SkinColor
    {
        public Color SolidImageCenterColor { get; set; }
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color ForeColor { get; set; }
    }

    public class SkinElement
    {
        public SkinElement(string name)
        {
            ElementName = name;
        }

        public string ElementName { get; private set; }
        public SkinColor Color { get; } = new SkinColor();
    }

    /// <summary>Keeps one set of skin elements per skin and product; controls that paint an element read it here.</summary>
    public static class SkinManager
    {
        private static readonly Dictionary<string, SkinElement> elements = new Dictionary<string, SkinElement>();

        public static SkinElement GetSkinElement(SkinProductId product, ISkinProvider provider, string elementName)
        {
            var key = (provider?.SkinName ?? "") + "|" + (int)product + "|" + elementName;
            if (!elements.TryGetValue(key, out var element))
                elements[key] = element = new SkinElement(elementName);
            return element;
        }
    }
}
