/*
 * Lists the choices for how an inventory placement query is answered.
 */
using HarmonyLib;
using UnityEngine;

namespace InventorySlots;

internal enum InventoryPlacementQueryPlan
{
    RunOriginal,
    TopFirstAllCells,
    LocalPlayerRegularCells,
    LoadPreservationRegularCells
}
