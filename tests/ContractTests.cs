/*
 * These tests check how contracts look on the wire with DataContractSerializer. Each test writes a
 * value, requires the exact XML text, and then reads the expected text back so the result can be
 * checked. The classes also carry the xsi prefix declaration, while enums carry only the default
 * namespace.
 */
namespace Velribex.MoDe.SylaLin.WCFLatsch.CommonBusiness.Tests
{
    using System.IO;
    using System.Runtime.Serialization;
    using System.Text;
    using Xunit;

    /// <summary>
    /// Checks that each contract is written as the XML a WCF peer expects and read back from it.
    /// </summary>
    public class ContractTests
    {
        /// <summary>
        /// The leading space lets the attribute be spliced straight after an element name.
        /// </summary>
        private const string Ns = " xmlns=\"http://Velribex.MoDe.SylaLin.WCFLatsch\"";
        private const string NsI = Ns + " xmlns:i=\"http://www.w3.org/2001/XMLSchema-instance\"";

        private static T Travel<T>(T value, string xml)
        {
            var serializer = new DataContractSerializer(typeof(T));
            var stream = new MemoryStream();
            serializer.WriteObject(stream, value);
            // Any change in attribute order, whitespace or number formatting fails here.
            Assert.Equal(xml, Encoding.UTF8.GetString(stream.ToArray()));
            // The test reads from the expected XML, not from the written bytes, so reading is
            // checked on its own even if writing drifts.
            return (T)serializer.ReadObject(new MemoryStream(Encoding.UTF8.GetBytes(xml)));
        }

        [Fact]
        public void WGS84CoordinateTravelsAsXAndY()
        {
            var read = Travel(new WGS84Coordinate(8.4037, 49.0069), "<WGS84Coordinate" + NsI + "><x>8.4037</x><y>49.0069</y></WGS84Coordinate>");
            Assert.Equal((8.4037, 49.0069), (read.x, read.y));
        }

        [Fact]
        public void PolterTravelsWithNameAndCoordinate()
        {
            var polter = new Polter { Name = "Polter 7", PolterCoordinate = new WGS84Coordinate(1.5, 2) };
            var read = Travel(polter, "<Polter" + NsI + "><Name>Polter 7</Name><PolterCoordinate><x>1.5</x><y>2</y></PolterCoordinate></Polter>");
            // The 2.0 keeps the tuple element a double so it equals the value that was read.
            Assert.Equal(("Polter 7", 1.5, 2.0), (read.Name, read.PolterCoordinate.x, read.PolterCoordinate.y));
        }

        [Fact]
        public void EnumFunctionReturnTravelsByMemberName()
        {
            Assert.Equal(enumFunctionReturn.Failed, Travel(enumFunctionReturn.Failed, "<enumFunctionReturn" + Ns + ">Failed</enumFunctionReturn>"));
        }

        [Fact]
        public void EnumProcessStateTravelsByMemberName()
        {
            Assert.Equal(enumProcessState.Canceled, Travel(enumProcessState.Canceled, "<enumProcessState" + Ns + ">Canceled</enumProcessState>"));
        }
    }
}
