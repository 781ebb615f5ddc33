using System;

namespace EQ2Editors {
    /// <summary>
    /// Value and Value2 are held as text, so numeric checks such as the sign test need parsing
    /// first.
    /// </summary>
    struct Data {
        public string ValueType;

        public string Value;
        public string Value2; // ValueType == 'percentage' - String with a % after it if this value is < 0.
                              // Otherwise is just the percentage + '%' if > 0, else nothing (eg: Casting Damage, 100% Weapon Damage with -100% Power would be '100' and '-100%').
    }
}
