using BrideRia.Models.Applications;
using Jalnerio.Native.Core.Common;
using Jalnerio.Native.Core.UserInterface.Views.Button;
using Jalnerio.Native.Core.UserInterface.Views.Labels;
using Jalnerio.Core.Models.MonoTouch.UserInterface.Elements.MainApplicationView;
using Jalnerio.Core.Models.MonoTouch.UserInterface.Elements.MainApplicationView.HomeGridView;
using Jalnerio.Core.Models.MonoTouch.UserInterface.Elements.MainApplicationView.SharedStructures.GridViewStructure;
using Jalnerio.Core.Models.MonoTouch.UserInterface.SharedStructures;
using Jalnerio.Core.Models.MonoTouch.UserInterface.Elements.MainApplicationView.HomeCarouselView;
using Jalnerio.Core.Models.MonoTouch.UserInterface.Elements.MainApplicationView.HomeCarouselView.ViewTypes;
using Jalnerio.Native.Core.UserInterface.Views.Images;
using Jalnerio.Native.Core.UserInterface.Views.Indicators;
using BrideRia.Models.ResourcesModels;
using Jalnerio.Core.Models.MonoTouch.UserInterface.Elements.ApplicationUIComponents;
using Jalnerio.Core.Models.MonoTouch.UserInterface.Elements.ApplicationUIComponents.AlertView;
using Jalnerio.Core.Models.MonoTouch.UserInterface.Elements.MainApplicationView.HomeView;

namespace BrideRia.Common.Globals.ApplicationConfiguration.ConfigurationsOptions
{
    /// <summary>
    /// A minimal configuration used for testing, with only the chain code set.
    /// </summary>
    public static class PointJalnerioQA
    {
        /// <summary>
        /// Object initializer sets ChainCode alone. Every other setting keeps whatever default
        /// ApplicationConfiguration's constructor gives, so code that reads views or colours from
        /// this instance must allow for those defaults, including nulls.
        /// </summary>
        public static Models.Applications.ApplicationConfiguration ApplicationConfiguration = new Models.Applications.ApplicationConfiguration { ChainCode = "JalnerioQA" };
    }
}
