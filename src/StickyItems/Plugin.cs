/*
 * Rewrites the IL of Player.Stun on enable so execution jumps over its first ldarg.0 then
 * LoseAllGrasps call pair, and publishes the plugin logger statically.
 */
using BepInEx;
using BepInEx.Logging;
using MonoMod.Cil;
using Mono.Cecil.Cil;

namespace StickyItems
{
    [BepInPlugin(PLUGIN_GUID, PLUGIN_NAME, PLUGIN_VERSION)]
    public class Plugin : BaseUnityPlugin
    {
        public const string PLUGIN_GUID = "torvovio.stickyitems";
        public const string PLUGIN_NAME = "Sticky Items";
        public const string PLUGIN_VERSION = "1.0.0";

        public static ManualLogSource Logger { get; private set; }

        public void OnEnable()
        {
            Logger = base.Logger;

            // Branch over the LoseAllGrasps() call in Player.Stun
            IL.Player.Stun += (il) => {
                var c = new ILCursor(il);
                // Leaves the cursor just after the callvirt, where the branch target label is
                // marked.
                c.GotoNext(MoveType.After,
                    x => x.MatchLdarg(0),
                    x => x.MatchCallvirt<Creature>("LoseAllGrasps")
                );
                var label = il.DefineLabel();
                c.MarkLabel(label);

                // Go back to the previous Ldarg0
                c.GotoPrev(MoveType.Before,
                    x => x.MatchLdarg(0)
                );

                // Placed before the ldarg.0 so neither the load nor the call runs and the stack
                // stays balanced.
                c.Emit(OpCodes.Br_S, label);
            };
        }
    }
}
