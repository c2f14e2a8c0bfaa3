// Stand-in for DevExpress (not served by any registry here), written from the program's calls.
// Skins and looks: the stand-in draws with plain WinForms, so these hold the chosen names only.
using System;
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
        public static void Register() { }
    }
}

namespace DevExpress.Skins
{
    internal class NamespacePlaceholder { }
}

namespace DevExpress.Skins.Info
{
    internal class NamespacePlaceholder { }
}
