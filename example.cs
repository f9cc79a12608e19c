#:project src
// Does BepInEx's part: creates the plugin, which wakes it.
new RalvaRix.Visable_Lasers.Visable_LasersPlugin();
