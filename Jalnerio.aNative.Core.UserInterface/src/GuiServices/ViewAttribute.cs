using System;

namespace Jalnerio.aNative.Core.UserInterface.GuiServices
{
    /// <summary>
    /// Annonym attribute, which optional need to set to view
    /// use to disguse some view, and create named reference
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ViewAttribute : Attribute
    {
        /// <summary>
        /// Another name a view can be known by, in place of its class name.
        /// </summary>
        public string Viewkey { get; set; }

        public ViewAttribute(string viewkey) 
            : base()
        {
                this.Viewkey = viewkey;
        }
    }
}
