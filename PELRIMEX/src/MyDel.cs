using MODEL;

namespace PELRIMEX
{
    /// <summary>
    /// A toolbar button's event (usc_toolbar: first, previous, save ...).
    /// </summary>
    public delegate void MyDel_Controls();

    /// <summary>
    /// The toolbar's convert event; it hands on the settings of the form to convert to.
    /// </summary>
    public delegate void MyDel_Controls2(SETTING_FORM set);

    /// <summary>
    /// A user control's ValueChanged event.
    /// </summary>
    public delegate void MyDel();

    /// <summary>
    /// The account box's KeyDown_Enter event.
    /// </summary>
    public delegate void MyDel2();
}
