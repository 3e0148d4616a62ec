#:project src/StickyItems
// Does BepInEx's part: creates the plugin and enables it.
new StickyItems.Plugin().OnEnable();
