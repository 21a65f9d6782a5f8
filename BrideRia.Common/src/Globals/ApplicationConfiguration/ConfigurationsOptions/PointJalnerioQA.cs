/*
 * Exposes a shared configuration with only ChainCode set; every other property keeps the model's
 * own default values.
 */
using BrideRia.Models.Applications;

namespace BrideRia.Common.Globals.ApplicationConfiguration.ConfigurationsOptions
{
    public static class PointJalnerioQA
    {
        public static BrideRia.Models.Applications.ApplicationConfiguration ApplicationConfiguration = new BrideRia.Models.Applications.ApplicationConfiguration { ChainCode = "JalnerioQA" };
    }
}
