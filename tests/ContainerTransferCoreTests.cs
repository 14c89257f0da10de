/*
 * Checks ContainerTransferCore.Run using container names. It covers which containers Run draws
 * from, the total it returns, the per-container and after-loop callbacks, and the zero result when
 * the sequence or a required delegate is null.
 */
using System;
using System.Collections.Generic;
using InventorySlots;
using Xunit;

public class ContainerTransferCoreTests
{
    // Containers are names; "locked" ones can't be used; the stock says how many items each gives.
    private static readonly Dictionary<string, int> Stock = new() { ["chest"] = 3, ["locked"] = 9, ["empty"] = 0, ["sack"] = 2 };

    [Fact]
    public void Run_MovesFromUsableContainers_FiringCallbacksForGiversAndOnceAfterTheLoop()
    {
        var moves = new List<string>();
        int anyMovedCalls = 0;

        int total = ContainerTransferCore.Run(
            new[] { "chest", null, "locked", "empty", "sack" },
            name => name != "locked",
            name => Stock[name],
            (name, moved) => moves.Add($"{name}:{moved}"),
            () => { anyMovedCalls++; Assert.Equal(2, moves.Count); });

        // chest gives 3 and sack gives 2, for a total of 5. locked is refused and empty gives 0,
        // and neither is reported to onMoved.
        Assert.Equal(5, total);
        Assert.Equal(new[] { "chest:3", "sack:2" }, moves);
        Assert.Equal(1, anyMovedCalls);
    }

    [Fact]
    public void Run_NothingMoved_DoesNotFireAnyMoved()
    {
        bool fired = false;
        // A refused and an empty container move 0 in total, so the after-loop callback must stay
        // silent; onMoved is passed as null here.
        int total = ContainerTransferCore.Run(new[] { "locked", "empty" }, name => name != "locked", name => Stock[name], null, () => fired = true);
        Assert.Equal(0, total);
        Assert.False(fired);
    }

    [Fact]
    public void Run_NullSequenceOrRequiredDelegate_ReturnsZeroAndFiresNothing()
    {
        bool fired = false;
        Action<string, int> onMoved = (_, _) => fired = true;
        Action onAny = () => fired = true;
        Func<string, bool> canUse = _ => true;
        Func<string, int> transfer = name => Stock[name];

        Assert.Equal(0, ContainerTransferCore.Run(null, canUse, transfer, onMoved, onAny));
        // A null canUse or transfer makes Run return 0 without using "chest", even though chest
        // has stock.
        Assert.Equal(0, ContainerTransferCore.Run(new[] { "chest" }, null, transfer, onMoved, onAny));
        Assert.Equal(0, ContainerTransferCore.Run(new[] { "chest" }, canUse, null, onMoved, onAny));
        Assert.False(fired);
    }
}
