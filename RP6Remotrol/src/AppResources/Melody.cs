using System.Collections.Generic;

namespace RP6Remotrol.AppResources
{
    /// <summary>
    /// One tone of the M32 start melody: what one start-melody command sends.
    /// </summary>
    public class Tone
    {
        /// <summary>
        /// Pitch as the M32 beeper takes it, 0..255.
        /// </summary>
        public int Pitch { get; set; }

        /// <summary>
        /// Length in milliseconds.
        /// </summary>
        public int Length { get; set; }

        public override string ToString()
        {
            return string.Format("Tonhöhe {0}, Länge {1} ms", Pitch, Length);
        }
    }

    public class Melody
    {
        public List<Tone> Tones { get; private set; }

        public Melody()
        {
            Tones = new List<Tone>();
        }
    }
}
