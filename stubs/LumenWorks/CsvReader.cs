// Stand-in for LumenWorks.Framework.IO.Csv.CsvReader (the LumenWorks CSV library, not served): reads CSV
// from a TextReader record by record. Fields are split on commas; a field in double quotes may hold commas,
// line breaks and doubled quotes ("" = "). Unquoted fields are trimmed of surrounding spaces, empty lines are
// skipped, a short record's missing fields read as "". Lines starting with '#' are records like any other
// (the client marks title rows with '#' and skips them itself).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace LumenWorks.Framework.IO.Csv
{
    public class CsvReader : IDisposable
    {
        readonly TextReader reader;
        readonly bool hasHeaders;
        readonly char delimiter;
        string[] headers;
        string[] current;
        List<string> firstRecord;
        bool initialized, eof;

        public CsvReader(TextReader reader, bool hasHeaders) : this(reader, hasHeaders, ',') { }
        public CsvReader(TextReader reader, bool hasHeaders, char delimiter)
        {
            this.reader = reader ?? throw new ArgumentNullException(nameof(reader));
            this.hasHeaders = hasHeaders;
            this.delimiter = delimiter;
        }

        public bool HasHeaders { get { return hasHeaders; } }
        public char Delimiter { get { return delimiter; } }
        public long CurrentRecordIndex { get; private set; } = -1;
        public bool EndOfStream { get { return eof; } }

        // Number of fields: the header row's, or the first record's when there are no headers.
        public int FieldCount { get { Init(); return headers.Length; } }

        public string[] GetFieldHeaders()
        {
            Init();
            return hasHeaders ? (string[])headers.Clone() : new string[0];
        }

        public int GetFieldIndex(string header)
        {
            Init();
            if (!hasHeaders) return -1;
            return Array.IndexOf(headers, header);
        }

        public bool ReadNextRecord()
        {
            Init();
            List<string> rec;
            if (firstRecord != null) { rec = firstRecord; firstRecord = null; }
            else rec = ReadRecord();
            if (rec == null) { current = null; return false; }
            current = new string[Math.Max(headers.Length, rec.Count)];
            for (int i = 0; i < current.Length; i++) current[i] = i < rec.Count ? rec[i] : "";
            CurrentRecordIndex++;
            return true;
        }

        public string this[int field]
        {
            get
            {
                if (current == null) throw new InvalidOperationException("No current record: call ReadNextRecord first.");
                if (field < 0 || field >= current.Length) throw new ArgumentOutOfRangeException(nameof(field));
                return current[field];
            }
        }
        public string this[string field]
        {
            get
            {
                int i = GetFieldIndex(field);
                if (i < 0) throw new ArgumentException("'" + field + "' field header not found.", nameof(field));
                return this[i];
            }
        }

        public void CopyCurrentRecordTo(string[] array) { CopyCurrentRecordTo(array, 0); }
        public void CopyCurrentRecordTo(string[] array, int index)
        {
            if (current == null) throw new InvalidOperationException("No current record.");
            Array.Copy(current, 0, array, index, current.Length);
        }

        public void Dispose() { reader.Dispose(); }

        void Init()
        {
            if (initialized) return;
            initialized = true;
            List<string> first = ReadRecord();
            if (first == null) { headers = new string[0]; return; }
            if (hasHeaders) headers = first.ToArray();
            else { firstRecord = first; headers = new string[first.Count]; for (int i = 0; i < headers.Length; i++) headers[i] = "Column" + i; }
        }

        // One record, or null at the end of the input; empty lines are skipped.
        List<string> ReadRecord()
        {
            while (true)
            {
                if (eof) return null;
                int c = reader.Peek();
                if (c < 0) { eof = true; return null; }
                if (c == '\r' || c == '\n') { reader.Read(); continue; }
                return ReadFields();
            }
        }

        List<string> ReadFields()
        {
            var fields = new List<string>();
            var sb = new StringBuilder();
            while (true)
            {
                sb.Clear();
                bool quoted = false;
                // skip leading spaces before a possible opening quote
                while (reader.Peek() == ' ' || reader.Peek() == '\t') sb.Append((char)reader.Read());
                if (reader.Peek() == '"')
                {
                    quoted = true;
                    sb.Clear();
                    reader.Read();
                    while (true)
                    {
                        int c = reader.Read();
                        if (c < 0) break;
                        if (c == '"')
                        {
                            if (reader.Peek() == '"') { reader.Read(); sb.Append('"'); continue; }
                            break;
                        }
                        sb.Append((char)c);
                    }
                    // text after the closing quote up to the delimiter is kept
                    while (true)
                    {
                        int c = reader.Peek();
                        if (c < 0 || c == delimiter || c == '\r' || c == '\n') break;
                        reader.Read();
                        if (c != ' ' && c != '\t') sb.Append((char)c);
                    }
                }
                else
                {
                    while (true)
                    {
                        int c = reader.Peek();
                        if (c < 0 || c == delimiter || c == '\r' || c == '\n') break;
                        sb.Append((char)reader.Read());
                    }
                }
                fields.Add(quoted ? sb.ToString() : sb.ToString().Trim(' ', '\t'));
                int next = reader.Read();
                if (next == delimiter) continue;
                if (next == '\r' && reader.Peek() == '\n') reader.Read();
                if (next < 0) eof = reader.Peek() < 0;
                return fields;
            }
        }
    }
}
