/*
 * Checks Speaker's voice list, voice choice and rate. The test sends speech to a file named in the
 * SPEECHLIB_OUT environment variable and compares the one line written.
 */
using System;
using System.IO;
using System.Linq;
using Common.Speech;
using Xunit;

namespace Common.Tests
{
    public class SpeakerTests
    {
        [Fact]
        public void Speaks_with_the_chosen_voice_and_rate()
        {
            string output = Path.Combine(Path.GetTempPath(), "common-speech-" + Guid.NewGuid().ToString("N") + ".txt");
            // Speech is written to this file instead of being spoken; the line holds voice, rate
            // and text separated by tabs.
            Environment.SetEnvironmentVariable("SPEECHLIB_OUT", output);
            try
            {
                var speaker = new Speaker();
                Assert.Null(speaker.exception);

                var voices = speaker.GetSpeakerList();
                Assert.NotEmpty(voices);
                Assert.True(speaker.SetSpeaker(voices[0]));
                Assert.False(speaker.SetSpeaker("no such voice"));
                Assert.True(speaker.SetRate(3));

                speaker.Speak("请取件 A001");

                Assert.Equal(voices[0] + "\t3\t请取件 A001", File.ReadAllLines(output).Single());
            }
            finally
            {
                // The variable is cleared in finally so later tests speak normally.
                Environment.SetEnvironmentVariable("SPEECHLIB_OUT", null);
                File.Delete(output);
            }
        }
    }
}
