// Stand-in for DevExpress (not served by any registry here), written from the program's calls.
// Skins and looks: the stand-in draws with plain WinForms, so these hold the chosen names only.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Utils;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, WindowsXP, Skin }

    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel { SkinName = "DevExpress Style" };

        string skinName;
        public string SkinName { get { return skinName ?? (this == Default ? null : Default.SkinName); } set { skinName = value; } }
        public string ActiveSkinName { get { return UseDefaultLookAndFeel && this != Default ? Default.SkinName : SkinName; } }
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public bool UseWindowsXPTheme { get; set; }
        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
        public float TouchScaleFactor { get; set; } = 1;
        public DefaultBoolean TouchUIMode { get; set; }
    }

    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel() { }
        public DefaultLookAndFeel(IContainer container) : this() { if (container != null) container.Add(this); }
        public UserLookAndFeel LookAndFeel { get { return UserLookAndFeel.Default; } }
        public bool EnableBonusSkins { get; set; }
    }
}

namespace DevExpress.UserSkins
{
    public static class BonusSkins
    {
        /// <summary>
        /// Empty in this stub, so SkinManager never gains the bonus skins; in DevExpress this call
        /// registers them so they can be chosen by name.
        /// </summary>
        public static void Register() { }
    }
}

namespace DevExpress.Skins
{
    /// <summary>The skins the stand-in knows, by name only (it draws none of them).</summary>
    public class SkinManager
    {
        public static SkinManager Default { get; } = new SkinManager();
        public List<SkinContainer> Skins { get; } = new List<SkinContainer>();

        SkinManager()
        {
            foreach (string name in new[] { "DevExpress Style", "DevExpress Dark Style", "Office 2016 Colorful", "Office 2016 Dark", "Office 2019 White", "Office 2019 Colorful", "Office 2019 Black", "Basic" })
                Skins.Add(new SkinContainer(name));
        }
    }

    public class SkinContainer
    {
        public SkinContainer(string name) { SkinName = name; }
        public string SkinName { get; private set; }
    }
}

namespace DevExpress.Skins.Info
{
    internal class NamespacePlaceholder { }
}
