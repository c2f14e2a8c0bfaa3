// Stand-in for DevExpress (not served by any registry here), written from the program's calls.
// Namespaces that the program names in a `using` and takes nothing from.
namespace DevExpress.XtraBars.Alerter { internal class Placeholder { } }
namespace DevExpress.XtraBars.Docking { internal class Placeholder { } }
namespace DevExpress.XtraBars.Helpers { internal class Placeholder { } }
namespace DevExpress.XtraBars.Localization { internal class Placeholder { } }
namespace DevExpress.XtraBars.Ribbon.Gallery { internal class Placeholder { } }
namespace DevExpress.XtraBars.ToolbarForm { internal class Placeholder { } }
namespace DevExpress.XtraBars.ViewInfo { internal class Placeholder { } }
