namespace Lorrono.API.Filter
{
    /// <summary>
    /// This class holds the document format information of a sub-file.
    /// </summary>
    public class DocFormatInfo
    {
    }
}
