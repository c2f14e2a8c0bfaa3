// Stand-in for DevExpress (not served by any registry here), written from the program's calls.
namespace DevExpress.Utils.Animation
{
    public enum MotionType { Default, Linear, WithAcceleration }
    public enum WaitingAnimatorType { Default, Bar, Bars, Ring, Line }
    public enum Transitions { Fade, SlideFade, Push, Shape, Dissolve, Clock, Comb, Cover, Zoom }
}

namespace DevExpress.Data.Utils
{
    public enum EasingMode { EaseIn, EaseOut, EaseInOut }
}
