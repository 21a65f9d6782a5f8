using System.Runtime.Serialization;

namespace Jalnerio.Infrastructure.ServiceInterface.Pagination
{
    /// <summary>
    /// Represents the pagination members to be included in the output.
    /// </summary>
    public interface IPaginationResponseContext
    {
        /// <summary>
        /// Gets or sets the page number to be returned.
        /// </summary>
        /// <value>
        /// The page number of the search.
        /// </value>
        [DataMember]
        int PageNumber { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the current page is the last page of the query result.
        /// </summary>
        /// <value>
        ///   <c>true</c> if current page is last page; otherwise, <c>false</c>.
        /// </value>
        [DataMember]
        bool IsLastPage { get; set; }
    }
}
