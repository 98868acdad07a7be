// Stand-in for the Windows MCI audio player, a device that is not on this machine: a clock with
// no sound.
namespace OpenQuran
{
    public class MCIPlayback
    {
        public void Open(string file, string type) { }
        public string GetLength() { return ""; }
        public string GetCurrentPosition() { return ""; }
        public void SetTimeFormat(string format) { }
        public void Play() { }
        public void Pause() { }
        public void Stop() { }
        public void SeekToStart() { }
        public void seekAndPlay(int ms) { }
        public void Close() { }
        public void Dispose() { }
    }
}
