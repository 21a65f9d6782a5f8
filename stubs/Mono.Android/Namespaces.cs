// Stands in for Xamarin.Android's Mono.Android binding: namespaces that the app imports but takes no type from.
namespace Android.App.Assist { internal static class Namespace { } }
namespace Android.App.Job { internal static class Namespace { } }
namespace Android.Hardware { internal static class Namespace { } }
namespace Android.Hardware.Fingerprints { internal static class Namespace { } }
namespace Android.Locations { internal static class Namespace { } }
namespace Android.Renderscripts { internal static class Namespace { } }
namespace Android.Security { internal static class Namespace { } }
namespace Android.Support.Design.Widget { internal static class Namespace { } }
namespace Android.Transitions { internal static class Namespace { } }
