namespace InventorySlots;

/// <summary>
/// Quantizes the crafting-hint stamp's float inputs to thousandths, so float noise compares equal
/// while a colour step (1/255) or a pixel's move still tells two stamps apart.
/// </summary>
internal static class CraftingStampMath
{
    public static int Quantize(float value) => (int)System.Math.Round(value * 1000d);
}
