/*
 * Tags a BaseGuiService subclass with a key that PageFactory matches against page keys.
 */
using System;
using Jalnerio.aNative.Core.Reflection;

namespace Jalnerio.aNative.Core.UserInterface.GuiServices
{
    [AttributeUsage(AttributeTargets.Class)]
    public class GuiServiceAttribute : BaseKeyAttribute
    {
        public GuiServiceAttribute(string key)
            : base(key)
        {
        }
    }
}
