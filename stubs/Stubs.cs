// Stand-ins for the hosts the plugin runs in (Unity, the game's FistVR code, BepInEx, OtherLoader),
// holding only what the plugin calls; CreateAndPatchAll hands on to Lib.Harmony.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using BepInEx.Logging;
#pragma warning disable CS9113

namespace UnityEngine
{
    public class MonoBehaviour
    {
    }

    public class GameObject
    {
        public bool activeSelf { get; private set; } = true;

        public void SetActive(bool value) => activeSelf = value;
    }
}

namespace FistVR
{
    public class FVRViveHand : UnityEngine.MonoBehaviour
    {
    }

    public class FVRInteractiveObject : UnityEngine.MonoBehaviour
    {
        public virtual void SimpleInteraction(FVRViveHand hand)
        {
        }
    }
}

namespace BepInEx
{
    public class BaseUnityPlugin : UnityEngine.MonoBehaviour
    {
        /// <summary>
        /// Runs a non-public Awake as soon as the plugin is constructed. Unity instead calls Awake
        /// itself when the component is created, whatever its access.
        /// </summary>
        protected BaseUnityPlugin() => GetType().GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(this, null);

        protected ManualLogSource Logger { get; } = new();
    }

    public class BepInPlugin(string guid, string name, string version) : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class BepInDependency(string guid, string minimumVersion) : Attribute
    {
    }
}

namespace BepInEx.Logging
{
    public class ManualLogSource
    {
    }
}

namespace OtherLoader
{
    public class OtherLoader
    {
        public static List<string> Bundles = new();

        public static void RegisterDirectLoad(string folderPath, string guid, string dependancies, string loadFirst, string loadAny, string loadLast) => Bundles.Add(Path.Combine(folderPath, loadAny));
    }
}

namespace HarmonyLib
{
    public static class HarmonyExtensions
    {
        extension(Harmony)
        {
            public static Harmony CreateAndPatchAll(Assembly assembly, string harmonyInstanceId)
            {
                var harmony = new Harmony(harmonyInstanceId);
                harmony.PatchAll(assembly);
                return harmony;
            }
        }
    }
}
