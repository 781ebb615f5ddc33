namespace EQ2Editors {
    // The type of editor that is open.
    public enum CurrentEditor {
        Spell,
        Item,
        Spawn,
        HO
    }

    public enum SearchType {
        Spells,
        SpellVisuals,
        VisualStates,
        Appearance,
        HeroicOP
    }
}
