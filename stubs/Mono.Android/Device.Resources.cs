// Stands in for the part of Android that reads an app's resources and manifest (the resource table that aapt builds and
// the LayoutInflater): the app's files travel in its assemblies as embedded resources named as in the project
// ("Resources/layout/Main.xml", "AndroidManifest.xml"), and each id is found by its name in that assembly's Resource class.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.Views;

namespace Android
{
    public static partial class Device
    {
        internal static readonly XNamespace AndroidXml = "http://schemas.android.com/apk/res/android";

        /// <summary>The folder of res/ that holds each kind of Resource class that names a file.</summary>
        static readonly Dictionary<string, string> folders = new Dictionary<string, string>
        {
            ["Layout"] = "layout", ["Animation"] = "anim", ["Drawable"] = "drawable", ["Mipmap"] = "mipmap", ["Raw"] = "raw", ["Xml"] = "xml",
        };

        /// <summary>The kind, name and assembly of a resource value among the given kinds (the app's Resource class first).</summary>
        static (string Kind, string Name, Assembly Assembly) FindResource(int id, string[] kinds) => ResourceClasses()
            .SelectMany(type => Entries(type).Select(e => (e.Kind, e.Name, e.Value, type.Assembly)))
            .Where(e => e.Value == id && kinds.Contains(e.Kind))
            .Select(e => (e.Kind, e.Name, e.Assembly)).FirstOrDefault();

        static Android.Content.Res.Resources.NotFoundException NotFound(int id) =>
            new Android.Content.Res.Resources.NotFoundException("Resource ID #0x" + id.ToString("x"));

        /// <summary>The shipped file of a resource of one of these kinds; throws NotFoundException where the app ships none.</summary>
        internal static Stream OpenResource(int id, params string[] kinds) => Open(id, FindResource(id, kinds));

        static Stream Open(int id, (string Kind, string Name, Assembly Assembly) resource)
        {
            if (resource.Name != null && folders.TryGetValue(resource.Kind, out var folder))
            {
                var prefix = "Resources/" + folder + "/" + resource.Name + ".";
                var file = resource.Assembly.GetManifestResourceNames().FirstOrDefault(n => n.StartsWith(prefix, StringComparison.Ordinal));
                if (file != null)
                    return resource.Assembly.GetManifestResourceStream(file);
            }
            throw NotFound(id);
        }

        /// <summary>The names that the values/ files of an assembly declare, by element (color, style): "Theme.Splash" as Theme_Splash.</summary>
        static ILookup<string, string> Values(Assembly assembly) => assembly.GetManifestResourceNames()
            .Where(n => n.StartsWith("Resources/values/", StringComparison.Ordinal))
            .SelectMany(n => XDocument.Load(assembly.GetManifestResourceStream(n)).Root.Elements())
            .ToLookup(e => e.Name.LocalName, e => ((string)e.Attribute("name")).Replace('.', '_'));

        /// <summary>Throws NotFoundException unless the app ships the resource (0 is none, as Android takes it).</summary>
        internal static void CheckResource(int id, params string[] kinds)
        {
            if (id == 0)
                return;
            var resource = FindResource(id, kinds);
            if (resource.Kind == "Color" || resource.Kind == "Style")
            {
                if (!Values(resource.Assembly)[resource.Kind.ToLower()].Contains(resource.Name))
                    throw NotFound(id);
            }
            else
                Open(id, resource).Dispose();
        }

        /// <summary>Builds the view tree of a layout file: Android's widgets by their short names, other views by their full type
        /// names, android:id="@+id/name" through the Resource class of the layout's assembly, android:visibility as given.</summary>
        internal static View Inflate(Context context, int layoutId)
        {
            var layout = FindResource(layoutId, new[] { "Layout" });
            XDocument document;
            using (var stream = Open(layoutId, layout))
                document = XDocument.Load(stream);
            var root = Build(context, document.Root, layout.Assembly);
            root.LayoutId = layoutId;
            return root;
        }

        static View Build(Context context, XElement element, Assembly assembly)
        {
            var view = (View)MakeView(ViewType(element.Name.LocalName), context);
            var id = (string)element.Attribute(AndroidXml + "id");
            if (id != null)
            {
                var name = id.Substring(id.IndexOf('/') + 1);
                view.Id = id.StartsWith("@android:") ? Identifier("android:id/" + name, "id")
                    : ResourceClasses().Where(t => t.Assembly == assembly).Concat(ResourceClasses()).SelectMany(Entries)
                        .FirstOrDefault(e => e.Kind == "Id" && e.Name == name).Value;
            }
            if ((string)element.Attribute(AndroidXml + "visibility") is string visibility)
                view.Visibility = Enum.Parse<ViewStates>(visibility, true);
            foreach (var child in element.Elements())
                ((ViewGroup)view).AddView(Build(context, child, assembly));
            return view;
        }

        static readonly Dictionary<string, Type> viewTypes = new Dictionary<string, Type>();

        static Type ViewType(string name)
        {
            lock (viewTypes)
            {
                if (!viewTypes.TryGetValue(name, out var type))
                {
                    var names = name.Contains('.') ? new[] { name } : new[] { "Android.Widget.", "Android.Views.", "Android.Webkit." }.Select(ns => ns + name).ToArray();
                    type = AppTypes().Append(typeof(View)).Concat(typeof(View).Assembly.GetTypes())
                        .FirstOrDefault(t => names.Contains(t.FullName) && typeof(View).IsAssignableFrom(t))
                        ?? throw new InvalidOperationException("Error inflating class " + name);
                    viewTypes[name] = type;
                }
                return type;
            }
        }

        // ------------------------------------------------------------ the manifest

        static XElement manifest;

        /// <summary>The app's AndroidManifest.xml (read when the app launches).</summary>
        static void ReadManifest(Assembly appAssembly)
        {
            using (var stream = appAssembly.GetManifestResourceStream("AndroidManifest.xml"))
                manifest = stream == null ? null : XDocument.Load(stream).Root;
            PackageName = (string)manifest?.Attribute("package") ?? PackageName;
        }

        /// <summary>A permission that the manifest declares (uses-permission).</summary>
        static bool Declared(string permission) => manifest != null &&
            manifest.Elements("uses-permission").Any(e => (string)e.Attribute(AndroidXml + "name") == permission);
    }
}
