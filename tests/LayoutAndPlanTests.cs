using InventorySlots;
using Xunit;

public class LayoutAndPlanTests
{
    [Fact]
    public void LayoutMarker_IsAMonoBehaviourStartingWithAnEmptySignature()
    {
        UnityEngine.MonoBehaviour marker = new RectTransformLayoutMarker();
        Assert.Equal("", ((RectTransformLayoutMarker)marker).Signature);
    }

    [Fact]
    public void PlacementPlan_DefaultIsRunOriginal()
    {
        Assert.Equal(InventoryPlacementQueryPlan.RunOriginal, default(InventoryPlacementQueryPlan));
    }
}
