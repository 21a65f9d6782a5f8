/*
 * Declares a class attribute that passes its key to the base GUI-service attribute only when the
 * given application type equals AppCache.ApplicationType; for any other type the key is empty.
 */
using System;
using BrideRia.Models.Applications;
using Jalnerio.aNative.Core.UserInterface.GuiServices;

namespace BrideRia.Common.Globals.ApplicationConfiguration
{
    [AttributeUsage(AttributeTargets.Class)]
    public class ApplicationGuiServiceAttribute : GuiServiceAttribute
    {
        public ApplicationGuiServiceAttribute(ApplicationTypeEnum applicationType, string key = "")
            : base(applicationType == AppCache.ApplicationType ? key : "")
        {
        }
    }
}
