// Stand-in for the Windows MCI audio player, a device that is not on this machine: a clock with
// no sound. Its length comes from the MP3 data: the first frame header's bit rate and the size
// after any ID3v2 tag. Its position runs with real time while playing, up to that length.
using System;
using System.IO;
using System.Net;
using oqEditor;

namespace OpenQuran
{
    public class MCIPlayback : IDisposable
    {
        // kbit/s by bit rate index: MPEG-1 layers I, II, III, then MPEG-2/2.5 layer I, layers II and III.
        static readonly int[,] bitRates = {
            { 0, 32, 64, 96, 128, 160, 192, 224, 256, 288, 320, 352, 384, 416, 448 },
            { 0, 32, 48, 56, 64, 80, 96, 112, 128, 160, 192, 224, 256, 320, 384 },
            { 0, 32, 40, 48, 56, 64, 80, 96, 112, 128, 160, 192, 224, 256, 320 },
            { 0, 32, 48, 56, 64, 80, 96, 112, 128, 144, 160, 176, 192, 224, 256 },
            { 0, 8, 16, 24, 32, 40, 48, 56, 64, 80, 96, 112, 128, 144, 160 } };

        int length = -1;        // ms; -1 while nothing is open
        long position = 0;      // ms at the last start, pause or seek
        DateTime started;
        bool playing = false;

        /// <summary>
        /// Opens a file, or fetches an http URL first. A missing file throws MCIPlaybackException.
        /// </summary>
        public void Open(string file, string type)
        {
            Close();
            byte[] data;
            if (file.StartsWith("http://") || file.StartsWith("https://"))
            {
                using (WebClient client = new WebClient())
                    data = client.DownloadData(file);
            }
            else if (File.Exists(file))
                data = File.ReadAllBytes(file);
            else
                throw new MCIPlaybackException("The file " + file + " does not exist.");
            int start = 0;
            if (data.Length >= 10 && data[0] == 'I' && data[1] == 'D' && data[2] == '3')
            {
                // The tag size is stored in four 7-bit bytes, without the 10-byte header and footer.
                start = 10 + (data[6] << 21 | data[7] << 14 | data[8] << 7 | data[9]);
                if ((data[5] & 0x10) != 0)
                    start += 10;
            }
            int kbps = 0;
            for (int i = start; i + 2 < data.Length && kbps == 0; i++)
            {
                if (data[i] != 0xFF || (data[i + 1] & 0xE0) != 0xE0)
                    continue;
                int version = (data[i + 1] >> 3) & 3, layer = (data[i + 1] >> 1) & 3, index = data[i + 2] >> 4;
                if (version == 1 || layer == 0 || index == 15)
                    continue;
                int row = version == 3 ? 3 - layer : (layer == 3 ? 3 : 4);
                kbps = bitRates[row, index];
            }
            length = kbps == 0 ? 0 : (int)((long)Math.Max(data.Length - start, 0) * 8 / kbps);
        }

        long now()
        {
            long p = position;
            if (playing)
                p += (long)(DateTime.Now - started).TotalMilliseconds;
            return Math.Min(p, length);
        }

        public string GetLength()
        {
            return length < 0 ? "" : length.ToString();
        }

        public string GetCurrentPosition()
        {
            return length < 0 ? "" : now().ToString();
        }

        public void SetTimeFormat(string format) { }

        public void Play()
        {
            if (length < 0 || playing)
                return;
            started = DateTime.Now;
            playing = true;
        }

        public void Pause()
        {
            if (length < 0)
                return;
            position = now();
            playing = false;
        }

        public void Stop()
        {
            Pause();
        }

        public void SeekToStart()
        {
            position = 0;
            playing = false;
        }

        public void seekAndPlay(int ms)
        {
            if (length < 0)
                return;
            position = Math.Max(0, Math.Min(ms, length));
            started = DateTime.Now;
            playing = true;
        }

        public void Close()
        {
            length = -1;
            position = 0;
            playing = false;
        }

        public void Dispose()
        {
            Close();
        }
    }
}
