/*
 * A data contract for one branch: its code, description, address, phone numbers and city, with a
 * foreign-language version of the description, address and city.
 */
using System;
using System.Runtime.Serialization;

namespace WeldaNia.Common.Branches
{
	[DataContract]
	public class BranchDetails
	{
		/// <summary>
		/// Every string starts empty rather than null. The serializer bypasses this constructor, so
		/// members absent from a message stay null after deserialization.
		/// </summary>
		public BranchDetails()
		{
			BranchCode = String.Empty;
			BranchDescription = String.Empty;
			BranchForeignLanguageDescription = String.Empty;
			Address = String.Empty;
			ForeignLanguageAddress = String.Empty;
			Phone = String.Empty;
			InternationalPhone = String.Empty;
			City = String.Empty;
			ForeignLanguageCity = String.Empty;
		}

		[DataMember]
		public String BranchCode { get; set; }

		[DataMember]
		public String BranchDescription { get; set; }

		[DataMember]
		public String BranchForeignLanguageDescription { get; set; }

		[DataMember]
		public String Address { get; set; }

		[DataMember]
		public String ForeignLanguageAddress { get; set; }

		[DataMember]
		public String Phone { get; set; }

		[DataMember]
		public String InternationalPhone { get; set; }

		[DataMember]
		public String City { get; set; }

		[DataMember]
		public String ForeignLanguageCity { get; set; }
	}
}
