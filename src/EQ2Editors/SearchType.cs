namespace EQ2Editors {
    // The type of editor that is open.
    public enum CurrentEditor {
        Spell,
        Item,
        Spawn,
        HO
    }

    /// <summary>
    /// Apperance keeps its spelling because other code refers to it by this name.
    /// </summary>
    public enum SearchType {
        Spells,
        SpellVisuals,
        VisualStates,
        Apperance,
        HeroicOP
    }
}
