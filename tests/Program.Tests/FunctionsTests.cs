using System;
using System.Collections.Generic;
using System.IO;
using Common.Functions;
using Common.Functions.Validators;
using Xunit;

namespace Program.Tests
{
    public class FunctionsTests
    {
        [Fact]
        public void DatesAreWrittenAndReadInTheProgramFormat()
        {
            var date = new DateTime(2024, 3, 5);
            Assert.Equal("2024-03-05", Converters.DateToString(date));
            Assert.Equal(date, "2024-03-05".StringToDate());
            Assert.Equal(date, "05.03.2024".StringToDate());
            Assert.Equal(DateTime.MinValue, "".StringToDateMin());
            Assert.Null(Converters.StringToDate2("brak"));
            Assert.Equal(new DateTime(2024, 3, 31, 23, 59, 59, 999), CustomDateTime.EndDay(CustomDateTime.LastMonthDay(date)));
        }

        [Theory]
        [InlineData("1 234,56")]
        [InlineData("1234.56")]
        [InlineData("1.234,56")]
        public void AmountsAreReadWithEitherSeparator(string text)
        {
            Assert.Equal(1234.56m, Converters.StringToDecimal(text));
            Assert.Equal(123456L, text.StringToDecimal().DecimalToLong());
        }

        [Fact]
        public void AmountsAreWrittenAndReadBack()
        {
            Assert.Equal("1234,56", Converters.LongToStr(123456, ","));
            Assert.Equal(1234.5m, Converters.StringToDecimal(Converters.DecimalToString(1234.5m)));
            Assert.False(Converters.DecimalTryParse("abc", out _));
        }

        [Fact]
        public void XmlFileRoundTrip()
        {
            var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            var items = new List<KeyValueItem> { new KeyValueItem { Id = 7, Value = "Zażółć" } };
            try
            {
                Serialization.SerializeFile(items, file);
                var read = Serialization.DeserializeFile<List<KeyValueItem>>(file);
                Assert.Equal(7, read[0].Id);
                Assert.Equal("Zażółć", read[0].Value);
                Assert.Equal("Zażółć", Serialization.DeserializeXmlString<List<KeyValueItem>>(items.SerializeToString())[0].Value);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void JsonRoundTrip()
        {
            var json = Serialization.JsonObjectToString(new KeyValueItem { Id = 3, Value = "x" });
            Assert.Equal(3, Serialization.JsonStringToObject<KeyValueItem>(json).Id);
        }

        [Theory]
        [InlineData("5260250274", true)]
        [InlineData("526-025-02-74", true)]
        [InlineData("PL5260250274", true)]
        [InlineData("5260250275", false)]
        [InlineData("123", false)]
        [InlineData("", false)]
        public void NipIsValidated(string nip, bool valid)
        {
            Assert.Equal(valid, NipValidator.IsValidNIP(nip));
        }
    }
}
