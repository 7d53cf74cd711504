/*
 * Checks that an office with no name and an overlong password is rejected: OfficeFactory.Insert
 * throws with both rule messages, and correcting each property removes its rule until the office
 * is valid.
 */
using System;
using MyDMS.BusinessLayer;
using Xunit;

namespace MyDMS.BusinessLayer.Tests
{
	public class ValidationTests
	{
		/// <summary>
		/// Leaves Office_Name unset, so it breaks the null-name rule.
		/// </summary>
		private static Office NewOffice()
		{
			Office office = new Office();
			office.Office_Logo_Path = "logo.png";
			office.Country = "Norway";
			office.ZIP_Code = "0150";
			office.Account_Email = "office@example.org";
			// 51 characters, one past the 50-character limit.
			office.Account_Password = new string('p', 51);
			return office;
		}

		[Fact]
		public void InsertOfInvalidOfficeThrowsWithEveryBrokenRule()
		{
			InvalidBusinessObjectException ex = Assert.Throws<InvalidBusinessObjectException>(() => new OfficeFactory().Insert(NewOffice()));

			Assert.Contains("Office_Name cannot be null.", ex.Message);
			Assert.Contains("Account_Password cannot be greater then 50 characters.", ex.Message);
		}

		[Fact]
		public void SettingBrokenPropertiesRightClearsTheirRules()
		{
			Office office = NewOffice();
			Assert.False(office.IsValid);
			Assert.Equal(2, office.BrokenRulesList.Count);

			office.Account_Password = "secret";
			// With the password fixed, only the name rule's text remains.
			Assert.Equal("Office_Name cannot be null.", office.BrokenRulesList.ToString());

			office.Office_Name = "Head office";
			Assert.Empty(office.BrokenRulesList);
			Assert.True(office.IsValid);
		}
	}
}
