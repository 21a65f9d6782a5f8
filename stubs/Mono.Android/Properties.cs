// Stands in for Xamarin.Android's Mono.Android binding: lets the library stand-ins reach the device's internals.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("AndroidLibraries")]
