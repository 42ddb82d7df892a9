// A stand-in for the Windows speech platform, which this machine lacks: the installed voices are
// the lines of the UTF-8 file that the environment variable VOICES names.
using System.Linq;

namespace System.Speech.Synthesis
{
    public class SpeechSynthesizer : IDisposable
    {
        public InstalledVoice[] GetInstalledVoices()
        {
            return IO.File.ReadAllLines(Environment.GetEnvironmentVariable("VOICES"))
                .Select(name => new InstalledVoice { VoiceInfo = new VoiceInfo { Name = name } }).ToArray();
        }

        public void Dispose()
        {
        }
    }

    public class InstalledVoice
    {
        public VoiceInfo VoiceInfo;
    }

    public class VoiceInfo
    {
        public string Name;
    }
}
