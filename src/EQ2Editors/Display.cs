using System;

namespace EQ2Editors {
    /// <summary>
    /// Field order and widths are part of the layout, so reorder or resize only together with
    /// whatever fills them.
    /// </summary>
    struct Display {
        public byte Percentage;   // If the value is scaled to the power\HP level (eq: Casting Mana), the percentage at that level.

        // Text for description.
        public byte Bullet;       // 1: > = 2: -
        public byte Index;     // Index into table or the string is.
        public string Description;
    }
}
