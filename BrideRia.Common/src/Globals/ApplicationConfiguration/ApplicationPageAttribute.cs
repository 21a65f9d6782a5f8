/*
 * Declares a class attribute that hands its key to the base page attribute only when the given
 * application type matches AppCache.ApplicationType; for any other type the key is empty.
 */
using BrideRia.Models.Applications;
using System;
using Jalnerio.aNative.Core.UserInterface.UIComponents.PagerView;

namespace BrideRia.Common.Globals.ApplicationConfiguration
{
    [AttributeUsage(AttributeTargets.Class)]
    public class ApplicationPageAttribute : PageAttribute
    {
        public ApplicationPageAttribute(ApplicationTypeEnum applicationType, string key = "")
            : base(applicationType == AppCache.ApplicationType ? key : "")
        {
        }
    }
}
