/*
 * Parses path and position attributes for a scripted sound action and plays the sound at that path
 * when the action is entered. A static helper also plays a sound effect whose volume fades with
 * distance from the scene camera.
 */
using UnityEngine;
using System;

namespace ACS
{
    public class Audio : AC
    {
        private string _position;
        private string _audio_path;
        public Audio()
            : base()
        {
        }

        /// <summary>
        /// Keys match case-insensitively. Handled keys return true, and any other key goes to the
        /// base parser, whose answer is returned.
        /// </summary>
        protected override bool AttributeParser(string k, string v)
        {
            if (k.Equals("path", StringComparison.OrdinalIgnoreCase))
            {
                _audio_path = v;
            }
            else if (k.Equals("position", StringComparison.OrdinalIgnoreCase))
            {
                _position = v;
            }
            else
            {
                return base.AttributeParser(k, v);
            }
            return true;
        }

        public static void Play(string key, Vector3 position)
        {
            float volume = 1f;
            // Only x and y count because z is zeroed. At 40 units the volume is 1 - 10 * 0.02 =
            // 0.8, and from about 75 units it falls to 0.1 or less, so nothing plays.
            Vector3 distance = Luncher.sceneCameraTransform.position - position;
            distance.z = 0;
            float d = distance.magnitude;
            if (d > 30)
                volume = 1 - (d - 30) * 0.02f;
            if (volume <= 0.1f)
            {
                return;
            }
            AudioManager.singleton().playEff(key, volume);
        }
        public override void OnEnter()
        {
            base.OnEnter();
            if (!string.IsNullOrEmpty(_audio_path))
            {
                // The attribute holds a key, which data.FindString turns into the path that is
                // played.
                string path = data.FindString(this._audio_path);
                AudioManager.singleton().playEff(path);
            }
        }

        public override AC Clone()
        {
            Audio clone = new Audio();
            clone._audio_path = this._audio_path;
            clone._position = this._position;
            return clone;
        }
    }
}
