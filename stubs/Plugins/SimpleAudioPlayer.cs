// Stand-in for Xam.Plugin.SimpleAudioPlayer: the phone's speaker. Loads the sound, plays nothing.
using System.IO;

namespace Plugin.SimpleAudioPlayer
{
    public class SimpleAudioPlayerImplementation
    {
        public bool Load(Stream audioStream) => audioStream != null;
        public void Play() { }
    }

    public static class CrossSimpleAudioPlayer
    {
        public static SimpleAudioPlayerImplementation Current { get; } = new SimpleAudioPlayerImplementation();
    }
}
