/*
 * Checks, through xUnit facts, that an extraction request maps the low six bits of its flag word
 * to six boolean properties, returns the path, name and format object it was given, and leaves all
 * of these unset when built empty. The Flags helper reads the six properties in bit order, so each
 * fact compares flags as one six-element array.
 */
using Xunit;

namespace Lorrono.API.Filter.Tests
{
    /// <summary>
    /// Tests the jobs of ExtractSubFileExtractInfo through the constructors the filter and callers use.
    /// </summary>
    public class ExtractSubFileExtractInfoTests
    {
        /// <summary>
        /// Array index equals bit number, from NeedsExtraction for 0x01 to
        /// NonFormattedBodyExtracted for 0x20; reordering would break the per-bit checks below.
        /// </summary>
        private static bool[] Flags(ExtractSubFileExtractInfo info)
        {
            return new[] { info.NeedsExtraction, info.FileCreated, info.CharsetConverted,
                           info.External, info.FolderCreated, info.NonFormattedBodyExtracted };
        }

        [Fact]
        public void EmptyRequestReadsNoFlagsAndNulls()
        {
            var info = new ExtractSubFileExtractInfo();
            Assert.Equal(new bool[6], Flags(info));
            Assert.Null(info.FilePath);
            Assert.Null(info.FileName);
            Assert.Null(info.DocFormatInfo);
        }

        [Fact]
        public void FilterRequestReturnsWhatItWasGiven()
        {
            var docInfo = new DocFormatInfo();
            var info = new ExtractSubFileExtractInfo("out/sub1", "report.txt", 0x05, docInfo);
            Assert.Equal("out/sub1", info.FilePath);
            Assert.Equal("report.txt", info.FileName);
            // Same demands the very instance passed in, not merely an equal object.
            Assert.Same(docInfo, info.DocFormatInfo);
            // 0x05 sets bits 0 and 2, so only NeedsExtraction and CharsetConverted read true.
            Assert.Equal(new[] { true, false, true, false, false, false }, Flags(info));

            var nulls = new ExtractSubFileExtractInfo(null, null, 0, null);
            Assert.Null(nulls.FilePath);
            Assert.Null(nulls.FileName);
            Assert.Null(nulls.DocFormatInfo);
        }

        [Fact]
        public void EachBitTurnsOnOnlyItsOwnFlag()
        {
            for (int bit = 0; bit < 6; bit++)
            {
                var expected = new bool[6];
                expected[bit] = true;
                Assert.Equal(expected, Flags(new ExtractSubFileExtractInfo("p", "n", 1u << bit, null)));
            }
            // 0x40 is bit 6, past the six flags, so every flag stays false.
            Assert.Equal(new bool[6], Flags(new ExtractSubFileExtractInfo("p", "n", 0x40, null)));
        }
    }
}
