/*
 * Wraps a SAPI voice: construction creates it and indexes each installed voice token by its
 * description, storing any failure in exception rather than throwing. Callers list names with
 * GetSpeakerList, pick one with SetSpeaker, set the rate, then Speak; the setters return false
 * while no voice object exists.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common.Speech
{
    public class Speaker
    {
        SpeechLib.SpVoice spVoice;

        public Exception exception { get; set; }

        private readonly Dictionary<string, SpeechLib.ISpeechObjectToken> speakerList = new Dictionary<string, SpeechLib.ISpeechObjectToken>();


        public Speaker()
        {
            try
            {
                Init();
            }
            catch (Exception ex)
            {
                exception = ex;
            }

        }

        public void Init()
        {
            spVoice = new SpeechLib.SpVoice();
            var Voices = spVoice.GetVoices(string.Empty, string.Empty);
            foreach (var item in Voices)
            {
                SpeechLib.ISpeechObjectToken Voice = (SpeechLib.ISpeechObjectToken)item;

                // Add throws on a repeated description, which the constructor stores in exception,
                // leaving the list holding only earlier voices.
                speakerList.Add(Voice.GetDescription(49), Voice);
            }
        }
        public List<string> GetSpeakerList()
        {
            return speakerList.Keys.ToList();
        }
        public bool SetSpeaker(string Speaker)
        {
            if (spVoice == null) return false;
            // An unknown name leaves token null, so the current voice is kept and false is
            // returned.
            speakerList.TryGetValue(Speaker, out SpeechLib.ISpeechObjectToken token);
            if (token != null)
            {
                spVoice.Voice = (SpeechLib.SpObjectToken)token;
                return true;
            }
            else return false;
        }
        public bool SetRate(int Rate)
        {
            if (spVoice == null) return false;

            spVoice.Rate = Rate;
            return true;
        }

        /// <summary>
        /// テキストを喋る
        /// </summary>
        public void Speak(string text)
        {
            try
            {
                if (spVoice == null) return;
                // The async flag returns without waiting for speech to finish, and any exception
                // is silently dropped.
                spVoice.Speak(text, SpeechLib.SpeechVoiceSpeakFlags.SVSFlagsAsync);
            }
            catch
            {
            }
        }
    }
}
