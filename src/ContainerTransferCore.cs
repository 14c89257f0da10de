/*
 * Applies a caller-supplied transfer to each usable container, sums the counts it returns, and
 * reports per-container and overall movement through optional callbacks.
 */
using System;
using System.Collections.Generic;
using BepInEx.Bootstrap;
using HarmonyLib;
using UnityEngine;
using UnityEngine.UI;

namespace InventorySlots;

internal static class ContainerTransferCore
{
    public static int Run<TContainer>(
        IEnumerable<TContainer> containers,
        Func<TContainer, bool> canUse,
        Func<TContainer, int> transfer,
        Action<TContainer, int> onContainerMoved,
        Action onAnyMoved)
        where TContainer : class
    {
        // A null sequence, filter or transfer returns zero and fires no callbacks.
        if (containers == null || canUse == null || transfer == null)
            return 0;
        int totalMoved = 0;
        foreach (TContainer container in containers)
        {
            if (container == null || !canUse(container))
                continue;
            int moved = transfer(container);
            totalMoved += moved;
            if (moved > 0)
                onContainerMoved?.Invoke(container, moved);
        }
        // This fires once per run, after every container has been tried, and not once per
        // container.
        if (totalMoved > 0)
            onAnyMoved?.Invoke();
        return totalMoved;
    }
}
