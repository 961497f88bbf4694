/*
 * BepInEx plugin that, on Awake, publishes its logger statically, applies every Harmony patch in
 * its own assembly, then registers its own folder with OtherLoader for direct loading.
 */
using System.IO;
using System.Reflection;
using BepInEx;
using BepInEx.Logging;
using FistVR;
using HarmonyLib;
using OtherLoader;
using UnityEngine;
 
namespace TordaLio.Maxwell
{
    [BepInPlugin("TordaLio.Maxwell", "TordaLio.Maxwell", "1.1.5")]
    [BepInDependency("nrgill28.Sodalite", "1.5.0")]
    [BepInDependency("nrgill28.Atlasz", "1.1")]
    [BepInDependency("nrgill28.OtherLoader", "1.1.3")]
    public partial class MaxwellPlugin : BaseUnityPlugin
    {
        public static string BasePath;
        internal static new ManualLogSource Logger;

        /// <summary>
        /// Runs before Awake, so BasePath, the plugin DLL's directory, is already set when
        /// LoadAssets passes it on.
        /// </summary>
        static MaxwellPlugin() => BasePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

        private void Awake()
        {
            Logger = base.Logger;
            LoadAssets();
        }

        private void LoadAssets()
        {
            Harmony.CreateAndPatchAll(Assembly.GetExecutingAssembly(), "TordaLio.Maxwell");

            OtherLoader.OtherLoader.RegisterDirectLoad(BasePath, "TordaLio.Maxwell", "", "", "maxwell", "");
        }
    }
}
