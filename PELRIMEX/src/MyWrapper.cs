/*
 * Holds a Windows Forms control given at construction and exposes it through a read-only property.
 */
namespace PELRIMEX
{
    internal sealed class MyWrapper
    {
        private System.Windows.Forms.Control control;
        public MyWrapper(System.Windows.Forms.Control control)
        {
            this.control = control;
        }
        public System.Windows.Forms.Control Control
        {
            get { return control; }
        }
    }
}
