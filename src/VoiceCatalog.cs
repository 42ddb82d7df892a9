/*
 * Lists installed Windows speech voices as a JSON array of at most 128 names, using exit codes 0,
 * 1 and 2 for success, failure and bad arguments.
 */
using System;

internal static class VoiceCatalog
{
    private static int Main(string[] args)
    {
        if (args.Length != 1 || args[0] != "voices")
        {
            return 2;
        }

        // No byte-order mark, so the output begins with the JSON bracket.
        Console.OutputEncoding = new System.Text.UTF8Encoding(false);
        try
        {
            using (var synthesizer = new System.Speech.Synthesis.SpeechSynthesizer())
            {
                var names = System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Take(
                    System.Linq.Enumerable.Select(
                        synthesizer.GetInstalledVoices(),
                        voice => voice.VoiceInfo.Name),
                    128));
                Console.WriteLine(new System.Web.Script.Serialization.JavaScriptSerializer().Serialize(names));
            }
            return 0;
        }
        catch
        {
            // Exception details are hidden, so callers get only this fixed message.
            Console.Error.WriteLine("Windows voice discovery could not complete.");
            return 1;
        }
    }
}
