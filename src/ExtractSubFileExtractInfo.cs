using System;

namespace Lorrono.API.Filter
{
    /// <summary>
    /// This class encapsulates information about a sub-file extraction request.
    /// </summary>
    public class ExtractSubFileExtractInfo
    {
        private string m_filePath;
        private string m_fileName;
        /// <summary>
        /// Bit set read by the boolean properties; any bit outside the defined flags is kept but no
        /// property reports it.
        /// </summary>
        private uint m_infoFlag;
        private DocFormatInfo m_docInfo;

        /// <summary>
        /// Each flag is a distinct bit, so several can be set at once in m_infoFlag; for example
        /// 0x01 | 0x04 = 0x05 means extraction is needed and the charset was already converted. New
        /// flags must use an unused bit, next 0x40.
        /// </summary>
        internal const UInt32 KVSubFileExtractInfoFlag_NeedsExtraction         =  0x01;
        internal const UInt32 KVSubFileExtractInfoFlag_FileCreated            =  0x02;
        internal const UInt32 KVSubFileExtractInfoFlag_CharsetConverted       =  0x04;
        internal const UInt32 KVSubFileExtractInfoFlag_External               =  0x08;
        internal const UInt32 KVSubFileExtractInfoFlag_FolderCreated          =  0x10;
        internal const UInt32 KVSubFileExtractInfoFlag_NonFormattedBodyExtracted = 0x20;

        /// <summary>
        /// Takes the flag word as given, with no check; the values are stored without copying or
        /// validation, so null path, name or format info pass through to the properties.
        /// </summary>
        internal ExtractSubFileExtractInfo(string filePath, string fileName, uint infoFlag, DocFormatInfo docInfo)
        {
            m_filePath = filePath;
            m_fileName = fileName;
            m_infoFlag = infoFlag;
            m_docInfo = docInfo;
        }

        /// <summary>
        /// Every field starts as null or zero, so all flag properties read false and FilePath,
        /// FileName and DocFormatInfo return their defaults until set internally.
        /// </summary>
        public ExtractSubFileExtractInfo()
        {
            m_filePath = default(string);
            m_fileName = default(string);
            m_infoFlag = 0;
            m_docInfo = default(DocFormatInfo);
        }

        /// <summary>
        /// Read the current file path for the sub-file extraction.
        /// </summary>
        public string FilePath { get { return m_filePath; } }

        /// <summary>
        /// Read the name of the sub-file to extract.
        /// </summary>
        public string FileName { get { return m_fileName; } }

        /// <summary>
        /// Read the document format information of the sub-file to extract.
        /// </summary>
        public DocFormatInfo DocFormatInfo { get { return m_docInfo; } }

        /// <summary>
        /// Read whether the sub-file needs to be extracted. 
        /// </summary>
        public bool NeedsExtraction { get { return (m_infoFlag & KVSubFileExtractInfoFlag_NeedsExtraction) == KVSubFileExtractInfoFlag_NeedsExtraction; } }

        /// <summary>
        /// Read whether the sub-file has already been created or not.
        /// </summary>
        public bool FileCreated { get { return (m_infoFlag & KVSubFileExtractInfoFlag_FileCreated) == KVSubFileExtractInfoFlag_FileCreated; } }

        /// <summary>
        /// Read whether the sub-file character set has already been converted.
        /// </summary>
        public bool CharsetConverted { get { return (m_infoFlag & KVSubFileExtractInfoFlag_CharsetConverted) == KVSubFileExtractInfoFlag_CharsetConverted; } }

        /// <summary>
        /// Read whether the sub-file is marked as external.
        /// </summary>
        public bool External { get { return (m_infoFlag & KVSubFileExtractInfoFlag_External) == KVSubFileExtractInfoFlag_External; } }

        /// <summary>
        /// Read whether a folder has already been created for the sub-file.
        /// </summary>
        public bool FolderCreated { get { return (m_infoFlag & KVSubFileExtractInfoFlag_FolderCreated) == KVSubFileExtractInfoFlag_FolderCreated; } }

        /// <summary>
        /// Read whether the non-formatted body of the sub-file has been extracted.
        /// </summary>
        public bool NonFormattedBodyExtracted { get { return (m_infoFlag & KVSubFileExtractInfoFlag_NonFormattedBodyExtracted) == KVSubFileExtractInfoFlag_NonFormattedBodyExtracted; } }
    }
}
