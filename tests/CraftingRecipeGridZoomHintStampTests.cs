/*
 * Checks the equality rules of CraftingRecipeGridZoomHintStamp. Equal inputs give equal stamps and
 * hashes through both Equals overloads, and a one-step colour change makes stamps differ. Tiny
 * float drift compares equal, a null label matches an empty one, and the default value is invalid.
 */
using InventorySlots;
using Xunit;

public class CraftingRecipeGridZoomHintStampTests
{
    /// <summary>
    /// Only grid X, label and blue vary; the other arguments stay fixed, so each test changes a
    /// single input.
    /// </summary>
    private static CraftingRecipeGridZoomHintStamp Stamp(float gridX = 12.5f, string label = "Hint", float colorB = 0.5f) =>
        new(1, 2, gridX, 40f, label, 14f, 32f, 32f, 4f, 100f, 200f, 1f, 1f, colorB, 1f);

    [Fact]
    public void EqualInputs_GiveEqualStampsWithEqualHashes()
    {
        Assert.True(Stamp().Equals(Stamp()));
        Assert.True(Stamp().Equals((object)Stamp()));
        Assert.Equal(Stamp().GetHashCode(), Stamp().GetHashCode());
    }

    [Fact]
    public void OneColourStep_MakesStampsDiffer()
    {
        // 128/255 and 129/255 lie exactly one 1/255 step apart, which must be enough to tell the
        // stamps apart.
        Assert.False(Stamp(colorB: 128f / 255f).Equals(Stamp(colorB: 129f / 255f)));
    }

    [Fact]
    public void FloatNoiseBelowTheStep_ComparesEqual()
    {
        // 12.5 and 12.50004 differ by 0.00004, a drift the stamp must ignore when comparing.
        Assert.True(Stamp(gridX: 12.5f).Equals(Stamp(gridX: 12.50004f)));
    }

    [Fact]
    public void NullLabel_EqualsEmptyLabel()
    {
        Assert.True(Stamp(label: null).Equals(Stamp(label: "")));
        Assert.Equal(Stamp(label: null).GetHashCode(), Stamp(label: "").GetHashCode());
    }

    [Fact]
    public void DefaultStamp_IsInvalidAndNeverEqualsAConstructedOne()
    {
        var zeros = new CraftingRecipeGridZoomHintStamp(0, 0, 0f, 0f, null, 0f, 0f, 0f, 0f, 0f, 0f, 0f, 0f, 0f, 0f);
        Assert.False(default(CraftingRecipeGridZoomHintStamp).IsValid);
        // Even a stamp built from all-zero inputs must not equal default, so the default value
        // never matches a constructed stamp.
        Assert.False(default(CraftingRecipeGridZoomHintStamp).Equals(zeros));
    }
}
