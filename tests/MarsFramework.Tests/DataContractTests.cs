/*
 * Round-trips a Filter through BinaryFormatter and checks that the high value, filter type and
 * filter class survive the ISerializable members.
 */
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using MarsFramework.Entities;
using Xunit;

namespace MarsFramework.Tests
{
    public class DataContractTests
    {
        [Fact]
        public void Filter_RoundTripsThroughItsISerializableMembers()
        {
            var formatter = new BinaryFormatter();
            using (var stream = new MemoryStream())
            {
                // Between, with a low of 2020 and a high of 2021. Only the high value, type and
                // class are asserted after deserializing.
                formatter.Serialize(stream, new Filter("Date", "2020", "2021", FilterType.Between, FilterClass.Query));
                stream.Position = 0;
                var filter = (Filter)formatter.Deserialize(stream);

                Assert.Equal("2021", filter.HighValue);
                Assert.Equal(FilterType.Between, filter.TypeOf);
                Assert.Equal(FilterClass.Query, filter.ClassOf);
            }
        }
    }
}
