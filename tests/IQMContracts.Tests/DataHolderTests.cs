/*
 * Checks that the Data and DataSource holders keep what is assigned through their interfaces.
 * Assigning a value does not change a separately stored size, and a null input can be held and
 * checked without throwing.
 */
using IQMContracts;
using Xunit;

namespace IQMContracts.Tests
{
    public class DataHolderTests
    {
        [Fact]
        public void Data_KeepsValueAndSizeApart()
        {
            var data = new Data<double[]> { DataValue = new[] { 1.0, 2.0 }, DataSize = 2 };
            IData<double[]> held = data;
            Assert.Equal(new[] { 1.0, 2.0 }, held.DataValue);

            // Replacing the array through the interface leaves DataSize at 2, as the next
            // assertion shows.
            held.DataValue = new[] { 1.0, 2.0, 3.0 };
            Assert.Equal(2UL, data.DataSize);
            ((IQMContainers)data).CheckConsistensy();
        }

        [Fact]
        public void DataSource_HoldsInputAndTakesNull()
        {
            IDataSource<string> source = new DataSource<string> { DataInput = "4 5" };
            Assert.Equal("4 5", source.DataInput);

            // The test fails if CheckConsistensy throws on the null input.
            source.DataInput = null;
            source.CheckConsistensy();
            Assert.Null(source.DataInput);
        }
    }
}
