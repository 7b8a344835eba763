// Stand-in for LumenWorks' CsvReader: reads delimited records with quoted fields, doubled quotes
// and line breaks inside quotes; blank lines are skipped.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace LumenWorks.Framework.IO.Csv
{
    public class CsvReader : IDisposable
    {
        readonly TextReader reader;
        readonly char delimiter;
        readonly string[] headers;
        string[] pending;
        string[] record;

        public CsvReader(TextReader reader, bool hasHeaders) : this(reader, hasHeaders, ',')
        {
        }

        public CsvReader(TextReader reader, bool hasHeaders, char delimiter)
        {
            this.reader = reader;
            this.delimiter = delimiter;
            string[] first = ReadRecord();
            FieldCount = first == null ? 0 : first.Length;
            if (hasHeaders)
            {
                headers = first;
            }
            else
            {
                pending = first;
            }
        }

        public int FieldCount { get; private set; }

        public string this[int field] { get { return record[field]; } }

        public string this[string field]
        {
            get
            {
                int i = headers == null ? -1 : Array.IndexOf(headers, field);
                if (i < 0)
                {
                    throw new ArgumentException("No field named " + field);
                }
                return record[i];
            }
        }

        public string[] GetFieldHeaders()
        {
            return headers ?? new string[0];
        }

        public bool ReadNextRecord()
        {
            // Records are not checked against FieldCount here, so a short record fails only when a
            // missing field is read. LumenWorks by default throws a MissingFieldCsvException for
            // such a record.
            record = pending ?? ReadRecord();
            pending = null;
            return record != null;
        }

        public void Dispose()
        {
            reader.Dispose();
        }

        string[] ReadRecord()
        {
            while (reader.Peek() == '\r' || reader.Peek() == '\n')
            {
                reader.Read();
            }
            if (reader.Peek() < 0)
            {
                return null;
            }
            List<string> fields = new List<string>();
            StringBuilder field = new StringBuilder();
            bool quoted = false;
            while (true)
            {
                int c = reader.Read();
                if (quoted && c >= 0)
                {
                    if (c != '"')
                    {
                        field.Append((char)c);
                    }
                    else if (reader.Peek() == '"')
                    {
                        field.Append((char)reader.Read());
                    }
                    else
                    {
                        quoted = false;
                    }
                }
                else if (c == '"')
                {
                    quoted = true;
                }
                else if (c == delimiter)
                {
                    fields.Add(field.ToString());
                    field.Clear();
                }
                else if (c == '\r' || c == '\n' || c < 0)
                {
                    if (c == '\r' && reader.Peek() == '\n')
                    {
                        reader.Read();
                    }
                    fields.Add(field.ToString());
                    return fields.ToArray();
                }
                else
                {
                    field.Append((char)c);
                }
            }
        }
    }
}
