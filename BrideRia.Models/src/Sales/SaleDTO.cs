/*
 * Holds a sale's title, description, date and image path for display.
 */
using System;
using System.Runtime.Serialization;

namespace BrideRia.Models.Sales
{
    public class SaleDTO
    {
        [DataMember] public string Title { get; set; }

        [DataMember] public string Description { get; set; }

        [DataMember] public DateTime Date { get; set; }

        [DataMember] public string ImagePath { get; set; }

        /// <summary>
        /// There is no parameterless constructor; the sales argument becomes Description, and the
        /// other arguments map to the members in order.
        /// </summary>
        public SaleDTO(string title, string sales, DateTime time, string pathImage)
        {
            Title = title;
            Description = sales;
            Date = time;
            ImagePath = pathImage;
        }
    }
}
