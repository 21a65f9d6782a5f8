/*
 * Nests picture data one level deep: a picture holds a data object, which holds the url.
 */
namespace BrideRia.Common.Models
{
	public class FacebookPicture
	{
		public FacebookPictureData data { get; set; }
	}
}
