/*
 * Loads each built-in white-label preset by reflection and checks the configuration it reads from
 * its embedded JSON. The checks cover the chain code, a three-part main color, the expected home
 * grid column count, a non-empty set of grid views, and a carousel fed from the application
 * configuration.
 */
using System;
using BrideRia.Common.Globals.ApplicationConfiguration;
using BrideRia.Common.Globals.ApplicationConfiguration.ConfigurationsOptions;
using BrideRia.Models.Applications;
using BrideRia.Models.Generic;
using Xunit;

namespace ValreZo.Tests.Common
{
    /// <summary>
    /// The built-in white-label presets: each reads its embedded JSON into the home-screen layout.
    /// </summary>
    public class ConfigurationTests
    {
        [Theory]
        [InlineData(typeof(WhiteLabelCyleVia), 2)]
        [InlineData(typeof(WhiteLabelDaldevo), 3)]
        [InlineData(typeof(WhiteLabelGardedex), 2)]
        [InlineData(typeof(WhiteLabelJalnerio), 3)]
        [InlineData(typeof(WhiteLabelObleZoRBS), 2)]
        [InlineData(typeof(WhiteLabelNorvoria), 2)]
        [InlineData(typeof(WhiteLabelTorbeVex), 2)]
        public void PresetReadsItsLayoutFromJson(Type preset, int gridColumns)
        {
            // GetField finds a public field by name and GetValue(null) reads it as static. A
            // preset lacking such a field makes this line throw.
            var configuration = (ApplicationConfiguration)preset.GetField("ApplicationConfiguration").GetValue(null);

            Assert.Equal("001", configuration.ChainCode);
            Assert.Equal(3, configuration.MainColor.Length);
            Assert.Equal(gridColumns, configuration.MainApplicationView.HomeGridView.Columns);
            Assert.NotEmpty(configuration.MainApplicationView.HomeGridView.Views);
            Assert.Equal(DataSourceEnum.ApplicationConfiguration, configuration.MainApplicationView.HomeCarouselView.Source);
        }
    }
}
