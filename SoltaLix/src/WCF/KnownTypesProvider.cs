/*
 * Supplies the known types for data contract serialization by scanning loaded assemblies for
 * exported types marked with DataContractAttribute. GetKnownTypes builds its list on the first
 * call, from the business entities assembly followed by the SoltaLix assembly, under
 * knownTypesLock, and then returns that same array on every call. GetReportsKnownTypes scans the
 * reports assembly afresh each time. Assemblies are found through the IAppDomain service by name
 * prefix, and an assembly that is not found contributes no types.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using Logging;
using Jalnerio.aNative.Core.ServicesProvider;

namespace SoltaLix.WCF
{
    public static class KnownTypesProvider
    {
        static object knownTypesLock = new object();

        private static Type[] collectedKnownTypes;

        public static Type[] GetKnownTypes()
        {
            lock (knownTypesLock)
            {
                // Computed once: an assembly loaded after the first call is never scanned, and all
                // callers share the returned array.
                if (collectedKnownTypes == null)
                {
                    var businessEntityTypes = CollectKnownTypes(FindBusinessEntitiesAssembly(), typeof(DataContractAttribute));
                    // Assemblies are matched by the start of FullName, so the first loaded
                    // assembly whose name begins with this text wins. A name such as
                    // SoltaLixExtras loaded earlier would be taken instead.
                    var frameworkAssembly = FindAssemblyByHeader("SoltaLix");
                    businessEntityTypes.AddRange(CollectKnownTypes(frameworkAssembly, typeof(DataContractAttribute)));
                    collectedKnownTypes = businessEntityTypes.ToArray();
                }
            }
            return collectedKnownTypes;
        }

        public static Type[] GetReportsKnownTypes()
        {
            var businessEntityTypes = CollectKnownTypes(FindReportsAssembly(), typeof(DataContractAttribute));
            businessEntityTypes.RemoveAll(delegate(Type reportType)
            {
                // Contains matches anywhere in the full name, so any type with that text in its
                // name or its namespace is dropped.
                return reportType.FullName.Contains("BaseReport");
            });
                        
            return businessEntityTypes.ToArray();
        }


        private static List<Type> CollectKnownTypes(Assembly selectedAssembly, Type dataContractType)
        {
            List<Type> knownTypes = new List<Type>();

            if (selectedAssembly != null)
            {
                var typesList = selectedAssembly.ExportedTypes.ToArray();
                knownTypes = new List<Type>();
                foreach (var type in typesList)
                {
                    try
                    {
                        foreach (var attr in type.GetTypeInfo().GetCustomAttributes())
                        {
                            // Exact type comparison: a subclass of the attribute type does not
                            // qualify.
                            if (attr.GetType().Equals(dataContractType))
                            {
                                knownTypes.Add(type);
                                Logger.LogInfo(String.Format("CollectKnownTypes: Adding Type {0}", type));
                            }
                        }
                    }
                    catch (Exception exc)
                    {
                        // A type whose attributes cannot be read is logged and skipped, and the
                        // scan continues with the next type.
                        Logger.LogError(String.Format("Failed in CollectKnownTypes. type: {0}", type));
                        ExceptionLogger.BuildExceptionLog(exc);
                    }
                }
            }

            return knownTypes;
        }

        public static Assembly FindBusinessEntitiesAssembly()
        {
            return FindAssemblyByHeader("BusinessEntities");
        }


        private static Assembly FindAssemblyByHeader(string assemblyNameHeader)
        {
            Assembly selectedAssembly = null;
            var allAssemblies = ServiceProvider.GetService<Jalnerio.aNative.Core.Environment.IAppDomain>().GetAssemblies();
            foreach (var assembly in allAssemblies)
            {
                // Same first-prefix-match rule as ReflectionHelper.FindAssemblyByHeader; null when
                // nothing matches.
                if (assembly.FullName != null && assembly.FullName.StartsWith(assemblyNameHeader))
                {
                    selectedAssembly = assembly;
                    break;
                }
            }

            return selectedAssembly;
        }

        public static Assembly FindReportsAssembly()
        {
            return FindAssemblyByHeader("Reports");
        }

       
        
    }
}
