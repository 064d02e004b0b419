using System;

namespace Lorrono.API.Filter.Example
{
    /// <summary>
    /// Plays the filter's part: creates a sub-file extraction request and prints its public properties.
    /// </summary>
    class Program
    {
        /// <summary>
        /// Given a file path, a file name and a hex flag word (0x05), creates the request as the filter
        /// does; given no arguments, uses the public constructor.
        /// </summary>
        static void Main(string[] args)
        {
            ExtractSubFileExtractInfo info = args.Length == 0
                ? new ExtractSubFileExtractInfo()
                : new ExtractSubFileExtractInfo(args[0], args[1], Convert.ToUInt32(args[2], 16), new DocFormatInfo());

            foreach (var property in typeof(ExtractSubFileExtractInfo).GetProperties())
            {
                Console.WriteLine("{0}: {1}", property.Name, property.GetValue(info));
            }
        }
    }
}
