/*
 * Builds a table from integer key codes to display names, taking every name from
 * StringResources.StringTable.Lookup by a numeric id. All 101 lookups run once, inside the
 * constructor, so a new instance starts with the full table and nothing refreshes it later.
 * Callers read the names through the public dictionary field. Several different codes reuse the
 * same lookup id and so map to the same name.
 */
namespace SuperAssistant.Function
{
    using System.Collections.Generic;

    public class KeyBoardASS
    {
        /// <summary>
        /// Public and writable, so any caller can add or replace entries. Reading a code that is
        /// not listed (for example 0x5c or 0x6c) through the indexer throws KeyNotFoundException;
        /// TryGetValue or ContainsKey avoids that.
        /// </summary>
        public Dictionary<int, string> dictionary;

        public KeyBoardASS()
        {
            // Dictionary.Add throws ArgumentException on a key it already holds, so each code
            // below may appear only once. If one of the Lookup calls throws, the constructor fails
            // and no instance is returned.
            this.dictionary = new Dictionary<int, string>();
            this.dictionary.Add(8, StringResources.StringTable.Lookup(0x1902));
            this.dictionary.Add(9, StringResources.StringTable.Lookup(0x190e));
            this.dictionary.Add(13, StringResources.StringTable.Lookup(0x1918));
            this.dictionary.Add(0x10, StringResources.StringTable.Lookup(0x1926));
            this.dictionary.Add(0x11, StringResources.StringTable.Lookup(0x1934));
            this.dictionary.Add(0x12, StringResources.StringTable.Lookup(0x1940));
            this.dictionary.Add(0x13, StringResources.StringTable.Lookup(0x194a));
            this.dictionary.Add(20, StringResources.StringTable.Lookup(0x1958));
            this.dictionary.Add(0x1b, StringResources.StringTable.Lookup(0x1964));
            this.dictionary.Add(0x20, StringResources.StringTable.Lookup(0x196e));
            this.dictionary.Add(0x21, StringResources.StringTable.Lookup(0x197c));
            this.dictionary.Add(0x22, StringResources.StringTable.Lookup(0x1988));
            this.dictionary.Add(0x23, StringResources.StringTable.Lookup(0x1994));
            this.dictionary.Add(0x24, StringResources.StringTable.Lookup(0x199e));
            this.dictionary.Add(0x25, StringResources.StringTable.Lookup(0x19aa));
            this.dictionary.Add(0x26, StringResources.StringTable.Lookup(0x19b0));
            this.dictionary.Add(0x27, StringResources.StringTable.Lookup(0x19b6));
            this.dictionary.Add(40, StringResources.StringTable.Lookup(0x19bc));
            this.dictionary.Add(0x2c, StringResources.StringTable.Lookup(0x19c2));
            this.dictionary.Add(0x2d, StringResources.StringTable.Lookup(0x19d0));
            this.dictionary.Add(0x2e, StringResources.StringTable.Lookup(0x19e0));
            // Codes 0x30 to 0x39 take ten lookup ids in order. Codes 0x60 to 0x69 further down
            // reuse the same ten ids, so 0x35 and 0x65 both get the name stored under 0x1298.
            this.dictionary.Add(0x30, StringResources.StringTable.Lookup(0xfe0));
            this.dictionary.Add(0x31, StringResources.StringTable.Lookup(0xfe6));
            this.dictionary.Add(50, StringResources.StringTable.Lookup(0x132e));
            this.dictionary.Add(0x33, StringResources.StringTable.Lookup(0x12fc));
            this.dictionary.Add(0x34, StringResources.StringTable.Lookup(0x12ca));
            this.dictionary.Add(0x35, StringResources.StringTable.Lookup(0x1298));
            this.dictionary.Add(0x36, StringResources.StringTable.Lookup(0x10b0));
            this.dictionary.Add(0x37, StringResources.StringTable.Lookup(0x10de));
            this.dictionary.Add(0x38, StringResources.StringTable.Lookup(0x110c));
            this.dictionary.Add(0x39, StringResources.StringTable.Lookup(0x113a));
            // Codes 0x41 to 0x5a are 26 consecutive entries. Their ids rise by 6 each time, from
            // 0x19ea to 0x19ea + 25 × 6 = 0x1a80.
            this.dictionary.Add(0x41, StringResources.StringTable.Lookup(0x19ea));
            this.dictionary.Add(0x42, StringResources.StringTable.Lookup(0x19f0));
            this.dictionary.Add(0x43, StringResources.StringTable.Lookup(0x19f6));
            this.dictionary.Add(0x44, StringResources.StringTable.Lookup(0x19fc));
            this.dictionary.Add(0x45, StringResources.StringTable.Lookup(0x1a02));
            this.dictionary.Add(70, StringResources.StringTable.Lookup(0x1a08));
            this.dictionary.Add(0x47, StringResources.StringTable.Lookup(0x1a0e));
            this.dictionary.Add(0x48, StringResources.StringTable.Lookup(0x1a14));
            this.dictionary.Add(0x49, StringResources.StringTable.Lookup(0x1a1a));
            this.dictionary.Add(0x4a, StringResources.StringTable.Lookup(0x1a20));
            this.dictionary.Add(0x4b, StringResources.StringTable.Lookup(0x1a26));
            this.dictionary.Add(0x4c, StringResources.StringTable.Lookup(0x1a2c));
            this.dictionary.Add(0x4d, StringResources.StringTable.Lookup(0x1a32));
            this.dictionary.Add(0x4e, StringResources.StringTable.Lookup(0x1a38));
            this.dictionary.Add(0x4f, StringResources.StringTable.Lookup(0x1a3e));
            this.dictionary.Add(80, StringResources.StringTable.Lookup(0x1a44));
            this.dictionary.Add(0x51, StringResources.StringTable.Lookup(0x1a4a));
            this.dictionary.Add(0x52, StringResources.StringTable.Lookup(0x1a50));
            this.dictionary.Add(0x53, StringResources.StringTable.Lookup(0x1a56));
            this.dictionary.Add(0x54, StringResources.StringTable.Lookup(0x1a5c));
            this.dictionary.Add(0x55, StringResources.StringTable.Lookup(0x1a62));
            this.dictionary.Add(0x56, StringResources.StringTable.Lookup(0x1a68));
            this.dictionary.Add(0x57, StringResources.StringTable.Lookup(0x1a6e));
            this.dictionary.Add(0x58, StringResources.StringTable.Lookup(0x1a74));
            this.dictionary.Add(0x59, StringResources.StringTable.Lookup(0x1a7a));
            this.dictionary.Add(90, StringResources.StringTable.Lookup(0x1a80));
            // Code 0x5c is skipped here, so 0x5b and 0x5d are the only entries between 0x5a and
            // 0x60.
            this.dictionary.Add(0x5b, StringResources.StringTable.Lookup(0x1a86));
            this.dictionary.Add(0x5d, StringResources.StringTable.Lookup(0x1a90));
            this.dictionary.Add(0x60, StringResources.StringTable.Lookup(0xfe0));
            this.dictionary.Add(0x61, StringResources.StringTable.Lookup(0xfe6));
            this.dictionary.Add(0x62, StringResources.StringTable.Lookup(0x132e));
            this.dictionary.Add(0x63, StringResources.StringTable.Lookup(0x12fc));
            this.dictionary.Add(100, StringResources.StringTable.Lookup(0x12ca));
            this.dictionary.Add(0x65, StringResources.StringTable.Lookup(0x1298));
            this.dictionary.Add(0x66, StringResources.StringTable.Lookup(0x10b0));
            this.dictionary.Add(0x67, StringResources.StringTable.Lookup(0x10de));
            this.dictionary.Add(0x68, StringResources.StringTable.Lookup(0x110c));
            this.dictionary.Add(0x69, StringResources.StringTable.Lookup(0x113a));
            // Code 0x6c has no entry. The names for 0x6d and 0x6e (ids 0x1aa8 and 0x1aae) are
            // reused later for 0xbd and 0xbe.
            this.dictionary.Add(0x6a, StringResources.StringTable.Lookup(0x1a9c));
            this.dictionary.Add(0x6b, StringResources.StringTable.Lookup(0x1aa2));
            this.dictionary.Add(0x6d, StringResources.StringTable.Lookup(0x1aa8));
            this.dictionary.Add(110, StringResources.StringTable.Lookup(0x1aae));
            // For codes 0x70 to 0x79 the id rises by 8 each time, from 0x1ab4 to 0x1afc. For 0x7a
            // and 0x7b it rises by 10, to 0x1b06 and 0x1b10.
            this.dictionary.Add(0x70, StringResources.StringTable.Lookup(0x1ab4));
            this.dictionary.Add(0x71, StringResources.StringTable.Lookup(0x1abc));
            this.dictionary.Add(0x72, StringResources.StringTable.Lookup(0x1ac4));
            this.dictionary.Add(0x73, StringResources.StringTable.Lookup(0x1acc));
            this.dictionary.Add(0x74, StringResources.StringTable.Lookup(0x1ad4));
            this.dictionary.Add(0x75, StringResources.StringTable.Lookup(0x1adc));
            this.dictionary.Add(0x76, StringResources.StringTable.Lookup(0x1ae4));
            this.dictionary.Add(0x77, StringResources.StringTable.Lookup(0x1aec));
            this.dictionary.Add(120, StringResources.StringTable.Lookup(0x1af4));
            this.dictionary.Add(0x79, StringResources.StringTable.Lookup(0x1afc));
            this.dictionary.Add(0x7a, StringResources.StringTable.Lookup(0x1b06));
            this.dictionary.Add(0x7b, StringResources.StringTable.Lookup(0x1b10));
            this.dictionary.Add(0x90, StringResources.StringTable.Lookup(0x1b1a));
            // Codes 0xa1 and 0xa2 reuse ids 0x1926 and 0x1934, so they show the same names as
            // codes 0x10 and 0x11.
            this.dictionary.Add(0xa1, StringResources.StringTable.Lookup(0x1926));
            this.dictionary.Add(0xa2, StringResources.StringTable.Lookup(0x1934));
            this.dictionary.Add(0xa4, StringResources.StringTable.Lookup(0x1b24));
            // Code 0x91 is added after 0xa4, out of numeric order. Dictionary does not sort its
            // keys, so code that lists the entries must not assume they come in ascending order.
            this.dictionary.Add(0x91, StringResources.StringTable.Lookup(0x1b2e));
            this.dictionary.Add(0xba, StringResources.StringTable.Lookup(0x1b3c));
            this.dictionary.Add(0xbb, StringResources.StringTable.Lookup(0x1b42));
            this.dictionary.Add(0xbc, StringResources.StringTable.Lookup(0x1b48));
            this.dictionary.Add(0xbd, StringResources.StringTable.Lookup(0x1aa8));
            this.dictionary.Add(190, StringResources.StringTable.Lookup(0x1aae));
            // This is one of the few ids outside the 0x19xx to 0x1bxx block that most entries use;
            // codes 220 and 0x30 to 0x39 are the others.
            this.dictionary.Add(0xbf, StringResources.StringTable.Lookup(0xb58));
            this.dictionary.Add(0xc0, StringResources.StringTable.Lookup(0x1b4e));
            this.dictionary.Add(0xdb, StringResources.StringTable.Lookup(0x1b54));
            this.dictionary.Add(220, StringResources.StringTable.Lookup(0x106e));
            this.dictionary.Add(0xdd, StringResources.StringTable.Lookup(0x1b5a));
            this.dictionary.Add(0xde, StringResources.StringTable.Lookup(0x1b60));
        }
    }
}
