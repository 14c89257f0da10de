/*
 * Sends four sample boxes through ContainerTransferCore.Run and prints the total moved. It then
 * compares three crafting hint stamps. Last, it prints a layout marker's signature before and
 * after setting it.
 */
using System;
using InventorySlots;

// The host's part: sample containers, the crafting hint's inputs and a layout marker.
var containers = new[] { new Box("Chest", true, 5), new Box("Locked crate", false, 7), new Box("Empty barrel", true, 0), new Box("Sack", true, 2) };
int total = ContainerTransferCore.Run(
    containers,
    box => box.Usable,
    box => { int moved = box.Items; box.Items = 0; return moved; },
    (box, moved) => Console.WriteLine($"{box.Name}: moved {moved}"),
    () => Console.WriteLine("Some items moved"));
Console.WriteLine($"Total moved: {total}");

CraftingRecipeGridZoomHintStamp first = Stamp(0.5f), same = Stamp(0.5f), changed = Stamp(0.6f);
Console.WriteLine($"Same inputs equal: {first.Equals(same)}; changed colour equal: {first.Equals(changed)}");

var marker = new RectTransformLayoutMarker();
Console.WriteLine($"Marker signature: '{marker.Signature}'");
marker.Signature = "grid 4x3";
Console.WriteLine($"Marker signature: '{marker.Signature}'");

static CraftingRecipeGridZoomHintStamp Stamp(float colorR) =>
    new(1, 2, 10f, 20f, "Hint", 14f, 32f, 32f, 4f, 100f, 200f, colorR, 1f, 1f, 1f);

sealed class Box(string name, bool usable, int items)
{
    public string Name { get; } = name;
    public bool Usable { get; } = usable;
    public int Items { get; set; } = items;
}
