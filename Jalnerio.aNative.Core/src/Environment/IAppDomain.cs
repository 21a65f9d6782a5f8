using System.Collections.Generic;
using System.Reflection;

namespace Jalnerio.aNative.Core.Environment
{
    /// <summary>
    /// The assemblies loaded in the app.
    /// </summary>
    public interface IAppDomain
    {
        IList<Assembly> GetAssemblies();
    }
}
