using System;
using System.Collections.Generic;
using System.Linq;

namespace EQ2Editors {
    /// <summary>
    /// Tier values are read per spell tier and stored unconverted; units differ by field.
    /// </summary>
    struct Tier {
        public ushort Power;
        public byte PowerPct; // PowerPct is humorously Only seen once with (Balanced) and no Power amount - Kinetic Healing   // Only seen with certain spells (last tier of ancient spells) and only 30, or 25
        public ushort PowerUpkeep; // Extra power per tick (seems to be 75% of PowerPct).
        public ushort HP;
        public byte HPPct; // Completely unknown how this is read. Always seen with HP Upkeep, 100% Hp is thrown on there. And same values.
        public ushort HPUpkeep;         // Extra HP per tick drain from the target. Never seen for buffs.
        public ushort Concentration;
        /// <summary>
        /// Milliseconds, so 2500 means 2.5 seconds.
        /// </summary>
        public ushort CastTime;     // In ms - 500 = 0.5s

        public float Recovery;      // Total cooldown after casting the spell.
        public float Recast;        // Negative cooldown until castable again.
        public float Radius;
        public ushort MaxAETargets;
        public float MinRange;
        public float Range;
        public uint Duration;       // Main Duration
        public uint Duration2;      // Spells the Duration of the buff get stacked onto. 32 Free colour verrry good. (Secondary Buff).
        public float Resistibility; // -3 to 3 // Easier to resist. From -3 (easiest) to 3 (hardest).
        public float HitBonus;     // Max 20?
        /// <summary>
        /// Not in milliseconds: when Unknown9 is 19, 3 seconds is stored as 318750.
        /// </summary>
        public uint Frequency;      // With the 19 beyond, 1 second is 106250 here. // [19] = Frequency (eg: DoT every 3 Seconds)
        public byte Unknown9;       // This is often 19 for Beyond spells, which is the tier it was created in. Possibly an offset?
        /// <summary>
        /// Keys give display order, so enumerate by sorted key rather than insertion order.
        /// </summary>
        public Dictionary<int, Display> TierDisplay;   // [Displayed spell description ordered by how its read by the game (top to bottom)]
                                                            // 0 = (Hits up to X Targets)
        public Dictionary<int, Data> TierData;         // [Values for formatting into the displayed descrption & determing power costs]
    }
}
