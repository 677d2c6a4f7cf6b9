/*
 * Checks two string extensions from Common.Classes. AddSpaces splits enum-style names where words
 * begin and keeps a run of capitals such as SSN together. Encrypt gives text that differs from its
 * input, and Decrypt turns it back.
 */
using Common.Classes;
using Xunit;

namespace MealApplications.Tests
{
    public class ExtensionsTests
    {
        [Fact]
        public void AddSpacesSplitsEnumNames()
        {
            Assert.Equal("Household Member", "HouseholdMember".AddSpaces());
            Assert.Equal("SSN Required", "SSNRequired".AddSpaces());
        }

        [Fact]
        public void EncryptedTextDecryptsToTheSame()
        {
            var secret = "p@ssw0rd for district 12";
            var encrypted = secret.Encrypt();

            Assert.NotEqual(secret, encrypted);
            Assert.Equal(secret, encrypted.Decrypt());
        }
    }
}
