/*
 * Plain data holders with no behaviour: a HeroicOp carries an ID, a class byte, six ability values
 * and a list of wheels, each wheel carrying a rotation, its own six ability values and a spell ID.
 */
using System;
using System.Collections.Generic;

namespace EQ2Editors.EmuClasses
{
    public class HeroicOPWheel
    {
        public Byte Rotation;
        public UInt16 Ability1;
        public UInt16 Ability2;
        public UInt16 Ability3;
        public UInt16 Ability4;
        public UInt16 Ability5;
        public UInt16 Ability6;
        public UInt32 SpellID;

        public HeroicOPWheel()
        {
            this.Rotation = 0;
            // Every ability slot starts at 65535, the largest UInt16 value, instead of 0; SpellID
            // stays 0.
            this.Ability1 = 65535;
            this.Ability2 = 65535;
            this.Ability3 = 65535;
            this.Ability4 = 65535;
            this.Ability5 = 65535;
            this.Ability6 = 65535;
        }
    }

    public class HeroicOp
    {
        public UInt32 ID;
        public Byte Class;
        public UInt16 Ability1;
        public UInt16 Ability2;
        public UInt16 Ability3;
        public UInt16 Ability4;
        public UInt16 Ability5;
        public UInt16 Ability6;
        public List<HeroicOPWheel> Wheels;

        public HeroicOp()
        {
            this.ID = 0;
            this.Ability1 = 65535;
            this.Ability2 = 65535;
            this.Ability3 = 65535;
            this.Ability4 = 65535;
            this.Ability5 = 65535;
            this.Ability6 = 65535;
            // Wheels starts as an empty list, so callers can add to it without a null check.
            this.Wheels = new List<HeroicOPWheel>();
        }
    }
}
