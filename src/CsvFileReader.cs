using System.IO;

namespace WiFi
{
    /// <summary>
    /// Reads a CSV file one row (line) at a time; the caller splits the fields.
    /// </summary>
    public class CsvFileReader : StreamReader
    {
        public CsvFileReader(string path) : base(path)
        {
        }
    }
}
