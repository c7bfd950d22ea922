// Stand-in for SAPI's SpeechLib interop (SpVoice and its voice tokens): no speech device exists here, so each
// spoken text is appended as one line to a file: %SPEECHLIB_OUT% if set, else <temp>/SpeechLib/spoken.txt.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace SpeechLib
{
    public enum SpeechVoiceSpeakFlags
    {
        SVSFDefault = 0,
        SVSFlagsAsync = 1,
        SVSFPurgeBeforeSpeak = 2,
        SVSFIsFilename = 4,
        SVSFIsXML = 8,
        SVSFIsNotXML = 16,
    }

    public interface ISpeechObjectToken
    {
        string Id { get; }
        string GetDescription(int Locale = 0);
    }

    public class SpObjectToken : ISpeechObjectToken
    {
        private readonly string _description;

        public SpObjectToken(string id, string description)
        {
            Id = id;
            _description = description;
        }

        public string Id { get; }

        public string GetDescription(int Locale = 0) => _description;
    }

    public class ISpeechObjectTokens : IEnumerable
    {
        private readonly List<ISpeechObjectToken> _tokens;

        public ISpeechObjectTokens(List<ISpeechObjectToken> tokens) { _tokens = tokens; }

        public int Count => _tokens.Count;

        public ISpeechObjectToken Item(int Index) => _tokens[Index];

        public IEnumerator GetEnumerator() => _tokens.GetEnumerator();
    }

    public class SpVoice
    {
        private static readonly object Sync = new object();

        // The one voice of this stand-in.
        private static readonly List<ISpeechObjectToken> Voices = new List<ISpeechObjectToken>
        {
            new SpObjectToken("TTS_FILE_VOICE", "File Voice"),
        };

        public SpVoice()
        {
            Voice = (SpObjectToken)Voices[0];
        }

        public SpObjectToken Voice { get; set; }

        public int Rate { get; set; }

        public int Volume { get; set; } = 100;

        /// <summary>
        /// Both attribute filters are ignored, where SAPI lists only the installed voices that
        /// match.
        /// </summary>
        public ISpeechObjectTokens GetVoices(string RequiredAttributes = "", string OptionalAttributes = "")
        {
            return new ISpeechObjectTokens(new List<ISpeechObjectToken>(Voices));
        }

        /// <summary>
        /// Flags are ignored here. The text is never spoken aloud, never spoken asynchronously and
        /// never read as XML or as a file name. It always returns 1, where SAPI returns a stream
        /// number.
        /// </summary>
        public int Speak(string Text, SpeechVoiceSpeakFlags Flags = SpeechVoiceSpeakFlags.SVSFDefault)
        {
            string file = Environment.GetEnvironmentVariable("SPEECHLIB_OUT");
            if (string.IsNullOrEmpty(file))
                file = Path.Combine(Path.GetTempPath(), "SpeechLib", "spoken.txt");
            lock (Sync)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(file)));
                File.AppendAllText(file, $"{Voice?.GetDescription()}\t{Rate}\t{Text}{Environment.NewLine}");
            }
            return 1;
        }
    }
}
