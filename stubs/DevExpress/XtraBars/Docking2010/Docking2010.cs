// Stand-in for DevExpress (not served by any registry here), written from the program's calls.
// The button style and click event of the buttons in a group control's header.
using System;
using DevExpress.XtraEditors.ButtonPanel;

namespace DevExpress.XtraBars.Docking2010
{
    public enum ButtonStyle { Default, PushButton, CheckButton }

    public delegate void BaseButtonEventHandler(object sender, BaseButtonEventArgs e);

    public class BaseButtonEventArgs : EventArgs
    {
        public BaseButtonEventArgs(IBaseButton button) { Button = button; }
        public IBaseButton Button { get; private set; }
    }
}

// Named by a `using` only.
namespace DevExpress.XtraBars.Docking2010.Views.WindowsUI
{
    internal class Placeholder { }
}
