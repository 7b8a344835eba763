using System.IO;

namespace Normevex
{
    public delegate void ProgressNotifyHandler(int progress);

    /// <summary>
    /// Cuts a file into segments of SegmentSize bytes named destName.001, destName.002, ...
    /// </summary>
    public class FileSplitter
    {
        public event ProgressNotifyHandler ProgressNotify;
        /// <summary>
        /// This must be positive. At 0 or below, nothing is read, the position never advances, and
        /// new empty segments are created without end.
        /// </summary>
        public long SegmentSize;

        public int SplitFile(string src, string destName)
        {
            // Reads are capped at the bytes left in the segment, so no segment exceeds
            // SegmentSize.
            byte[] buffer = new byte[65536];
            int segments = 0;
            using (FileStream input = File.OpenRead(src))
            {
                long length = input.Length;
                // The loop runs at least once, so an empty source still yields an empty ".001"
                // segment, a return of 1 and progress 100.
                do
                {
                    segments++;
                    // Example: segment 12 is named ".012". File.Create overwrites any segment
                    // already there.
                    using (FileStream output = File.Create(destName + "." + segments.ToString("000")))
                    {
                        long left = SegmentSize;
                        int read;
                        while (left > 0 && (read = input.Read(buffer, 0, (int)System.Math.Min(buffer.Length, left))) > 0)
                        {
                            output.Write(buffer, 0, read);
                            left -= read;
                        }
                    }
                    if (ProgressNotify != null)
                        ProgressNotify(length == 0 ? 100 : (int)(input.Position * 100 / length));
                } while (input.Position < length);
            }
            return segments;
        }
    }

    /// <summary>
    /// Joins the segments name.001, name.002, ... of a split file (given any one of them) back into name.
    /// </summary>
    public class FileJoiner
    {
        public event ProgressNotifyHandler ProgressNotify;

        public void JoinFile(string file)
        {
            // Only the last extension is stripped: "a.zip.003" gives "a.zip" in the same folder.
            string baseName = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(file)), Path.GetFileNameWithoutExtension(file));
            int count = 0;
            // Counting stops at the first missing number, so any segments after a gap are ignored.
            while (File.Exists(baseName + "." + (count + 1).ToString("000")))
                count++;
            if (count == 0)
                throw new FileNotFoundException("No segment found", file);
            // File.Create overwrites an existing file with the joined name.
            using (FileStream output = File.Create(baseName))
            {
                for (int i = 1; i <= count; i++)
                {
                    using (FileStream input = File.OpenRead(baseName + "." + i.ToString("000")))
                        input.CopyTo(output);
                    if (ProgressNotify != null)
                        ProgressNotify(i * 100 / count);
                }
            }
        }
    }
}
