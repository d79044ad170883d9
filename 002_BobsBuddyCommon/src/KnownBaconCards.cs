/*
 * Holds a growable list of card records, each an id paired with text.
 */
using System.Collections.Generic;

namespace BobsBuddy.Common
{
    public class KnownBaconCards
    {
        /// <summary>
        /// Starts empty rather than null, unless a caller assigns null.
        /// </summary>
        public List<CardData> Cards { get; set; } = new List<CardData>();
    }

    public struct CardData
    {
        public string Id;
        public string Text;
    }
}
