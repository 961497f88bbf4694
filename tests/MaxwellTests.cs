/*
 * Checks the plugin with xunit against the stubs. Constructing it must leave exactly one bundle
 * path, the app's base directory joined with "maxwell". Each interaction must flip a toggle and
 * its three inverted objects.
 */
#:package xunit.v3@4.0.3
#:project ../src/TordaLio.Maxwell.csproj
using FistVR;
using TordaLio.Maxwell;
using UnityEngine;
using Xunit;

public class PluginTests
{
    [Fact]
    public void StartQueuesTheMaxwellBundle()
    {
        new MaxwellPlugin();
        // The stub loader records each registration as the folder path joined with the loadAny
        // argument, so a single expected entry means exactly one registration was made.
        Assert.Equal([Path.Combine(AppContext.BaseDirectory, "maxwell")], OtherLoader.OtherLoader.Bundles);
    }

    [Fact]
    public void EachUseFlipsTheToggleAndTheInvertedObjects()
    {
        GameObject[] objects = [new(), new(), new(), new()];
        var toggle = new GameObjectToggleOnInteract { ToggleGameObject = objects[0], InvertedToggleGameObject = objects[1], InvertedToggleGameObject2 = objects[2], InvertedToggleGameObject3 = objects[3] };
        toggle.SimpleInteraction(new FVRViveHand());
        // Every stub object starts active, so after the first use only the toggle stays on; the
        // second use reverses all four.
        Assert.Equal([true, false, false, false], objects.Select(o => o.activeSelf));
        toggle.SimpleInteraction(new FVRViveHand());
        Assert.Equal([false, true, true, true], objects.Select(o => o.activeSelf));
    }
}
