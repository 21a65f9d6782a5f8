/*
 * Holds just the url string at the innermost level under FacebookPicture.data.
 */
namespace BrideRia.Common.Models
{
	public class FacebookPictureData
	{
		public string url { get; set; }
	}
}
