using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using MarsFramework.Entities;
using MarsFramework.Entities.Order;
using Xunit;

namespace MarsFramework.Tests
{
    public class DataContractTests
    {
        private static T RoundTrip<T>(T value)
        {
            var serializer = new DataContractSerializer(typeof(T));
            using (var stream = new MemoryStream())
            {
                serializer.WriteObject(stream, value);
                stream.Position = 0;
                return (T)serializer.ReadObject(stream);
            }
        }

        [Fact]
        public void Filter_RoundTripsThroughItsISerializableMembers()
        {
            var formatter = new BinaryFormatter();
            using (var stream = new MemoryStream())
            {
                formatter.Serialize(stream, new Filter("Date", "2020", "2021", FilterType.Between, FilterClass.Query));
                stream.Position = 0;
                var filter = (Filter)formatter.Deserialize(stream);

                Assert.Equal("2021", filter.HighValue);
                Assert.Equal(FilterType.Between, filter.TypeOf);
                Assert.Equal(FilterClass.Query, filter.ClassOf);
            }
        }

        [Fact]
        public void ErrorRecordAndReturnOrderDetail_KeepTheirMembers()
        {
            var record = RoundTrip(new ErrorRecord { errorNumber = "12", objectIndex = 3, warningOnly = false });
            var detail = RoundTrip(new ReturnOrderDetail { rMASequenceNumber = "R1", originalObvifenLineNumber = "007" });

            Assert.Equal("12", record.errorNumber);
            Assert.Equal(3, record.objectIndex);
            Assert.Null(record.objectIndexFieldSpecified1);
            Assert.Equal("R1", detail.rMASequenceNumber);
            Assert.Equal("007", detail.originalObvifenLineNumber);
        }
    }
}
