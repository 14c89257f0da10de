/*
 * Checks that the layout marker is a Unity MonoBehaviour whose signature starts empty, and that a
 * default placement plan is RunOriginal.
 */
using InventorySlots;
using Xunit;

public class LayoutAndPlanTests
{
    [Fact]
    public void LayoutMarker_IsAMonoBehaviourStartingWithAnEmptySignature()
    {
        var marker = new RectTransformLayoutMarker();
        Assert.IsAssignableFrom<UnityEngine.MonoBehaviour>(marker);
        // A new marker's signature must be an empty string rather than null.
        Assert.Equal("", marker.Signature);
    }

    [Fact]
    public void PlacementPlan_DefaultIsRunOriginal()
    {
        Assert.Equal(InventoryPlacementQueryPlan.RunOriginal, default(InventoryPlacementQueryPlan));
    }
}
