/*
 * Holds the list of advertising item DTOs that a screen shows, and adds no behaviour of its own to
 * the base view model.
 */
using System.Collections.Generic;
using Jalnerio.aNative.Core.UserInterface.ViewModels;
using BrideRia.Models.Advertising;

namespace BrideRia.Common.ViewModels
{
    public class AdvertisingViewModel: BaseViewModel
    {
        public List<AdvertisingItemDTO> AdvertisingItems { get; set; }
    }
}
