/*
 * Captures the layout inputs of a crafting recipe grid zoom hint as an immutable value, so that
 * equality shows whether anything visible changed. Floats are stored as the ints returned by
 * CraftingStampMath.Quantize, so equality compares those ints and not the raw floats.
 */
using HarmonyLib;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace InventorySlots;

internal readonly struct CraftingRecipeGridZoomHintStamp : System.IEquatable<CraftingRecipeGridZoomHintStamp>
{
    public CraftingRecipeGridZoomHintStamp(
        int craftingPanelId, int gridId, float gridX, float gridY, string label,
        float textSize, float iconWidth, float iconHeight, float gap,
        float positionX, float positionY, float colorR, float colorG,
        float colorB, float colorA)
    {
        // Only constructed stamps set this to true, and a default stamp keeps false, so an unset
        // stamp never equals a real one.
        IsValid = true;
        CraftingPanelId = craftingPanelId;
        GridId = gridId;
        GridX = CraftingStampMath.Quantize(gridX);
        GridY = CraftingStampMath.Quantize(gridY);
        // A null label is stored as empty, so null and empty labels compare and hash the same.
        Label = label ?? "";
        TextSize = CraftingStampMath.Quantize(textSize);
        IconWidth = CraftingStampMath.Quantize(iconWidth);
        IconHeight = CraftingStampMath.Quantize(iconHeight);
        Gap = CraftingStampMath.Quantize(gap);
        PositionX = CraftingStampMath.Quantize(positionX);
        PositionY = CraftingStampMath.Quantize(positionY);
        ColorR = CraftingStampMath.Quantize(colorR);
        ColorG = CraftingStampMath.Quantize(colorG);
        ColorB = CraftingStampMath.Quantize(colorB);
        ColorA = CraftingStampMath.Quantize(colorA);
    }

    public bool IsValid { get; }
    private int CraftingPanelId { get; }
    private int GridId { get; }
    private int GridX { get; }
    private int GridY { get; }
    private string Label { get; }
    private int TextSize { get; }
    private int IconWidth { get; }
    private int IconHeight { get; }
    private int Gap { get; }
    private int PositionX { get; }
    private int PositionY { get; }
    private int ColorR { get; }
    private int ColorG { get; }
    private int ColorB { get; }
    private int ColorA { get; }

    /// <summary>
    /// Label uses ordinal comparison to match the ordinal hash in GetHashCode, so equal stamps
    /// always hash equally.
    /// </summary>
    public bool Equals(CraftingRecipeGridZoomHintStamp other) =>
        IsValid == other.IsValid &&
        CraftingPanelId == other.CraftingPanelId &&
        GridId == other.GridId &&
        GridX == other.GridX &&
        GridY == other.GridY &&
        string.Equals(Label, other.Label, System.StringComparison.Ordinal) &&
        TextSize == other.TextSize &&
        IconWidth == other.IconWidth &&
        IconHeight == other.IconHeight &&
        Gap == other.Gap &&
        PositionX == other.PositionX &&
        PositionY == other.PositionY &&
        ColorR == other.ColorR &&
        ColorG == other.ColorG &&
        ColorB == other.ColorB &&
        ColorA == other.ColorA;

    public override bool Equals(object obj) =>
        obj is CraftingRecipeGridZoomHintStamp other && Equals(other);

    /// <summary>
    /// Folds the fields in declaration order by multiplying the running value by 397 and XORing in
    /// the next field, and int overflow wraps under the default unchecked arithmetic. The null
    /// guard on Label covers default instances, whose Label is null and would make the ordinal
    /// hasher throw.
    /// </summary>
    public override int GetHashCode() =>
        (((((((((((((((IsValid ? 1 : 0) * 397 ^
                      CraftingPanelId) * 397 ^ GridId) * 397 ^
                      GridX) * 397 ^ GridY) * 397 ^
                      System.StringComparer.Ordinal.GetHashCode(Label ?? "")) * 397 ^
                      TextSize) * 397 ^ IconWidth) * 397 ^ IconHeight) * 397 ^
                      Gap) * 397 ^ PositionX) * 397 ^ PositionY) * 397 ^
                      ColorR) * 397 ^ ColorG) * 397 ^ ColorB) * 397 ^ ColorA;
}
