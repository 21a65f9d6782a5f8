/*
 * Holds a user's name, id, email, first and last names, and a nested picture whose data carries a
 * url.
 */
namespace BrideRia.Common.Models
{
	public class FacebookUser
	{
		public string name { get; set; }
		public string id { get; set; }
		public string email { get; set; }
		public string first_name { get; set; }
		public string last_name { get; set; }
		public FacebookPicture picture { get; set; }
	}
}
