/*
 * Checks that error statuses are built from ErrorFields entries and that a detail message's
 * placeholders are filled from a dictionary by name. Also checks that exception messages are
 * joined outer then inner, and that an object's members are listed with their type and value.
 */
using System;
using System.Collections.Generic;
using MarsFramework.Helpers;
using MarsFramework.Managers;
using Xunit;

namespace MarsFramework.Tests
{
    public class ErrorAndUtilityTests
    {
        [Fact]
        public void GetException_ReadsCodeDetailAndStatusFromErrorFields()
        {
            var status = ServiceExceptionManager.GetException(ErrorFields.AUTHENTICATION_FAILURE);

            Assert.Equal(101, status.StatusCode);
            Assert.Equal("AUTHENTICATION_FAILURE", status.StatusMessage);
            // DetailedMessage must hold exactly the entry's one detail text.
            Assert.Equal(new[] { "The account could not be authenticated." }, status.DetailedMessage);
        }

        [Fact]
        public void GetException_FillsThePlaceholdersOfAccessDenied()
        {
            var parms = new Dictionary<string, string> { { "Service", "Orders" }, { "Consumer", "bob" } };

            var status = ServiceExceptionManager.GetException(ErrorFields.ACCESS_DENIED, parms);

            Assert.Equal("ACCESS_DENIED", status.StatusMessage);
            // Service and Consumer fill their placeholders in the detail text by key.
            Assert.Equal(new[] { "Access to Orders is denied for bob." }, status.DetailedMessage);
        }

        [Fact]
        public void PopulateExceptionMessage_JoinsOuterAndInnerMessages()
        {
            var ex = new InvalidOperationException("outer", new ArgumentException("inner"));

            Assert.Equal("outer | inner", CommonUtility.PopulateExceptionMessage(ex));
            // A null exception gives an empty string, not null.
            Assert.Equal(string.Empty, CommonUtility.PopulateExceptionMessage(null));
        }

        [Fact]
        public void GetObjectDataDictionary_ListsPropertiesAndFieldsWithTypesAndValues()
        {
            var parm = new Parm("Tier", "Gold");

            var data = new ObjectData().GetObjectDataDictionary(parm);

            Assert.Equal("Gold", data["Value"].value);
            Assert.Equal(typeof(string), data["Name"].type);
            // A string's Length property is listed as well, with value 3 for abc.
            Assert.Equal(3, new ObjectData().GetObjectDataDictionary("abc")["Length"].value);
        }
    }
}
