/*
 * Runs the plugin against the stubs by hand. Constructing it registers its bundle, which is
 * printed first. Then two uses of a four-object toggle each print every object's active state.
 */
#:project ../src/TordaLio.Maxwell.csproj
using FistVR;
using TordaLio.Maxwell;
using UnityEngine;

new MaxwellPlugin();
Console.WriteLine(string.Join(" ", OtherLoader.OtherLoader.Bundles));
GameObject[] objects = [new(), new(), new(), new()];
var toggle = new GameObjectToggleOnInteract { ToggleGameObject = objects[0], InvertedToggleGameObject = objects[1], InvertedToggleGameObject2 = objects[2], InvertedToggleGameObject3 = objects[3] };
for (var i = 0; i < 2; i++)
{
    toggle.SimpleInteraction(new FVRViveHand());
    Console.WriteLine(string.Join(" ", objects.Select(o => o.activeSelf)));
}
