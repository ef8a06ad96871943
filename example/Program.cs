namespace Velribex.MoDe.SylaLin.WCFLatsch.Example
{
    using System;
    using System.Globalization;
    using System.Runtime.Serialization;
    using System.Xml;
    using Velribex.MoDe.SylaLin.WCFLatsch.CommonBusiness;

    /// <summary>
    /// Writes the Polter given as name, x and y as the XML that the service sends.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            // Parse with the invariant culture so "8.4037" reads the same on every machine,
            // whatever its decimal separator.
            var c = CultureInfo.InvariantCulture;
            // Expects name, x and y as the first three arguments; fewer throw
            // IndexOutOfRangeException.
            var polter = new Polter { Name = args[0], PolterCoordinate = new WGS84Coordinate(double.Parse(args[1], c), double.Parse(args[2], c)) };
            using (var writer = XmlWriter.Create(Console.Out, new XmlWriterSettings { Indent = true }))
            {
                new DataContractSerializer(typeof(Polter)).WriteObject(writer, polter);
            }
            Console.WriteLine();
        }
    }
}
