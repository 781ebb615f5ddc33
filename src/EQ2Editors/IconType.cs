/*
 * Gives icon categories explicit codes 0x01 to 0x05; zero has no name.
 */
namespace EQ2Editors {
    public enum IconType {
        Spell = 0x01,
        Item = 0x02,
        AA = 0x03,
        HO = 0x04,
        /// <summary>
        /// All is code 5, not a bitwise union of the others.
        /// </summary>
        All = 0x05
    }
}
