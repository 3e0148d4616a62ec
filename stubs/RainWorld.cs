// Stands in for Rain World, BepInEx and MonoMod, which can't be had here: only what Plugin.cs calls.
using System;
using Mono.Cecil.Cil;

public class Creature;

namespace BepInEx
{
    public class BepInPlugin(string guid, string name, string version) : Attribute;

    public class BaseUnityPlugin
    {
        protected Logging.ManualLogSource Logger = new();
    }
}

namespace BepInEx.Logging
{
    public class ManualLogSource;
}

namespace IL
{
    public static class Player
    {
        public static event Action<MonoMod.Cil.ILContext> Stun
        {
            add
            {
                // Runs the manipulator on an empty context, not on Player.Stun's real body.
                value(new());
                Console.WriteLine("IL hook added to Player.Stun");
            }
            remove { }
        }
    }
}

namespace MonoMod.Cil
{
    public enum MoveType { Before, After }

    public class ILLabel;

    public class ILContext
    {
        public ILLabel DefineLabel() => new();
    }

    public class ILCursor(ILContext context)
    {
        /// <summary>
        /// Never moves; MonoMod throws when no instruction matches.
        /// </summary>
        public void GotoNext(MoveType moveType, params Func<Instruction, bool>[] predicates) { }
        public void GotoPrev(MoveType moveType, params Func<Instruction, bool>[] predicates) { }
        public void MarkLabel(ILLabel label) { }
        public void Emit(OpCode opCode, ILLabel label) { }
    }

    public static class ILPatternMatchingExt
    {
        public static bool MatchLdarg(this Instruction instruction, int index) => false;
        public static bool MatchCallvirt<T>(this Instruction instruction, string name) => false;
    }
}
